namespace Garvovex.Burn.Common.Config
{
    public class RunSetupHostViewConfiguration
    {
        public string HostName { get; set; }
    }
}
