// The part of CreateModifyServerSetupConfig that XamlBuildTask generates from CreateModifyServerSetupConfig.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Convert.Silent
{
    public partial class CreateModifyServerSetupConfig : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments> ServerBundleConfiguration { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.InitInstallConfiguration> InitInstallConfiguration { get; set; }

        public System.Activities.OutArgument<global::Garvovex.Burn.Common.Config.RunSetupModifyConfiguration> Configuration { get; set; }

        public CreateModifyServerSetupConfig()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "CreateModifyServerSetupConfig.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
