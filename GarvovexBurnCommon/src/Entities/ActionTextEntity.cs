namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// Maps a failing custom action of a package to the resource text shown for it.
    /// </summary>
    public class ActionTextEntity
    {
        public string ActionTextFragment { get; set; }

        public string PackageName { get; set; }

        public string ResourceName { get; set; }
    }
}
