namespace Garvovex.Burn.Common
{
    /// <summary>
    /// The processors (WMI Win32_Processor).
    /// </summary>
    public class ProcessorProperties
    {
        public string ProcessorName { get; set; }
        public string ProcessorClockSpeed { get; set; }
        public string ProcessorCores { get; set; }
        public string LogicalProcessors { get; set; }
        public string PhysicalProcessors { get; set; }
    }
}
