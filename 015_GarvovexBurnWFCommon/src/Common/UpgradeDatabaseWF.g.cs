// The part of UpgradeDatabaseWF that XamlBuildTask generates from UpgradeDatabaseWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Common
{
    public partial class UpgradeDatabaseWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public UpgradeDatabaseWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "UpgradeDatabaseWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
