namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Reads the repository service's configuration file.
    /// </summary>
    public interface IQrsConfigurationManager
    {
        string ReadOrCreateInstallerId(bool create);
    }
}
