using System.Security;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// The Burn engine's variables.
    /// </summary>
    public interface IPropertyHandler
    {
        void AddStringProperty(string name, string value);
        void AddSecureStringProperty(string name, SecureString value);
        string GetStringProperty(string name);
        string ExpandProgramFilesVariable(string path);
    }
}
