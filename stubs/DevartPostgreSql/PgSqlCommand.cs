// Stand-in for Devart.Data.PostgreSql.PgSqlCommand and PgSqlDataReader over Npgsql: only the members
// that 006_GarvovexLoggingDatabase calls.
using System;
using System.Globalization;
using System.Threading.Tasks;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlCommand : IDisposable
    {
        private readonly NpgsqlCommand _inner;

        public PgSqlCommand(string commandText, PgSqlConnection connection)
        {
            Connection = connection;
            _inner = new NpgsqlCommand(commandText, connection.Inner);
        }

        public PgSqlConnection Connection { get; }
        /// <summary>Npgsql sends unprepared statements unless asked otherwise; kept as a flag only.</summary>
        public bool UnpreparedExecute { get; set; }
        public int CommandTimeout { get => _inner.CommandTimeout; set => _inner.CommandTimeout = value; }

        public int ExecuteNonQuery() => PgSqlException.Run(() => _inner.ExecuteNonQuery());

        public PgSqlDataReader ExecuteReader() => new PgSqlDataReader(PgSqlException.Run(() => _inner.ExecuteReader()));

        public IAsyncResult BeginExecuteNonQuery(AsyncCallback callback, object state)
        {
            var task = _inner.ExecuteNonQueryAsync();
            var completion = new TaskCompletionSource<int>(state);
            task.ContinueWith(t =>
            {
                if (t.IsFaulted) completion.SetException(PgSqlException.From(t.Exception.GetBaseException()));
                else if (t.IsCanceled) completion.SetCanceled();
                else completion.SetResult(t.Result);
                callback?.Invoke(completion.Task);
            });
            return completion.Task;
        }

        public int EndExecuteNonQuery(IAsyncResult result)
        {
            var task = (Task<int>)result;
            try { return task.GetAwaiter().GetResult(); }
            catch (Exception ex) { throw PgSqlException.From(ex); }
        }

        public void Dispose() => _inner.Dispose();
    }

    public class PgSqlDataReader
    {
        private readonly NpgsqlDataReader _inner;

        internal PgSqlDataReader(NpgsqlDataReader inner)
        {
            _inner = inner;
        }

        public bool HasRows => _inner.HasRows;
        public int FieldCount => _inner.FieldCount;
        public bool Read() => PgSqlException.Run(() => _inner.Read());
        public string GetName(int i) => _inner.GetName(i);
        /// <summary>Any column type reads as its invariant text, NULL as null.</summary>
        public string GetString(int i) => _inner.IsDBNull(i) ? null : Convert.ToString(_inner.GetValue(i), CultureInfo.InvariantCulture);
        public long GetInt64(int i) => Convert.ToInt64(_inner.GetValue(i), CultureInfo.InvariantCulture);
        public void Close() => _inner.Close();
    }
}
