namespace Garvovex.Burn.Common
{
    /// <summary>
    /// The installed memory (WMI Win32_PhysicalMemory).
    /// </summary>
    public class MemoryProperties
    {
        public string MemoryClockSpeed { get; set; }
        public string MemoryCapacity { get; set; }
        public string MemoryModules { get; set; }
    }
}
