/*
 * Turns a SecureString password into a new SecureString that holds its encoded form. The value is
 * read as a plain string, passed to Base64Helper.EncodeString, then wrapped in a SecureString
 * again.
 */
using System;
using System.Activities;
using System.Security;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Sense.Helpers;

namespace Garvovex.Burn.WF.Activities
{
    public class EncodePasswordActivity : CodeActivity
    {
        public InArgument<SecureString> Password { get; set; }
        public OutArgument<SecureString> EncodedPassword { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var password = Password.Get(context);

            // A null password throws here instead of producing an empty encoding.
            if (password == null)
            {
                throw new Exception("No password to encode");
            }

            var secureString = SecureStringHelper.CreateSecureString(Base64Helper.EncodeString(SecureStringHelper.ConvertSecureStringToString(password)));

            EncodedPassword.Set(context, secureString);
        }
    }
}
