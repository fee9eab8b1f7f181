using System;
using System.IO;
using System.Linq;
using System.Management;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Helpers
{
    /// <summary>
    /// Describes the machine for the usage data, from Windows Management Instrumentation.
    /// </summary>
    public class SystemPropertyRetriever : ISystemPropertyRetriever
    {
        public DiskProperties GetDiskProperties(string drive)
        {
            return new DiskProperties { Drive = drive, FreeDiskSpace = new DriveInfo(drive).AvailableFreeSpace.ToString() };
        }

        public SystemProperties GetSystemProperties()
        {
            var system = Query("Win32_ComputerSystem").FirstOrDefault();
            return new SystemProperties { MachineManufacturer = Value(system, "Manufacturer"), MachineModel = Value(system, "Model") };
        }

        public MemoryProperties GetMemoryProperties()
        {
            var modules = Query("Win32_PhysicalMemory").ToList();
            return new MemoryProperties
            {
                MemoryClockSpeed = Value(modules.FirstOrDefault(), "Speed"),
                MemoryCapacity = modules.Sum(x => Convert.ToInt64(x["Capacity"] ?? 0L)).ToString(),
                MemoryModules = modules.Count.ToString()
            };
        }

        public ProcessorProperties GetProcessorProperties()
        {
            var processors = Query("Win32_Processor").ToList();
            return new ProcessorProperties
            {
                ProcessorName = Value(processors.FirstOrDefault(), "Name"),
                ProcessorClockSpeed = Value(processors.FirstOrDefault(), "MaxClockSpeed"),
                ProcessorCores = processors.Sum(x => Convert.ToInt32(x["NumberOfCores"] ?? 0)).ToString(),
                LogicalProcessors = processors.Sum(x => Convert.ToInt32(x["NumberOfLogicalProcessors"] ?? 0)).ToString(),
                PhysicalProcessors = processors.Count.ToString()
            };
        }

        private static ManagementBaseObject[] Query(string wmiClass)
        {
            using (var searcher = new ManagementObjectSearcher("SELECT * FROM " + wmiClass))
            {
                return searcher.Get().Cast<ManagementBaseObject>().ToArray();
            }
        }

        private static string Value(ManagementBaseObject item, string property)
        {
            return item?[property]?.ToString();
        }
    }
}
