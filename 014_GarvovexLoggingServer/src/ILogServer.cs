/*
 * Declares a server contract exposing one read-only IQLLogger property.
 */
using Garvovex.Logging.Common.Logging;

namespace Garvovex.Logging.Server
{
    public interface ILogServer
    {
        IQLLogger LogServerLogger { get; }
    }
}
