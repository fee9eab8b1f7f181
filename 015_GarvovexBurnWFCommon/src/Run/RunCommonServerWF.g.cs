// The part of RunCommonServerWF that XamlBuildTask generates from RunCommonServerWF.xaml: an InitializeComponent that
// loads the embedded definition. RunCommonServerWF.xaml is not in the first commit (see the README).
namespace Garvovex.Burn.WF.Common.Run
{
    public partial class RunCommonServerWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "RunCommonServerWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
