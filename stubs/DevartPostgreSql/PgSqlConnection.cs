// Stand-in for Devart.Data.PostgreSql.PgSqlConnection, PgSqlConnectionStringBuilder and PgSqlException
// over Npgsql: only the members that 006_GarvovexLoggingDatabase calls.
using System;
using System.Data;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlConnection : IDisposable
    {
        internal readonly NpgsqlConnection Inner;

        public PgSqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
            Inner = new NpgsqlConnection(connectionString);
            Inner.StateChange += (s, e) => StateChange?.Invoke(this, e);
        }

        public event StateChangeEventHandler StateChange;
        public event Devart.Data.ConnectionLostEventHandler ConnectionLost;
        public bool LocalFailover { get; set; }
        public ConnectionState State => Inner.State;
        public string Database => Inner.Database;
        /// <summary>As given, password included (Npgsql drops it from its own copy once open).</summary>
        internal string ConnectionString { get; }

        /// <summary>Opening a connection that is already open does nothing.</summary>
        public void Open()
        {
            if (Inner.State == ConnectionState.Open) return;
            PgSqlException.Run(() => Inner.Open());
        }

        public void Close() => Inner.Close();
        public void Dispose() => Inner.Dispose();
    }

    public class PgSqlConnectionStringBuilder
    {
        private readonly NpgsqlConnectionStringBuilder _inner;

        public PgSqlConnectionStringBuilder(string connectionString)
        {
            _inner = new NpgsqlConnectionStringBuilder(connectionString);
        }

        public int ConnectionTimeout { get => _inner.Timeout; set => _inner.Timeout = value; }
        public string ApplicationName { get => _inner.ApplicationName; set => _inner.ApplicationName = value; }
        /// <summary>Npgsql always talks UTF-8 to the server, so this flag only is stored.</summary>
        public bool Unicode { get; set; }
        public string ConnectionString => _inner.ConnectionString;
    }

    /// <summary>
    /// Error holds "Severity: SQLSTATE: text" (e.g. "Error: 42P01: ..."), the form the callers search
    /// for SQLSTATE codes; failures before the server answers get class 08 (connection exception).
    /// </summary>
    public class PgSqlException : Exception
    {
        public PgSqlException(string message, string error, string detail, Exception inner) : base(message, inner)
        {
            Error = error;
            DetailMessage = detail;
        }

        public string Error { get; }
        public string DetailMessage { get; }

        internal static PgSqlException From(Exception ex)
        {
            if (ex is PgSqlException pex) return pex;
            if (ex is PostgresException pg)
            {
                var severity = pg.InvariantSeverity.Length > 0
                    ? pg.InvariantSeverity.Substring(0, 1) + pg.InvariantSeverity.Substring(1).ToLowerInvariant() : "Error";
                return new PgSqlException(pg.MessageText, $"{severity}: {pg.SqlState}: {pg.MessageText}", pg.Detail, ex);
            }
            if (ex is NpgsqlException || ex is System.Net.Sockets.SocketException || ex is TimeoutException)
            {
                return new PgSqlException(ex.Message, $"Error: 08006: {ex.Message}", null, ex);
            }
            return new PgSqlException(ex.Message, ex.Message, null, ex);
        }

        internal static T Run<T>(Func<T> f)
        {
            try { return f(); }
            catch (Exception ex) when (!(ex is PgSqlException)) { throw From(ex); }
        }

        internal static void Run(Action a) => Run(() => { a(); return 0; });
    }
}
