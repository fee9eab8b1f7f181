namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Turns a user name into its full domain\user form.
    /// </summary>
    public interface IUserNameExpansionHelper
    {
        string ExpandUserName(string userName);
    }
}
