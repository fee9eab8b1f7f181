namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// Exit codes of the bundle process. 1603 is Windows Installer's "fatal error during
    /// installation"; the others name the prerequisite that failed.
    /// </summary>
    public enum ExitCodes
    {
        SUCCESS = 0,
        GeneralFailure = 1603,
        FAILURE_RETURN_TO_PARENT = 2001,
        SERVICE_DISABLED = 2002,
        INVALID_USER = 2003,
        INVALID_PASSWORD = 2004,
        INVALID_POSTGRESQL_SUPERUSER_PASSWORD = 2005,
        GeneralSilentWorkflowError = 2010
    }
}
