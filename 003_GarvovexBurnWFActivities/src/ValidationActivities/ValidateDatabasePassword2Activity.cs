/*
 * Checks the database superuser password against the given binaries and database directories
 * through the IValidationManager extension. The returned message is output as it is. Result is
 * true exactly when that message is null or empty, so an empty message means the password passed.
 */
using System;
using System.Activities;
using System.Security;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ValidationActivities
{
    public class ValidateDatabasePassword2Activity : CodeActivity
    {
        public InArgument<SecureString> Password { get; set; }
        public InArgument<string> PostgresBinariesDir { get; set; }
        public InArgument<string> PostgresDatabaseDir { get; set; }
        public OutArgument<string> ValidationMessage { get; set; }
        public OutArgument<bool> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var password = Password.Get(context);
            var postgresBinariesDir = PostgresBinariesDir.Get(context);
            var postgresDatabaseDir = PostgresDatabaseDir.Get(context);
            var validationManager = context.GetExtension<IValidationManager>();
            var validation = validationManager.ValidateDatabaseSuperuserPassword(password, postgresBinariesDir,
                postgresDatabaseDir);
            ValidationMessage.Set(context, validation);
            // For example, a returned message of "" sets Result to true, and any text sets it to
            // false.
            Result.Set(context, String.IsNullOrEmpty(validation));
        }
    }
}
