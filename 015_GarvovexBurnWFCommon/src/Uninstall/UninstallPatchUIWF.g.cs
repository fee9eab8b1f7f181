// The part of UninstallPatchUIWF that XamlBuildTask generates from UninstallPatchUIWF.xaml: an InitializeComponent that
// loads the embedded definition. UninstallPatchUIWF.xaml is not in the first commit (see the README).
namespace Garvovex.Burn.WF.Common.Uninstall
{
    public partial class UninstallPatchUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "UninstallPatchUIWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
