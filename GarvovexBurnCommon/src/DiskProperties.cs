namespace Garvovex.Burn.Common
{
    /// <summary>
    /// A drive and its free space.
    /// </summary>
    public class DiskProperties
    {
        public string Drive { get; set; }
        public string FreeDiskSpace { get; set; }
    }
}
