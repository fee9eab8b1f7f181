namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The shared storage folders page.
    /// </summary>
    public class SharedPersistenceStorageUIConfiguration : BaseViewConfiguration
    {
        public string RootFolder { get; set; }
        public string AppsRootFolder { get; set; }
        public string ArchivedLogsRootFolder { get; set; }
        public string StaticContentRootFolder { get; set; }
        public bool AppsFolderChecked { get; set; }
        public bool ArchivedLogsFolderChecked { get; set; }
        public bool StaticContentFolderChecked { get; set; }
        public bool Skip { get; set; }
    }
}
