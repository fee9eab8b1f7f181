using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// How the wizard's buttons are shown.
    /// </summary>
    public class ButtonConfiguration
    {
        public VisibilityEnum Back { get; set; }
        public VisibilityEnum Next { get; set; }
        public VisibilityEnum Cancel { get; set; }
        public VisibilityEnum Finish { get; set; }
        public VisibilityEnum Apply { get; set; }
        public string ApplyText { get; set; }
    }
}
