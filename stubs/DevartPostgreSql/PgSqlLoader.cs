// Stand-in for Devart.Data.PostgreSql.PgSqlLoader (bulk loader) over Npgsql's binary COPY: only the
// members that 006_GarvovexLoggingDatabase calls. SetValue fills the current row, NextRow writes it
// and starts the next one, Close writes a pending row and commits the COPY.
using System;
using System.Collections.Generic;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public enum PgSqlLoaderMode { Binary }

    public class PgSqlLoaderErrorEventArgs : EventArgs
    {
        public PgSqlLoaderErrorEventArgs(PgSqlException exception) { Exception = exception; }
        public PgSqlException Exception { get; }
    }

    public delegate void PgSqlLoaderErrorEventHandler(object sender, PgSqlLoaderErrorEventArgs e);

    public class PgSqlLoader
    {
        private readonly string _table;
        private readonly PgSqlConnection _connection;
        private readonly List<KeyValuePair<string, string>> _columns = new List<KeyValuePair<string, string>>();
        private readonly Dictionary<string, object> _row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private NpgsqlBinaryImporter _importer;

        public PgSqlLoader(string tableName, PgSqlConnection connection)
        {
            _table = tableName;
            _connection = connection;
        }

        public PgSqlLoaderMode Mode { get; set; }
        public event PgSqlLoaderErrorEventHandler Error;

        /// <summary>Reads the table's columns (name and type) in their declared order.</summary>
        public void CreateColumns()
        {
            Guard(() =>
            {
                _columns.Clear();
                using (var cmd = new NpgsqlCommand("SELECT a.attname, format_type(a.atttypid, NULL) FROM pg_attribute a " +
                    "WHERE a.attrelid = @table::regclass AND a.attnum > 0 AND NOT a.attisdropped ORDER BY a.attnum", _connection.Inner))
                {
                    cmd.Parameters.AddWithValue("table", _table);
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read()) _columns.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
                    }
                }
            });
        }

        public void Open()
        {
            Guard(() =>
            {
                var names = string.Join(", ", _columns.ConvertAll(c => "\"" + c.Key + "\""));
                _importer = _connection.Inner.BeginBinaryImport($"COPY {_table} ({names}) FROM STDIN (FORMAT BINARY)");
                _row.Clear();
            });
        }

        public void SetValue(string column, object value) => _row[column] = value;

        public void NextRow()
        {
            if (_row.Count == 0) return;
            Guard(() =>
            {
                _importer.StartRow();
                foreach (var column in _columns)
                {
                    _row.TryGetValue(column.Key, out var value);
                    if (value == null) _importer.WriteNull();
                    else if (value is DateTime time && column.Value == "timestamp without time zone")
                        _importer.Write(DateTime.SpecifyKind(time, DateTimeKind.Unspecified), column.Value);
                    else if (value is DateTime utc && column.Value == "timestamp with time zone")
                        _importer.Write(utc.ToUniversalTime(), column.Value);
                    else _importer.Write(value, column.Value);
                }
                _row.Clear();
            });
        }

        public void Close()
        {
            if (_importer == null) return;
            try
            {
                NextRow();
                Guard(() => _importer.Complete());
            }
            finally
            {
                _importer.Dispose();
                _importer = null;
            }
        }

        private void Guard(Action action)
        {
            try { action(); }
            catch (Exception ex)
            {
                var error = PgSqlException.From(ex);
                Error?.Invoke(this, new PgSqlLoaderErrorEventArgs(error));
                throw error;
            }
        }
    }
}
