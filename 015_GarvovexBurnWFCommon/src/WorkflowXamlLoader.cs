// Loads the workflow definition (.xaml, embedded as <Name>.g.xaml) into the activity that the
// XamlBuildTask parts of this assembly's shells and .xaml-only workflows create, the way the generated
// InitializeComponent methods of the other workflows do, and compiles the C# expressions of such a
// definition, which XamlBuildTask would have compiled into the class at build time.
namespace Garvovex.Burn.WF.Common
{
    using System;
    using System.Activities;
    using System.Activities.XamlIntegration;
    using System.Reflection;

    internal static class WorkflowXamlLoader
    {
        internal static void Load(Activity root, string resourceName, ref bool contentLoaded)
        {
            if (contentLoaded)
            {
                return;
            }
            contentLoaded = true;
            Type type = root.GetType();
            System.IO.Stream sourceStream = type.Assembly.GetManifestResourceStream(FindResource(type.Assembly, resourceName));
            System.Xaml.XamlSchemaContext context = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
            System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings
            {
                LocalAssembly = type.Assembly,
                AllowProtectedMembersOnRoot = true
            };
            System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings
            {
                RootObjectInstance = root,
                AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(type)
            };
            using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(sourceStream))
            using (System.Xaml.XamlXmlReader activityReader = new System.Xaml.XamlXmlReader(xmlReader, context, readerSettings))
            using (System.Xaml.XamlObjectWriter activityWriter = new System.Xaml.XamlObjectWriter(context, writerSettings))
            {
                System.Xaml.XamlServices.Transform(activityReader, activityWriter);
            }
            if (!(root is ICompiledExpressionRoot))
            {
                System.Activities.Expressions.CompiledExpressionInvoker.SetCompiledExpressionRootForImplementation(root, CompileExpressions(root));
            }
        }

        /// <summary>
        /// Compiles the C# expressions of the loaded definition of <paramref name="root"/>.
        /// </summary>
        internal static ICompiledExpressionRoot CompileExpressions(Activity root)
        {
            Type type = root.GetType();
            TextExpressionCompilerSettings settings = new TextExpressionCompilerSettings
            {
                Activity = root,
                Language = "C#",
                ActivityName = type.Name + "_CompiledExpressionRoot",
                ActivityNamespace = type.Namespace,
                RootNamespace = null,
                GenerateAsPartialClass = false,
                AlwaysGenerateSource = true,
                ForImplementation = true
            };
            TextExpressionCompilerResults results = new TextExpressionCompiler(settings).Compile();
            if (results.HasErrors)
            {
                throw new InvalidOperationException("The expressions of " + type.FullName + " do not compile.");
            }
            return (ICompiledExpressionRoot)Activator.CreateInstance(results.ResultType, new object[] { root });
        }

        private static string FindResource(Assembly assembly, string resourceName)
        {
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (resource.EndsWith("." + resourceName) || resource.Equals(resourceName))
                {
                    return resource;
                }
            }
            throw new InvalidOperationException("Resource not found.");
        }
    }
}
