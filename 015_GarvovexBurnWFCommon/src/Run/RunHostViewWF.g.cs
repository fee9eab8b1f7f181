// The part of RunHostViewWF that XamlBuildTask generates from RunHostViewWF.xaml: an InitializeComponent that
// loads the embedded definition. RunHostViewWF.xaml is not in the first commit (see the README).
namespace Garvovex.Burn.WF.Common.Run
{
    public partial class RunHostViewWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "RunHostViewWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
