// The part of PatchUIWF that XamlBuildTask generates from PatchUIWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Patch
{
    public partial class PatchUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.OutArgument<global::Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.PatchUIConfiguration> Configuration { get; set; }

        public System.Activities.OutArgument<global::Garvovex.Burn.Common.Config.RunSetupConfiguration> SetupConfigurationOut { get; set; }

        public PatchUIWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "PatchUIWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
