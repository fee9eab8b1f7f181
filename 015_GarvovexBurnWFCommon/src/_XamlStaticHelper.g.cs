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

        // The assemblies the .xaml files name: this one and every assembly it references.
        private static IList<Assembly> LoadAssemblies()
        {
            List<Assembly> assemblyList = new List<Assembly>();
            Assembly executing = Assembly.GetExecutingAssembly();
            assemblyList.Add(executing);
            foreach (AssemblyName reference in executing.GetReferencedAssemblies())
            {
                Assembly loaded = Load(reference);
                if (loaded != null)
                {
                    assemblyList.Add(loaded);
                }
            }
            return assemblyList;
        }

        private static Assembly Load(AssemblyName assemblyName)
        {
            try
            {
                return Assembly.Load(assemblyName);
            }
            catch (System.IO.IOException)
            {
                return null;
            }
        }
    }
}
