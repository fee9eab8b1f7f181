// The part of ConvertPatchSenseWF that XamlBuildTask generates from ConvertPatchSenseWF.xaml (not in the first
// commit): its x:Members as arguments and an InitializeComponent that loads the embedded definition.
namespace Garvovex.Burn.WF.Common.Convert.UI
{
    public partial class ConvertPatchSenseWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        public ConvertPatchSenseWF()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            WorkflowXamlLoader.Load(this, "ConvertPatchSenseWF.g.xaml", ref this._contentLoaded);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { this.InitializeComponent(); }

        // The class is its own compiled-expression root; the expressions XamlBuildTask would have
        // compiled into it are compiled from the loaded definition on first use.
        private System.Activities.XamlIntegration.ICompiledExpressionRoot compiledExpressionRoot;

        private System.Activities.XamlIntegration.ICompiledExpressionRoot CompiledExpressionRoot
        {
            get
            {
                if (this.compiledExpressionRoot == null)
                {
                    this.compiledExpressionRoot = WorkflowXamlLoader.CompileExpressions(this);
                }
                return this.compiledExpressionRoot;
            }
        }

        public string GetLanguage()
        {
            return "C#";
        }

        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            return this.CompiledExpressionRoot.CanExecuteExpression(expressionText, isReference, locations, out expressionId);
        }

        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            return this.CompiledExpressionRoot.InvokeExpression(expressionId, locations, activityContext);
        }

        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            return this.CompiledExpressionRoot.InvokeExpression(expressionId, locations);
        }

        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return this.CompiledExpressionRoot.GetRequiredLocations(expressionId);
        }

        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            return this.CompiledExpressionRoot.GetExpressionTreeForExpression(expressionId, locationReferences);
        }
    }
}
