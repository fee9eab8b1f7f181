namespace Garvovex.Burn.Common
{
    /// <summary>
    /// The computer as Windows describes it (WMI Win32_ComputerSystem).
    /// </summary>
    public class SystemProperties
    {
        public string MachineManufacturer { get; set; }
        public string MachineModel { get; set; }
    }
}
