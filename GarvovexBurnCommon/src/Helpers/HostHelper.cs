using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Garvovex.Burn.Common.Helpers
{
    public class HostHelper : Interfaces.IHostHelper
    {
        /// <summary>
        /// The unicast addresses of the network interfaces that are up, loopback left out.
        /// </summary>
        public List<string> GetLocalIpAddressesString()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(x => x.OperationalStatus == OperationalStatus.Up && x.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(x => x.GetIPProperties().UnicastAddresses)
                .Select(x => x.Address.ToString())
                .ToList();
        }

        /// <summary>
        /// The address of the product's management console on the host.
        /// </summary>
        public Uri GetQmcAddress(string hostName)
        {
            return new Uri("https://" + hostName + "/qmc");
        }
    }
}
