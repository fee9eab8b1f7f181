namespace Garvovex.Burn.Common.Enums
{
    /// <summary>The product's services that the installer starts, one value each.</summary>
    public enum MsiServiceStartupEnum
    {
        Unknown,
        RepositoryDatabase,
        ServiceDispatcher,
        RepositoryService,
        EngineService,
        PrintingService,
        ProxyService,
        SchedulerService,
        LoggingService
    }
}
