namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// The parts of a database connection string.
    /// </summary>
    public class ConnectionStringEntity
    {
        public string DbHost { get; set; }
        public string DbPort { get; set; }
        public string DbUserName { get; set; }
        public string DbUserPassword { get; set; }
        public string DbSslMode { get; set; }
    }
}
