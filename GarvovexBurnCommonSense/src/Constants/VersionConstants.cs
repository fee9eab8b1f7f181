namespace Garvovex.Burn.Common.Sense.Constants
{
    /// <summary>
    /// Installed versions from which an upgrade takes another path. The first commit does not
    /// hold the values; these are placeholders in the product's version format.
    /// </summary>
    public static class VersionConstants
    {
        public const string MinimumVersionForPG96 = "12.0.0.0";
        public const string MinimumVersionForHybrid = "13.0.0.0";
        public const string MinimumVersionForSyncToShared = "12.0.0.0";
    }
}
