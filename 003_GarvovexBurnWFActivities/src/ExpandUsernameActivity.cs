/*
 * Replaces Username in place with the form returned by the user name expansion extension. Because
 * it is an InOutArgument, the same bound variable is read and then overwritten.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public sealed class ExpandUsernameActivity : CodeActivity
    {
        public InOutArgument<string> Username { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            IUserNameExpansionHelper expansionHelper = context.GetExtension<IUserNameExpansionHelper>();
            var newusername = expansionHelper.ExpandUserName(Username.Get(context));
            Username.Set(context, newusername);
        }
    }
}
