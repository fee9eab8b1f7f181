/*
 * Gives access to the installer session, its deferred state, logging and property reads.
 */
using Microsoft.Deployment.WindowsInstaller;

namespace Garvovex.QustomActions64.Interfaces
{
    public interface IMsiHelper
    {
        Session MsiSession { get; }
        bool IsDeferred { get; }
        void WriteLogEntry(string sEntry);
        string GetProperty(string sPropertyName, bool isHidden = false);
    }
}
