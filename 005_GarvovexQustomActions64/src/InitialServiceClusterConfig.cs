/*
 * Carries the settings for an initial service cluster, such as database connection details, ports
 * and folder roots, as plain settable strings; ports are strings too, and nothing here validates
 * or defaults a value, so each stays null until set.
 */
namespace Garvovex.QustomActions64
{
    public class InitialServiceClusterConfig
    {
        #region Properties
        public string ServiceClusterName { get; set; }
        public string PersistenceType { get; set; }
        public string DatabaseUsername { get; set; }
        public string DatabasePassword { get; set; }
        public string DatabaseHost { get; set; }
        public string DatabasePort { get; set; }
        public string SSLPort { get; set; }
        public string RootFolder { get; set; }
        public string AppFolder { get; set; }
        public string StaticContentRootFolder { get; set; }
        public string Connector32RootFolder { get; set; }
        public string Connector64RootFolder { get; set; }
        public string ArchivedLogsRootFolder { get; set; }
        public string EnginePersistenceMode { get; set; }
        #endregion
    }

}
