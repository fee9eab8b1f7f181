using System.Security;
using Garvovex.Burn.Common.Entities;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Tests whether a database can be reached with the given credentials.
    /// </summary>
    public interface IDbConnectionTester
    {
        DbConnectionTestResult TestReachability(string hostname, string port, string userName, SecureString password, string databaseName);
    }
}
