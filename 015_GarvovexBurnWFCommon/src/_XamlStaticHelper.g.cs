// The helper that XamlBuildTask generates once per workflow assembly: the schema context in which the
// InitializeComponent methods of this assembly read their embedded .g.xaml resources.
namespace XamlStaticHelperNamespace
{
    using System.Collections.Generic;
    using System.Reflection;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
    internal class _XamlStaticHelper
    {
        private static System.WeakReference schemaContextField;

        private static IList<Assembly> assemblyListField;

        internal static System.Xaml.XamlSchemaContext SchemaContext
        {
            get
            {
                System.Xaml.XamlSchemaContext xsc = null;
                if (schemaContextField != null)
                {
                    xsc = (System.Xaml.XamlSchemaContext)schemaContextField.Target;
                }
                if (xsc == null)
                {
                    xsc = new System.Xaml.XamlSchemaContext(AssemblyList);
                    schemaContextField = new System.WeakReference(xsc);
                }
                return xsc;
            }
        }

        internal static IList<Assembly> AssemblyList
        {
            get
            {
                if (assemblyListField == null)
                {
                    assemblyListField = LoadAssemblies();
                }
                return assemblyListField;
            }
        }

        // The assemblies the .xaml files name: this one and those the project references.
        private static IList<Assembly> LoadAssemblies()
        {
            return new List<Assembly>
            {
                typeof(object).Assembly,
                typeof(System.Uri).Assembly,
                typeof(System.Linq.Enumerable).Assembly,
                typeof(System.Xaml.XamlSchemaContext).Assembly,
                typeof(System.Activities.Activity).Assembly,
                typeof(System.Windows.DependencyObject).Assembly,
                typeof(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction).Assembly,
                typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration).Assembly,
                typeof(Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration).Assembly,
                typeof(Garvovex.Burn.WF.Activities.ConvertStringToSecureStringActivity).Assembly,
                Assembly.GetExecutingAssembly()
            };
        }
    }
}
