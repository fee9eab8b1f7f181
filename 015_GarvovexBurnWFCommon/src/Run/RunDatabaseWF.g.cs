// The part of RunDatabaseWF that XamlBuildTask generates from RunDatabaseWF.xaml: an InitializeComponent that
// loads the embedded definition. RunDatabaseWF.xaml is not in the first commit (see the README).
namespace Garvovex.Burn.WF.Common.Run
{
    public partial class RunDatabaseWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "RunDatabaseWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
