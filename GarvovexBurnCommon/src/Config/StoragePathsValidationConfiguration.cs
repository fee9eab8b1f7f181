namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The validation messages of the shared storage folders page, one per folder.
    /// </summary>
    public class StoragePathsValidationConfiguration
    {
        public string RootFolderValidationMessage { get; set; }
        public string StaticContentFolderValidationMessage { get; set; }
        public string ArchivedLogsFolderValidationMessage { get; set; }
        public string AppsFolderValidationMessage { get; set; }
        public string SharedFolderValidationMessage { get; set; }
    }
}
