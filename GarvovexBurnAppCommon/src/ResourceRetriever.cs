using System.Globalization;
using System.Resources;

namespace Garvovex.Burn.App.Common
{
    public class ResourceRetriever
    {
        private readonly ResourceManager _resourceManager;

        public ResourceRetriever(ResourceManager resourceManager)
        {
            _resourceManager = resourceManager;
        }

        public string GetString(string name)
        {
            return _resourceManager.GetString(name, CultureInfo.CurrentUICulture);
        }
    }
}
