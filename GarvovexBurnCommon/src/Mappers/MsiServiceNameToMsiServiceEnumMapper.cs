using System.Collections.Generic;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Mappers
{
    public static class MsiServiceNameToMsiServiceEnumMapper
    {
        private static readonly Dictionary<string, MsiServiceStartupEnum> ServiceNames = new Dictionary<string, MsiServiceStartupEnum>
        {
            {"GarvovexSenseRepositoryDatabase", MsiServiceStartupEnum.RepositoryDatabase},
            {"GarvovexSenseServiceDispatcher", MsiServiceStartupEnum.ServiceDispatcher},
            {"GarvovexSenseRepositoryService", MsiServiceStartupEnum.RepositoryService},
            {"GarvovexSenseEngineService", MsiServiceStartupEnum.EngineService},
            {"GarvovexSensePrintingService", MsiServiceStartupEnum.PrintingService},
            {"GarvovexSenseProxyService", MsiServiceStartupEnum.ProxyService},
            {"GarvovexSenseSchedulerService", MsiServiceStartupEnum.SchedulerService},
            {"GarvovexLoggingService", MsiServiceStartupEnum.LoggingService}
        };

        /// <summary>A name that is not one of the product's services maps to Unknown.</summary>
        public static MsiServiceStartupEnum Map(string serviceName)
        {
            return serviceName != null && ServiceNames.TryGetValue(serviceName, out var value) ? value : MsiServiceStartupEnum.Unknown;
        }
    }
}
