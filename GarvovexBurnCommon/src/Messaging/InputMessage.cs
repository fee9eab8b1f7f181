using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.Common.Messaging
{
    /// <summary>
    /// What a view hands back to the workflow when the user leaves it.
    /// </summary>
    public class InputMessage
    {
        public IViewConfiguration Config { get; set; }
    }
}
