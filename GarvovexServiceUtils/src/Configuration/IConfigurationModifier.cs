/*
 * Declares an asynchronous save of an object under a named configuration section.
 */
using System;
using System.Threading.Tasks;

namespace Garvovex.ServiceUtils.Configuration
{
    public interface IConfigurationModifier
    {
        Task<Boolean> Save(string section, object obj);
    }
}
