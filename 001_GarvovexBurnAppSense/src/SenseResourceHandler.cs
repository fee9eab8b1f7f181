/*
 * Builds a ResourceHandler from the base resource manager, a StreamHelper and the Sense string
 * resources. It sets the Sense strings' culture to the current thread culture so their lookups
 * follow it.
 */
using System.Resources;
using System.Threading;
using Garvovex.Burn.App.Common;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Localization.Sense;

namespace Garvovex.Burn.App.Sense
{
    public class SenseResourceHandler : ResourceHandler
    {
        public SenseResourceHandler(IBootstrapperApp bootstrapperApp, ResourceManager baseResourceManager)
            :base(bootstrapperApp, new ResourceRetriever(baseResourceManager), new StreamHelper(), new ResourceRetriever(SenseStrings.ResourceManager))
        {
            SenseStrings.Culture = Thread.CurrentThread.CurrentCulture;
        }
    }
}
