/*
 * Decides whether an upgrade from an installed version is blocked. Each method returns an
 * ErrorConfiguration that describes the block, or null to allow the upgrade, and both return null
 * when the display mode is Embedded. A block happens when any enabled SharedPersistenceVersion
 * condition names a version higher than the installed one. The synchronous-persistence check first
 * blocks every non-central node. Each block logs an error and formats a localized message with the
 * product name and the installed version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Interfaces;
using Display = Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display;

namespace Garvovex.Burn.App.Sense
{
    public class SenseVersionBlocker : ISenseVersionBlocker
    {
        /// <summary>
        /// Filtered on every call by Enabled and condition type; conditions of other types are
        /// never consulted.
        /// </summary>
        private readonly List<UpgradeCondition> _upgradeConditions;
        private readonly IResourceHandler _resourceHandler;
        private readonly IBurnLogger _logger;
        private readonly Display _display;
        private readonly string _productName;

        public SenseVersionBlocker(List<UpgradeCondition> upgradeConditions, IResourceHandler resourceHandler, IBurnLogger logger, Display display, string productName)
        {
            _resourceHandler = resourceHandler;
            _logger = logger;
            _display = display;
            _productName = productName;
            _upgradeConditions = upgradeConditions;
        }

        public ErrorConfiguration BlockIfSharedPersistenceSpecificVersion(Version version)
        {
            // Embedded runs return before any condition is read, so they are never blocked here.
            if (_display == Display.Embedded)
            {
                return null;
            }

            // Example: an enabled condition at 3.0 with 2.5 installed gives 3.0 > 2.5, so the
            // upgrade is blocked. With 3.0 installed the condition is not greater, so it passes.
            // An empty list never blocks.
            if (_upgradeConditions.Where(x => x.Enabled && x.UpgradeConditionType == UpgradeConditionEnum.SharedPersistenceVersion).Any(x => x.Version > version))
            {                
                _logger.AppendToLog("Error: This package doesn't support upgrades from existing version with shared persistence turned on", LogLevel.Error);
                return new ErrorConfiguration(string.Format(_resourceHandler.GetStringResource("ERROR_NO_UPGRADES_SUPPORTED_MANUAL_SHARED_PERSISTENCE"), _productName, version), BootstrapperApplicationErrorTypes.SelfServiceBlocked, (ExitCodes)BalExitCodes.ERROR_BACKEND_PRESENT_GENERIC);
            }

            return null;
        }

        public ErrorConfiguration BlockIfSynchronousPersistenceSpecificVersionOrRimNode(Version version, bool centralNode)
        {            
            if (_display == Display.Embedded)
            {
                return null;
            }

            // This runs before the version comparison, so a non-central node is rejected with
            // RimNodeDisallowed whatever its version.
            if (!centralNode)
            {
                _logger.AppendToLog("Error: This package doesn't support upgrades of rim nodes using Synchronized Persistence", LogLevel.Error);
                return new ErrorConfiguration(string.Format(_resourceHandler.GetStringResource("ERROR_RIM_NODE_SYNC_TO_SHARED_NOT_ALLOWED"), _productName, version), BootstrapperApplicationErrorTypes.RimNodeDisallowed, (ExitCodes)BalExitCodes.ERROR_BACKEND_PRESENT_GENERIC);
            }

            // Applies the same SharedPersistenceVersion filter and greater-than comparison as
            // BlockIfSharedPersistenceSpecificVersion, but uses a different message and the
            // RimNodeDisallowed error type.
            if (_upgradeConditions.Where(x => x.Enabled && x.UpgradeConditionType == UpgradeConditionEnum.SharedPersistenceVersion).Any(x => x.Version > version))
            {                
                _logger.AppendToLog("Error: This package doesn't support upgrades from the existing version .", LogLevel.Error);
                return new ErrorConfiguration(string.Format(_resourceHandler.GetStringResource("ERROR_NO_UPGRADES_SUPPORTED_MANUAL_SYNCHRONOUS_PERSISTENCE"), _productName, version), BootstrapperApplicationErrorTypes.RimNodeDisallowed, (ExitCodes)BalExitCodes.ERROR_BACKEND_PRESENT_GENERIC);
            }
            
            return null;
        }
    }
}
