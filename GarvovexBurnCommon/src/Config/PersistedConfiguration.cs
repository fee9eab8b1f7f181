namespace Garvovex.Burn.Common.Config
{
    public class PersistedConfiguration
    {
        public IsolatedConfiguration IsolatedConfiguration { get; set; }
    }
}
