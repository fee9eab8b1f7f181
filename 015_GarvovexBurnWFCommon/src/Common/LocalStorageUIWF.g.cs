// The part of LocalStorageUIWF that XamlBuildTask generates from LocalStorageUIWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Common
{
    public partial class LocalStorageUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.OutArgument<global::Garvovex.Burn.Common.Config.RunSetupConfiguration> SetupConfiguration { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Sense.ConfigDepricated.LocalStorageUiConfiguration> Configuration { get; set; }

        public System.Activities.OutArgument<global::Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut { get; set; }

        public LocalStorageUIWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "LocalStorageUIWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
