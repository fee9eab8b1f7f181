/*
 * Registers the logging service for installation: the constructor builds a process installer that
 * runs under the installing user's account and a service installer that names the service, then
 * adds both to Installers.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.ServiceProcess;
using System.Configuration.Install;

namespace Garvovex.Logging.Service
{
  [RunInstaller(true)]
  public class QLServiceInstaller : Installer
  {
    private ServiceInstaller _serviceIntaller;
    private ServiceProcessInstaller _serviceProcessInstaller;

    public QLServiceInstaller()
    {
      Trace.WriteLine("QLServiceInstaller::QLServiceInstaller called!");

      // Username joins the current user's domain and name with a backslash, as DOMAIN\name.
      _serviceProcessInstaller = new ServiceProcessInstaller()
      {
        Account = ServiceAccount.User,
        Username = Environment.UserDomainName + "\\" + Environment.UserName,
        Password = null
        };

      _serviceIntaller = new ServiceInstaller()
      {
        ServiceName = "GarvovexLoggingService",
        DisplayName = "Garvovex Logging Service"
      };

      this.Installers.AddRange(new Installer[] { _serviceProcessInstaller, _serviceIntaller });
    }
  }
}
