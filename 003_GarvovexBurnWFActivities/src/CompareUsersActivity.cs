/*
 * Asks the user comparison extension whether two user names denote the same user and writes the
 * answer to UsersAreEqual.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public sealed class CompareUsersActivity : CodeActivity
    {
        public InArgument<string> UsernameInputA { get; set; }
        public InArgument<string> UsernameInputB { get; set; }
        public OutArgument<bool> UsersAreEqual { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var userNameA = UsernameInputA.Get(context);
            var userNameB = UsernameInputB.Get(context);

            // If either name is null, the activity returns without resolving the extension and
            // without setting UsersAreEqual, so the bound variable keeps its prior value.
            if (userNameA == null || userNameB == null)
            {
                return;
            }

            IUserCompareHelper userCompareHelper = context.GetExtension<IUserCompareHelper>();
            UsersAreEqual.Set(context, userCompareHelper.UsersAreEqual(userNameA, userNameB));
        }
    }
}
