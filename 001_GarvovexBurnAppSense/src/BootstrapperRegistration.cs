using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.App.Sense;

// The class the Burn engine's managed host creates (see BootstrapperCore.config).
[assembly: BootstrapperApplication(typeof(SenseBootstrapperApp))]
