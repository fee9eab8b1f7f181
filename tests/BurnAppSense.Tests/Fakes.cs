using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using Garvovex.Burn.App.Sense;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Localization;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace BurnAppSense.Tests
{
    /// <summary>
    /// An interface answered by the given functions, by member name; other members return
    /// their type's default. For what only Windows has (services, user accounts, registry).
    /// </summary>
    public class Fake<T> : RealProxy where T : class
    {
        private readonly Dictionary<string, Func<object[], object>> _members = new Dictionary<string, Func<object[], object>>();

        public Fake() : base(typeof(T))
        {
        }

        public Fake<T> On(string member, Func<object[], object> answer)
        {
            _members[member] = answer;
            return this;
        }

        public T Object => (T)GetTransparentProxy();

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage)message;
            var method = (MethodInfo)call.MethodBase;
            Func<object[], object> answer;
            var result = _members.TryGetValue(method.Name, out answer) ? answer(call.Args)
                : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }

    public class RecordingLogger : IBurnLogger
    {
        public List<string> Lines { get; } = new List<string>();

        public void AppendToLog(string entry, params object[] parameters) => Lines.Add(parameters.Length == 0 ? entry : string.Format(entry, parameters));

        public void AppendToLog(string message, LogLevel logLevel) => Lines.Add(message);

        public void FootPrint(string idString) => Lines.Add(idString);
    }

    /// <summary>
    /// The helpers as SenseBootstrapperApp joins them: FlowTools over the application, with the
    /// product's resource handler. (SenseBootstrapperApp itself does not load under Mono: its
    /// fields are WF4 and WPF types.)
    /// </summary>
    public class Installer
    {
        public Installer()
        {
            Logger = new RecordingLogger();
            App = new Fake<IBootstrapperApp>().On("get_Logger", _ => Logger).On("get_ProductConfiguration", _ => ProductConfiguration).Object;
            FlowTools = new FlowTools(App, new List<string>());
            FlowTools.ResourceHandler = new SenseResourceHandler(App, new ResourceManager("Garvovex.Burn.Localization.CommonStrings", typeof(CommonStrings).Assembly));
        }

        public RecordingLogger Logger { get; }
        public IBootstrapperApp App { get; }
        public FlowTools FlowTools { get; }
        public ProductConfiguration ProductConfiguration { get; } = new ProductConfiguration { ProductName = "Sense" };

        public static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;
    }
}
