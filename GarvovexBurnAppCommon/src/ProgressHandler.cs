using System.Collections.Generic;
using System.Linq;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// Follows the engine's progress while the packages run: the overall percentage, the package
    /// at work, and the MSI messages worth showing.
    /// </summary>
    public class ProgressHandler
    {
        private readonly IMessageHelper _messageHelper;
        private readonly IBurnLogger _logger;
        private readonly IFeatureHandler _featureHandler;
        private readonly IResourceHandler _resourceHandler;
        private readonly string _productName;
        private readonly string _installedVersion;

        public ProgressHandler(IMessageHelper messageHelper, IEngine engine, IBurnLogger logger, IFeatureHandler featureHandler, IResourceHandler resourceHandler, string productName, string installedVersion)
        {
            _messageHelper = messageHelper;
            _logger = logger;
            _featureHandler = featureHandler;
            _resourceHandler = resourceHandler;
            _productName = productName;
            _installedVersion = installedVersion;
        }

        public string CurrentPackage { get; private set; }

        public void OnExecutePackageBegin(string packageId)
        {
            CurrentPackage = _featureHandler != null && _featureHandler.FeatureSets.ContainsKey(packageId) ? _featureHandler.FeatureSets[packageId].DisplayName : packageId;
            _logger.AppendToLog("{0} {1}: running package {2}", _productName, _installedVersion, CurrentPackage);
        }

        /// <summary>
        /// A message of a filtered action is logged as it is; an error of a custom action with a
        /// text of its own is shown with that text.
        /// </summary>
        public void OnExecuteMsiMessage(string packageId, InstallMessage messageType, string message, List<string> detailedFilter, List<ActionTextEntity> customErrorFilter)
        {
            if (detailedFilter.Any(message.Contains))
            {
                _logger.AppendToLog("MSI: " + message);
            }

            if (messageType != InstallMessage.Error)
            {
                return;
            }

            var actionText = customErrorFilter.FirstOrDefault(x => x.PackageName == packageId && message.Contains(x.ActionTextFragment));
            if (actionText != null)
            {
                _messageHelper.ShowError(string.Format(_resourceHandler.GetStringResource(actionText.ResourceName), _productName));
            }
        }
    }
}
