/*
 * Wraps a plain string workflow argument in a SecureString through
 * SecureStringHelper.CreateSecureString, so later activities can take the value as a SecureString.
 */
using System.Activities;
using System.Security;
using Garvovex.Burn.Common;

namespace Garvovex.Burn.WF.Activities
{
    public class ConvertStringToSecureStringActivity : CodeActivity
    {
        public InArgument<string> StringToConvert { get; set; }
        public OutArgument<SecureString> ConvertedString { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var secureString = SecureStringHelper.CreateSecureString(StringToConvert.Get(context));

            ConvertedString.Set(context, secureString);
        }
    }
}
