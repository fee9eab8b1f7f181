// The part of DatabaseUIWF that XamlBuildTask generates from DatabaseUIWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Dialog
{
    public partial class DatabaseUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public System.Activities.InArgument<global::Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration> Configuration { get; set; }

        public System.Activities.InOutArgument<global::Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut { get; set; }

        public System.Activities.InArgument<string> OverridePostgresBinariesDir { get; set; }

        public System.Activities.InArgument<string> OverridePostgresDatabaseDir { get; set; }

        public DatabaseUIWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "DatabaseUIWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
