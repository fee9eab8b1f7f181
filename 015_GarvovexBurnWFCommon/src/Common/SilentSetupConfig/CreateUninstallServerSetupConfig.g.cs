// The part of CreateUninstallServerSetupConfig that XamlBuildTask generates from CreateUninstallServerSetupConfig.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Common.SilentSetupConfig
{
    public partial class CreateUninstallServerSetupConfig : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.InOutArgument<global::Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration> Configuration { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments> ServerBundleConfiguration { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.IInitConfiguration> InitServerConfiguration { get; set; }

        public CreateUninstallServerSetupConfig()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "CreateUninstallServerSetupConfig.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
