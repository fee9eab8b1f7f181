namespace Garvovex.Burn.Common.Config
{
    public class InitHostNameConfiguration
    {
        public string DefaultHostName { get; set; }
    }
}
