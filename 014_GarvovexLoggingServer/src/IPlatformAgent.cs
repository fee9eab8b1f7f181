namespace Garvovex.Logging.Server
{
    /// <summary>
    /// Marks the component that samples platform counters, processes and events (PlatformAgent).
    /// </summary>
    public interface IPlatformAgent
    {
    }
}
