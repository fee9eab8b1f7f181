namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Tells whether two user names name the same account.
    /// </summary>
    public interface IUserCompareHelper
    {
        bool UsersAreEqual(string userNameA, string userNameB);
    }
}
