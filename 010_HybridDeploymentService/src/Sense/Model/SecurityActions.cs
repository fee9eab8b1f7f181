/*
 * Security action values, each serialized under its own member name through EnumMember.
 */
namespace HybridDeploymentService.Sense.Model
{
    using System.Runtime.Serialization;

    /// <summary>
    /// No Flags attribute is applied, yet every member but None is a distinct power of two, so
    /// values can be combined bitwise; for example Read | Update gives 0x6.
    /// </summary>
    public enum SecurityActions : int
    {
        /// <summary>
        /// None is zero, which is also default(SecurityActions).
        /// </summary>
        [EnumMember(Value = "None")]
        None = 0x00000000,
        [EnumMember(Value = "Create")]
        Create = 0x00000001,
        [EnumMember(Value = "Read")]
        Read = 0x00000002,
        [EnumMember(Value = "Update")]
        Update = 0x00000004,
        [EnumMember(Value = "Delete")]
        Delete = 0x00000008,
        [EnumMember(Value = "Export")]
        Export = 0x00000010,
        [EnumMember(Value = "Publish")]
        Publish = 0x00000020,
        [EnumMember(Value = "ChangeOwner")]
        ChangeOwner = 0x00000040,
        [EnumMember(Value = "ChangeRole")]
        ChangeRole = 0x00000080,
        [EnumMember(Value = "ExportData")]
        ExportData = 0x00000100,
        [EnumMember(Value = "OfflineAccess")]
        OfflineAccess = 0x00000200,
        [EnumMember(Value = "Distribute")]
        Distribute = 0x00000400,
        /// <summary>
        /// Duplicate is the highest bit, 0x800, so all twelve actions fit in the low twelve bits.
        /// </summary>
        [EnumMember(Value = "Duplicate")]
        Duplicate = 0x00000800
    }
}
