// The part of ConvertUninstallPatchSenseWF that XamlBuildTask generates from ConvertUninstallPatchSenseWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Convert.UI
{
    public partial class ConvertUninstallPatchSenseWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.IViewConfiguration> Configuration { get; set; }

        public System.Activities.OutArgument<global::Garvovex.Burn.Common.Config.RunSetupConfiguration> SetupConfigurationOut { get; set; }

        public ConvertUninstallPatchSenseWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "ConvertUninstallPatchSenseWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
