using System.Collections.Generic;

namespace Garvovex.Burn.Common.Config.Bundle
{
    /// <summary>
    /// The bundle's command line arguments. The features to add and remove are none unless a
    /// product's arguments name them.
    /// </summary>
    public class BaseCommandLineArguments
    {
        public string InstallDir { get; set; }

        public virtual List<string> GetFeaturesToAdd()
        {
            return new List<string>();
        }

        public virtual List<string> GetFeaturesToRemove()
        {
            return new List<string>();
        }
    }
}
