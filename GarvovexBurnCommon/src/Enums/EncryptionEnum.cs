namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// How the database authenticates local connections.
    /// </summary>
    public enum EncryptionEnum
    {
        NotSet,
        Md5,
        Trust
    }
}
