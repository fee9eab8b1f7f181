namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// Outcome of a database connection test or port check.
    /// </summary>
    public enum ConnectionTestResultEnum
    {
        SUCCESSFUL_CONNECTION,
        DATABASE_DOES_NOT_EXIST,
        PortInvalid,
        CONNECTION_FAILED
    }
}
