/*
 * Autofac module that registers every class in this assembly under the interfaces it implements.
 */
using Autofac;

namespace Garvovex.RulesEngine
{
  using Cache;
  using DefaultImplementations;
  using RuleExpressions;
  using RuleParsing;
  using System;
  using System.Collections.Generic;
  using System.Reflection;

  public class RulesEngineIoCModule : Autofac.Module
  {
    protected override void Load(ContainerBuilder builder) {
      if (builder == null) {
        throw new ArgumentNullException(nameof(builder));
      }

      var assembly = Assembly.GetExecutingAssembly();

      var singletons = new List<Type> {
        typeof(RuleCache),
        typeof(CustomPropertyDefinitionCache),
        typeof(DefaultRulesEngineConfiguration)
      };

      // The three listed types get one shared instance per container; the second registration
      // gives each other class a new instance per resolve, Autofac's default.
      builder.RegisterAssemblyTypes(assembly)
             .Where(singletons.Contains)
             .AsImplementedInterfaces().SingleInstance();

      builder.RegisterAssemblyTypes(assembly)
             .Where(t => t.IsClass && !singletons.Contains(t))
             .AsImplementedInterfaces();
    }
  }

}
