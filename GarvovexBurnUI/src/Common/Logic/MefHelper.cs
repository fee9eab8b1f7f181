using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;

namespace Garvovex.Burn.UI.Common.Logic
{
    /// <summary>
    /// Composes the views the given assemblies export.
    /// </summary>
    public class MefHelper
    {
        private readonly CompositionContainer _container;

        public MefHelper(List<AssemblyCatalog> catalogs)
        {
            _container = new CompositionContainer(new AggregateCatalog(catalogs));
        }

        public object GetExport(Type contract)
        {
            return _container.GetExports(contract, null, null).First().Value;
        }
    }
}
