namespace Garvovex.Logging.Database {
    /// <summary>
    /// IDH_PENDING means work continues after the call returns.
    /// </summary>
    public enum IDatabaseHelperResult {
        IDH_PASS,
        IDH_FAIL,
        IDH_PENDING,
        // Other spellings the callers use
        SUCCESS = IDH_PASS, FAILURE = IDH_FAIL
    }
}
