namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Reads properties of this machine's hardware.
    /// </summary>
    public interface ISystemPropertyRetriever
    {
        DiskProperties GetDiskProperties(string drive);
        SystemProperties GetSystemProperties();
        MemoryProperties GetMemoryProperties();
        ProcessorProperties GetProcessorProperties();
    }
}
