// The part of CreateInstallServerSetupConfig that XamlBuildTask generates from CreateInstallServerSetupConfig.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Convert.Silent
{
    public partial class CreateInstallServerSetupConfig : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments> ServerBundleConfiguration { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.InitInstallConfiguration> InitInstallConfiguration { get; set; }

        public System.Activities.OutArgument<global::Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration> Configuration { get; set; }

        public System.Activities.InArgument<global::System.Collections.Generic.List<global::Garvovex.Burn.Common.Config.FeatureConfiguration>> FeatureConfigurations { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Sense.Config.Bundle.SenseCommandLineConstants> SenseCommandLineConstants { get; set; }

        public CreateInstallServerSetupConfig()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "CreateInstallServerSetupConfig.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
