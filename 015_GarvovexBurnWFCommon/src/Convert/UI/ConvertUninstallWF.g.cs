// The part of ConvertUninstallWF that XamlBuildTask generates from ConvertUninstallWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Convert.UI
{
    public partial class ConvertUninstallWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.IViewConfiguration> Configuraton { get; set; }

        public System.Activities.OutArgument<global::Garvovex.Burn.Common.Config.RunSetupConfiguration> SetupConfigurationOut { get; set; }

        public ConvertUninstallWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "ConvertUninstallWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
