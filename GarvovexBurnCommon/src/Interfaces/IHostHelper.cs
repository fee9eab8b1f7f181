using System;
using System.Collections.Generic;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Addresses of this machine and of the management console.
    /// </summary>
    public interface IHostHelper
    {
        List<string> GetLocalIpAddressesString();
        Uri GetQmcAddress(string hostName);
    }
}
