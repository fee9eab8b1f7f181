namespace Garvovex.Burn.Common.Constants
{
    /// <summary>
    /// Page names of the product's online help, appended to ProductConfiguration.DocumentationUrl.
    /// The first commit does not hold the names; these are placeholders.
    /// </summary>
    public static class DocumentationConstants
    {
        public const string SYSTEM_REQUIREMENTS_ALIAS = "system-requirements";
        public const string CHANGE_USER_ALIAS = "change-service-user";
        public const string DATABASE_INFO_ALIAS = "repository-database";
        public const string POSTGRES_UPGRADE_ALIAS = "postgresql-upgrade";
    }
}
