// The part of SharedPersistenceUpgradeWF that XamlBuildTask generates from SharedPersistenceUpgradeWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Common
{
    public partial class SharedPersistenceUpgradeWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "SharedPersistenceUpgradeWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
