// The part of RunInstallServerWF that XamlBuildTask generates from RunInstallServerWF.xaml: an InitializeComponent that
// loads the embedded definition. RunInstallServerWF.xaml is not in the first commit (see the README).
namespace Garvovex.Burn.WF.Common.Run
{
    public partial class RunInstallServerWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "RunInstallServerWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
