using System.Security;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// Properties of the installer are Burn engine variables; the engine hands them on to the
    /// packages.
    /// </summary>
    public class PropertyHandler : IPropertyHandler
    {
        private readonly IEngine _engine;

        public PropertyHandler(IEngine engine)
        {
            _engine = engine;
        }

        public void AddStringProperty(string name, string value) => _engine.SetStringVariable(name, value);

        public void AddSecureStringProperty(string name, SecureString value) => _engine.SetSecureStringVariable(name, value);

        public string GetStringProperty(string name) => _engine.GetStringVariable(name);

        /// <summary>
        /// The value of the named variable with the engine's folder variables, such as
        /// [ProgramFiles64Folder], expanded.
        /// </summary>
        public string ExpandProgramFilesVariable(string path)
        {
            var value = _engine.GetStringVariable(path);
            return string.IsNullOrEmpty(value) ? value : _engine.FormatString(value);
        }
    }
}
