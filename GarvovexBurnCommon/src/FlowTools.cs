using System.Collections.Generic;
using System.Net.Http;
using Garvovex.Burn.Common.DataCollection;
using Garvovex.Burn.Common.Helpers;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Managers;
using Garvovex.Burn.Common.Services;
using Garvovex.Burn.Common.Validators;

namespace Garvovex.Burn.Common
{
    /// <summary>
    /// The helpers of one installer run, shared by the bootstrapper application, its checks and
    /// the workflows (which get them as extensions). The engine-bound ones (property handler,
    /// resource handler, feature handler) are set by the bootstrapper application; the
    /// rest start as this machine's own and may be replaced.
    /// </summary>
    public class FlowTools : IFlowTools
    {
        private readonly IBootstrapperApp _bootstrapperApp;

        /// <param name="localAddresses">Addresses of this machine, if the caller knows them already.</param>
        public FlowTools(IBootstrapperApp bootstrapperApp, List<string> localAddresses)
        {
            _bootstrapperApp = bootstrapperApp;
            SystemDependencyManager = new SystemDependencyManager(message => BurnLogger?.AppendToLog(message));
            FileSystemManager = new FileSystemManager();
            ProgramRunner = new ProgramRunner();
            ServicesHelper = new ServicesHelper(SystemDependencyManager);
            AdHelper = new ADHelper();
            AsyncFetchHelper = new AsyncFetchHelper();
            RestClient = new HttpClient();
            MsiManager = new MsiManager(BurnLogger);
            QrsConfigurationManager = new QrsConfigurationManager(FileSystemManager, BurnLogger);
            ValidationManager = new ValidationManager(BurnLogger, FileSystemManager);
            HostHelper = new HostHelper();
            SystemPropertyRetriever = new SystemPropertyRetriever();
            UserNameExpansionHelper = new UserNameExpansionHelper();
            UserCompareHelper = new UserCompareHelper(UserNameExpansionHelper);
            DatabaseConfigHelper = new DatabaseConfigHelper();
            FileDataAccess = new FileDataAccess();
            IsolatedStorageManager = new IsolatedStorageManager();
        }

        public IBootstrapperApp BootstrapperApp => _bootstrapperApp;

        public IBurnLogger BurnLogger => _bootstrapperApp.Logger;
        public BootstrapperAppDataHelper BootstrapperAppDataHelper { get; set; }
        public IDbConnectionTester ConnectionTester { get; set; }
        public IDatabaseConfigHelper DatabaseConfigHelper { get; set; }
        public IFeatureHandler FeatureHandler { get; set; }
        public IFileSystemManager FileSystemManager { get; set; }
        public IProgramRunner ProgramRunner { get; set; }
        public IPropertyHandler PropertyHandler { get; set; }
        public IRepositoryAppConfigHelper RepositoryAppConfigHelper { get; set; }
        public IResourceHandler ResourceHandler { get; set; }
        public IServicesHelper ServicesHelper { get; set; }
        public ISystemDependencyManager SystemDependencyManager { get; set; }
        public IUserNameExpansionHelper UserNameExpansionHelper { get; set; }
        public IValidationManager ValidationManager { get; set; }
        public ADHelper AdHelper { get; set; }
        public AsyncFetchHelper AsyncFetchHelper { get; set; }
        public IDataClientFactory DataClientFactory { get; set; }
        public IDataCollector DataCollector { get; set; }
        public IHostHelper HostHelper { get; set; }
        public IHostNameHelper HostNameHelper { get; set; }
        public IMsiManager MsiManager { get; set; }
        public IQrsConfigurationManager QrsConfigurationManager { get; set; }
        public HttpClient RestClient { get; set; }
        public ISystemPropertyRetriever SystemPropertyRetriever { get; set; }
        public IUserCompareHelper UserCompareHelper { get; set; }
        public IFileDataAccess FileDataAccess { get; set; }
        public IIsolatedStorageManager IsolatedStorageManager { get; set; }
    }
}
