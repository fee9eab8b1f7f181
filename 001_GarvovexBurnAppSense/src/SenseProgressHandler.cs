/*
 * Adds nothing to ProgressHandler and passes all seven constructor arguments through to it
 * unchanged.
 */
using Garvovex.Burn.App.Common;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.App.Sense
{
    public class SenseProgressHandler : ProgressHandler
    {
        public SenseProgressHandler(IMessageHelper messageHelper, IEngine engineProxy, IBurnLogger logger, IFeatureHandler featureHandler, IResourceHandler resourceHandler, string productName, string installedVersion)
            : base(messageHelper,engineProxy,logger,featureHandler,resourceHandler,productName,installedVersion)
        {
        }
    }
}
