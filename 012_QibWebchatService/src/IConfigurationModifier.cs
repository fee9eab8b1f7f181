using System;
using System.Threading.Tasks;

namespace QibWebchatService
{
    public interface IConfigurationModifier
    {
        Task<Boolean> Save(string section, object obj);
    }
}
