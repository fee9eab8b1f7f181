using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Messaging
{
    /// <summary>
    /// What a view hands back to the workflow when the user leaves it.
    /// </summary>
    public class InputMessage
    {
        public IViewConfiguration Config { get; set; }

        public ButtonEnum Action { get; set; }
    }
}
