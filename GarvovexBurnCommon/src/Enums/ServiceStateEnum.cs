namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// State of a Windows service; None when the service is not installed.
    /// </summary>
    public enum ServiceStateEnum
    {
        None,
        Stopped,
        StartPending,
        StopPending,
        Running,
        ContinuePending,
        PausePending,
        Paused
    }
}
