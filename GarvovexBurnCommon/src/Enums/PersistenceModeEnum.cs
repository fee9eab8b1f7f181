namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// How the repository stores its data.
    /// </summary>
    public enum PersistenceModeEnum
    {
        Sync,
        SharedPersistence
    }
}
