// The part of ExistingServiceUserViewUIWF that XamlBuildTask generates from ExistingServiceUserViewUIWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Workflows.SubWorkflows.Dialog
{
    public partial class ExistingServiceUserViewUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.ServiceUserViewExistingInstallationUIConfiguration> Configuration { get; set; }

        public System.Activities.InOutArgument<global::Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut { get; set; }

        public System.Activities.InArgument<bool> SkipUserValidation { get; set; }

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.IsolatedConfiguration> IsolatedConfig { get; set; }

        public ExistingServiceUserViewUIWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "ExistingServiceUserViewUIWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
