namespace Garvovex.Burn.Common.Constants
{
    /// <summary>
    /// Characters a database password may not hold, since it is written into connection strings
    /// and configuration files.
    /// </summary>
    public static class ForbiddenCharacterConstants
    {
        public const string CharactersToExclude = "\"';";
    }
}
