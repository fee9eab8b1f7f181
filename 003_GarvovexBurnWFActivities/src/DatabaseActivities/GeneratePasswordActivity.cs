/*
 * Workflow step that gets a password as a SecureString from RandomPasswordGenerator and hands it
 * to later workflow steps through the Password output argument.
 */
using System.Activities;
using System.Security;
using Garvovex.Burn.Common;

namespace Garvovex.Burn.WF.Activities.DatabaseActivities
{
    public class GeneratePasswordActivity : CodeActivity
    {
        public OutArgument<SecureString> Password { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var password = RandomPasswordGenerator.GeneratePassword();
            Password.Set(context,password);
        } 
    }
}
