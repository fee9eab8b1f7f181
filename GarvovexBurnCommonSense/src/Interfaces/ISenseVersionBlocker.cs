using System;
using Garvovex.Burn.Common.Entities;

namespace Garvovex.Burn.Common.Sense.Interfaces
{
    /// <summary>
    /// Decides whether the installed version may be upgraded; null when it may.
    /// </summary>
    public interface ISenseVersionBlocker
    {
        ErrorConfiguration BlockIfSharedPersistenceSpecificVersion(Version version);
        ErrorConfiguration BlockIfSynchronousPersistenceSpecificVersionOrRimNode(Version version, bool centralNode);
    }
}
