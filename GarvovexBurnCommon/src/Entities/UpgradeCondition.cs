using System;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// A rule of the bundle description (Sense.Bundle.xml) on which installed versions may be
    /// upgraded.
    /// </summary>
    public class UpgradeCondition
    {
        public bool Enabled { get; set; }

        public UpgradeConditionEnum UpgradeConditionType { get; set; }

        public Version Version { get; set; }
    }
}
