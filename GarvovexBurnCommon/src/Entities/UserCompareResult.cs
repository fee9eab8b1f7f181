using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// Whether the installing user is the services' user.
    /// </summary>
    public class UserCompareResult : IFetchable
    {
        public bool UsersAreEqual { get; set; }
    }
}
