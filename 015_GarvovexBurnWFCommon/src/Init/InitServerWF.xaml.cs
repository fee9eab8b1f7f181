/*
 * Defines a workflow activity whose body comes from an embedded XAML resource loaded in the
 * constructor. It takes four input arguments, held in backing fields in the other part of the
 * partial class, which the workflow's compiled expressions read by name.
 */
using System.Activities;

namespace Garvovex.Burn.WF.Common.Init
{
    public partial class InitServerWF : Activity
    {
        
        /// <summary>
        /// Passed to the data-context and cache helpers in InvokeExpression when expressions are
        /// resolved.
        /// </summary>
        private bool forImplementation = true;

        public InitServerWF()
        {
            // Loads the InitServerWF.g.xaml resource into this instance; it throws
            // InvalidOperationException if that resource is not found.
            this.InitializeComponent();
        }
        
		#region Arguments
		
        public global::System.Activities.InArgument<Garvovex.Burn.Common.Config.IInitConfiguration> Configuration
        {
            get
            {
                return this._Configuration;
            }
            set
            {
                this._Configuration = value;
            }
        }
        
        
        public global::System.Activities.InArgument<bool> HasUi
        {
            get
            {
                return this._HasUi;
            }
            set
            {
                this._HasUi = value;
            }
        }
        
        
        public global::System.Activities.InArgument<Garvovex.Burn.Common.Config.RunSetupConfiguration> RunSetupConfiguration
        {
            get
            {
                return this._RunSetupConfiguration;
            }
            set
            {
                this._RunSetupConfiguration = value;
            }
        }
        
        
        /// <summary>
        /// The workflow's first check is whether this argument is null.
        /// </summary>
        public global::System.Activities.InArgument<Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments> BundleConfiguration
        {
            get
            {
                return this._BundleConfiguration;
            }
            set
            {
                this._BundleConfiguration = value;
            }
        }
         
		#endregion
    }
}
