/*
 * Groups the parts of a log database connection string as read-write text properties, even the
 * port, and is the single argument IConnectionStringsProvider.UpdateConnectionString takes.
 */
using System;

namespace Garvovex.Logging.Common.Configuration
{
    public interface ILogDbConnectionStringProperties
    {
        String ConnStrName
        {
            set;
            get;
        }
        String UserId
        {
            set;
            get;
        }
        String Password
        {
            set;
            get;
        }
        String Host
        {
            set;
            get;
        }
        String Port
        {
            set;
            get;
        }
        String Database
        {
            set;
            get;
        }
    }
}
