using Autofac;
using Garvovex.Burn.Common.Sense.Interfaces;

namespace Garvovex.Burn.Common.Sense.Ioc
{
    public class BootstrapperCommonInjectionModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<CertificateDeleter>().As<ICertificateDeleter>();
        }
    }
}
