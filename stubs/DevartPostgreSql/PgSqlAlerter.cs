// Stand-in for Devart.Data.PostgreSql.PgSqlAlerter over Npgsql: LISTEN on a second connection to the
// same database and raise Alert for every NOTIFY on the channel. Only the members that
// 006_GarvovexLoggingDatabase calls.
using System;
using System.Threading;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlAlerterAlertEventArgs : EventArgs
    {
        public PgSqlAlerterAlertEventArgs(string payload) { Payload = payload; }
        public string Payload { get; }
    }

    public delegate void PgSqlAlerterAlertEventHandler(object sender, PgSqlAlerterAlertEventArgs e);

    public class PgSqlAlerter
    {
        private readonly PgSqlConnection _connection;
        private readonly string _name;
        private NpgsqlConnection _listener;
        private Thread _thread;
        private volatile bool _running;

        public PgSqlAlerter(PgSqlConnection connection, string name)
        {
            _connection = connection;
            _name = name;
        }

        public event PgSqlAlerterAlertEventHandler Alert;

        public void Start()
        {
            if (_running) return;
            _listener = new NpgsqlConnection(_connection.ConnectionString);
            PgSqlException.Run(() =>
            {
                _listener.Open();
                using (var cmd = new NpgsqlCommand($"LISTEN \"{_name}\"", _listener)) cmd.ExecuteNonQuery();
            });
            _listener.Notification += (s, e) => Alert?.Invoke(this, new PgSqlAlerterAlertEventArgs(e.Payload));
            _running = true;
            _thread = new Thread(() =>
            {
                try { while (_running) _listener.Wait(200); }
                catch (Exception) { _running = false; }
            }) { IsBackground = true };
            _thread.Start();
        }

        public void Stop()
        {
            if (_thread == null) return;
            _running = false;
            _thread.Join();
            _thread = null;
            _listener.Dispose();
            _listener = null;
        }
    }
}
