// The part of SharedPersistenceStorageUIWF that XamlBuildTask generates from SharedPersistenceStorageUIWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Dialog
{
    public partial class SharedPersistenceStorageUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration> Configuration { get; set; }

        public System.Activities.OutArgument<global::Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut { get; set; }

        public System.Activities.InArgument<bool> IsUpgrade { get; set; }

        public System.Activities.InArgument<bool> CreateCluster { get; set; }

        public System.Activities.InArgument<bool> IsSyncToSharedConfiguration { get; set; }

        public System.Activities.InArgument<string> UserName { get; set; }

        public System.Activities.InArgument<global::System.Security.SecureString> Password { get; set; }

        public SharedPersistenceStorageUIWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "SharedPersistenceStorageUIWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
