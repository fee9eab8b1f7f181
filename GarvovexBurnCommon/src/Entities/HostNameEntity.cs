namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// A name this machine is known by.
    /// </summary>
    public class HostNameEntity
    {
        public string HostName { get; set; }
    }
}
