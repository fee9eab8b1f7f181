using System.Collections.Generic;
using Autofac;
using Autofac.Core;

namespace Garvovex.Burn.Common.Sense.Ioc
{
    /// <summary>
    /// The process's Autofac container: modules are registered, then Build makes the container
    /// that GetObject resolves from.
    /// </summary>
    public class AutofacHelperSingleton
    {
        private readonly List<IModule> _modules = new List<IModule>();
        private IContainer _container;

        public void RegisterModule<TModule>() where TModule : IModule, new()
        {
            _modules.Add(new TModule());
        }

        public void Build()
        {
            var builder = new ContainerBuilder();
            _modules.ForEach(module => builder.RegisterModule(module));
            _container = builder.Build();
        }

        public T GetObject<T>()
        {
            return _container.Resolve<T>();
        }
    }
}
