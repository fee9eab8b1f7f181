// The part of FinalizeInstallUIWF that XamlBuildTask generates from FinalizeInstallUIWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Common
{
    public partial class FinalizeInstallUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public FinalizeInstallUIWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "FinalizeInstallUIWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
