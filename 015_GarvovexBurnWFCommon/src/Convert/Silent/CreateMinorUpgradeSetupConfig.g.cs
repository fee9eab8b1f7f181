// The part of CreateMinorUpgradeSetupConfig that XamlBuildTask generates from CreateMinorUpgradeSetupConfig.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Convert.Silent
{
    public partial class CreateMinorUpgradeSetupConfig : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.InOutArgument<global::Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration> Configuration { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments> ServerBundleConfiguration { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.InitInstallConfiguration> InitInstallConfiguration { get; set; }

        public CreateMinorUpgradeSetupConfig()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "CreateMinorUpgradeSetupConfig.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
