// Stand-in for Devart.Data.PostgreSql.PgSqlDump over Npgsql: Backup writes the rows of the listed
// tables (or of a query) as plain INSERT statements, one a line; Restore runs such a script. Only the
// members that 006_GarvovexLoggingDatabase calls (data mode, no header, single-row INSERTs).
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Devart.Common;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlDump : IDisposable
    {
        private readonly PgSqlConnection _connection;

        public PgSqlDump(PgSqlConnection connection)
        {
            _connection = connection;
        }

        /// <summary>Tables to back up, separated by ';'.</summary>
        public string Tables { get; set; }
        public DumpMode Mode { get; set; }
        public bool UseMultirowSyntax { get; set; }
        public bool GenerateHeader { get; set; }

        public void Backup(Stream stream)
        {
            foreach (var table in (Tables ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Write(stream, table.Trim(), "SELECT * FROM " + table.Trim());
            }
        }

        /// <summary>The rows of the query are written as INSERTs into the first table it selects FROM.</summary>
        public void BackupQuery(string query, Stream stream)
        {
            var table = Regex.Match(query, @"\bFROM\s+([\w\.""]+)", RegexOptions.IgnoreCase).Groups[1].Value;
            Write(stream, table, query);
        }

        public void Restore(Stream stream)
        {
            string script;
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true)) script = reader.ReadToEnd();
            PgSqlException.Run(() =>
            {
                using (var cmd = new NpgsqlCommand(script, _connection.Inner) { CommandTimeout = 0 }) cmd.ExecuteNonQuery();
            });
        }

        public void Dispose() { }

        private void Write(Stream stream, string table, string query)
        {
            PgSqlException.Run(() =>
            {
                using (var cmd = new NpgsqlCommand(query, _connection.Inner) { CommandTimeout = 0 })
                using (var reader = cmd.ExecuteReader())
                {
                    var columns = new string[reader.FieldCount];
                    for (int i = 0; i < columns.Length; i++) columns[i] = "\"" + reader.GetName(i) + "\"";
                    var prefix = $"INSERT INTO {table} ({string.Join(", ", columns)}) VALUES (";
                    while (reader.Read())
                    {
                        var line = new StringBuilder(prefix);
                        for (int i = 0; i < columns.Length; i++)
                        {
                            if (i > 0) line.Append(", ");
                            line.Append(Literal(reader.IsDBNull(i) ? null : reader.GetValue(i)));
                        }
                        line.Append(");\n");
                        var bytes = Encoding.UTF8.GetBytes(line.ToString());
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            });
        }

        private static string Literal(object value)
        {
            switch (value)
            {
                case null: return "NULL";
                case bool b: return b ? "TRUE" : "FALSE";
                case DateTime t: return "'" + t.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
                case IFormattable f when !(value is Enum): return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + value.ToString().Replace("'", "''") + "'";
            }
        }
    }
}
