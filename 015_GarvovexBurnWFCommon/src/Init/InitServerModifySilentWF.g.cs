// The part of InitServerModifySilentWF that XamlBuildTask generates from InitServerModifySilentWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Init
{
    public partial class InitServerModifySilentWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "InitServerModifySilentWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }
    }
}
