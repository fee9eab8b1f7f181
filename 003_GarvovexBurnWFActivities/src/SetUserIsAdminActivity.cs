/*
 * Sets IsAdmin for a user name. A null or empty name counts as an administrator outright, and any
 * other name is checked through IsAdministrator on the ISystemDependencyManager extension.
 */
using System.Activities;
using System.Security.Principal;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Managers;

namespace Garvovex.Burn.WF.Activities
{
    public class SetUserIsAdminActivity : CodeActivity
    {
        public InArgument<string> Username { get; set; }

        public OutArgument<bool> IsAdmin { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var username = Username.Get(context);
            // With no name given, no lookup is made and true is reported.
            if (string.IsNullOrEmpty(username))
            {
                IsAdmin.Set(context, true);
            }
            else
            {
                var isAdmin = context.GetExtension<ISystemDependencyManager>().IsAdministrator(username);
                IsAdmin.Set(context, isAdmin);
            }
        }
    }
}
