namespace Garvovex.Logging.Common.Utility
{
    /// <summary>
    /// Marks the component that owns the periodic check timers (CheckTimerProvider).
    /// </summary>
    public interface ICheckTimerProvider
    {
    }
}
