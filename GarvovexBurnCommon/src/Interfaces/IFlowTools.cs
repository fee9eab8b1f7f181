namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// The helpers the installer's checks and workflows work through.
    /// </summary>
    public interface IFlowTools
    {
        BootstrapperAppDataHelper BootstrapperAppDataHelper { get; }
        IBurnLogger BurnLogger { get; }
        IDbConnectionTester ConnectionTester { get; }
        IDatabaseConfigHelper DatabaseConfigHelper { get; }
        IFeatureHandler FeatureHandler { get; }
        IFileSystemManager FileSystemManager { get; }
        IProgramRunner ProgramRunner { get; }
        IPropertyHandler PropertyHandler { get; }
        IRepositoryAppConfigHelper RepositoryAppConfigHelper { get; }
        IResourceHandler ResourceHandler { get; }
        IServicesHelper ServicesHelper { get; }
        ISystemDependencyManager SystemDependencyManager { get; }
        IUserNameExpansionHelper UserNameExpansionHelper { get; }
        IValidationManager ValidationManager { get; }
    }
}
