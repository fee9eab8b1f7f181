using System.Collections.Generic;

namespace Garvovex.Burn.Common.Sense.Constants
{
    /// <summary>
    /// TCP ports the product listens on (web proxy http/https, repository database, logging
    /// service remoting and TCP); a fresh install warns when one is taken.
    /// </summary>
    public static class SensePortConstants
    {
        public static List<int> Ports => new List<int> { 80, 443, 4432, 7070, 7080 };
    }
}
