using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// Strings of the product's resources first, then of the shared resources. A name found in
    /// neither is logged and returned as it is.
    /// </summary>
    public class ResourceHandler : IResourceHandler
    {
        private readonly IBootstrapperApp _bootstrapperApp;
        private readonly ResourceRetriever _baseRetriever;
        private readonly ResourceRetriever _productRetriever;

        public ResourceHandler(IBootstrapperApp bootstrapperApp, ResourceRetriever baseRetriever, StreamHelper streamHelper, ResourceRetriever productRetriever)
        {
            _bootstrapperApp = bootstrapperApp;
            _baseRetriever = baseRetriever;
            _productRetriever = productRetriever;
        }

        public string GetStringResource(string resourceName)
        {
            var value = _productRetriever.GetString(resourceName) ?? _baseRetriever.GetString(resourceName);
            if (value == null)
            {
                _bootstrapperApp.Logger?.AppendToLog("Missing string resource: " + resourceName);
                return resourceName;
            }

            return value;
        }
    }
}
