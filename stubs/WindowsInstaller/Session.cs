// Stand-in for Microsoft.Deployment.WindowsInstaller.Session (WiX DTF), which talks to Windows Installer
// through msi.dll. Only the members the custom actions call: properties and CustomActionData held in
// memory, the session log kept as lines, and progress messages logged. The runner (stubs/MsiRunner)
// plays the installer's part.
using System.Collections.Generic;

namespace Microsoft.Deployment.WindowsInstaller
{
    public class Session
    {
        private readonly Dictionary<string, string> _properties = new Dictionary<string, string>();

        public Session() : this(new CustomActionData())
        {
        }

        public Session(CustomActionData customActionData)
        {
            CustomActionData = customActionData;
        }

        /// <summary>The lines written to the session log.</summary>
        public List<string> LogLines { get; } = new List<string>();

        public CustomActionData CustomActionData { get; }

        /// <summary>As with Windows Installer, a property never set reads as an empty string.</summary>
        public string this[string property]
        {
            get { return _properties.TryGetValue(property, out var value) ? value : string.Empty; }
            set { _properties[property] = value; }
        }

        public void Log(string msg)
        {
            LogLines.Add(msg);
        }

        /// <summary>Progress messages go to the log; there is no user here to cancel them.</summary>
        public MessageResult Message(InstallMessage messageType, Record record)
        {
            Log(messageType + ": " + string.Join(" | ", record.Fields));
            return MessageResult.None;
        }
    }

    /// <summary>Deferred custom action data: named values; reading a name not given throws.</summary>
    public class CustomActionData : Dictionary<string, string>
    {
    }

    public class Record
    {
        public Record(int fieldCount)
        {
            Fields = new object[fieldCount + 1];
        }

        /// <summary>Field 0 is the format field, fields 1..n the values.</summary>
        public object[] Fields { get; }

        public object this[int field]
        {
            get { return Fields[field]; }
            set { Fields[field] = value; }
        }
    }

    public enum ActionResult
    {
        Success,
        Failure,
        SkipRemainingActions,
        UserExit
    }

    public enum InstallMessage
    {
        ActionStart
    }

    public enum MessageResult
    {
        None,
        Cancel
    }

    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class CustomActionAttribute : System.Attribute
    {
    }
}
