// Stand-in for Devart dotConnect for PostgreSQL (Devart.Common / Devart.Data): only the members that
// 006_GarvovexLoggingDatabase uses. Npgsql does the real work; the connection-lost retry events of
// the original driver have no counterpart and are never raised here.
namespace Devart.Common
{
    public enum DumpMode { Data }
}

namespace Devart.Data
{
    public enum RetryMode { Raise, Reexecute }

    public class ConnectionLostEventArgs : System.EventArgs
    {
        public int AttemptNumber { get; set; }
        public RetryMode RetryMode { get; set; }
    }

    public delegate void ConnectionLostEventHandler(object sender, ConnectionLostEventArgs e);
}
