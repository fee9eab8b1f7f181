using System;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Helpers
{
    public class UserCompareHelper : IUserCompareHelper
    {
        private readonly IUserNameExpansionHelper _userNameExpansionHelper;

        public UserCompareHelper(IUserNameExpansionHelper userNameExpansionHelper)
        {
            _userNameExpansionHelper = userNameExpansionHelper;
        }

        /// <summary>
        /// Whether both names mean the same account, local names expanded, case ignored.
        /// </summary>
        public bool UsersAreEqual(string userNameA, string userNameB)
        {
            return string.Equals(_userNameExpansionHelper.ExpandUserName(userNameA), _userNameExpansionHelper.ExpandUserName(userNameB), StringComparison.OrdinalIgnoreCase);
        }
    }
}
