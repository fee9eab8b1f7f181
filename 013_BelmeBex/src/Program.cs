using System.ServiceProcess;

namespace BelmeBex
{
    public static class Program
    {
        public static void Main()
        {
            // The process hosts a single service; ServiceBase.Run blocks until the service control
            // manager stops it.
            ServiceBase[] servicesToRun = {new BelmeBexService()};
            ServiceBase.Run(servicesToRun);
        }
    }
}
