// The part of RunModifyWF that XamlBuildTask generates from RunModifyWF.xaml: an InitializeComponent that
// loads the embedded definition. RunModifyWF.xaml is not in the first commit (see the README).
namespace Garvovex.Burn.WF.Common.Run
{
    public partial class RunModifyWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "RunModifyWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
