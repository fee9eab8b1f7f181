using System.Collections.Generic;
using Autofac;
using Garvovex.RulesEngine;
using Garvovex.RulesEngine.Cache;
using RulesEngineExample;

namespace GarvovexRulesEngine.Tests
{
    /// <summary>The library as RulesEngineIoCModule wires it, with the given rules loaded.</summary>
    public sealed class Engine
    {
        public readonly IContainer Container;
        public readonly IRuleCache Cache;
        public readonly IRuleEngine RuleEngine;
        public readonly RulesEngineContextSettings Settings = Rules.Settings();

        public Engine(params RuleContainer[] rules)
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule<RulesEngineIoCModule>();
            Container = builder.Build();
            Cache = Container.Resolve<IRuleCache>();
            RuleEngine = Container.Resolve<IRuleEngine>();
            Cache.Initialize(new List<RuleContainer>(rules));
        }

        public static Dictionary<string, object> Globals(User user, Document document) => GlobalsCreator.Create("user", user, new ExampleEnvironment(), document, 1);
    }
}
