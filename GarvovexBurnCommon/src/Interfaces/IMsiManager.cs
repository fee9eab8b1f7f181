namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Reads what Windows Installer knows of installed products.
    /// </summary>
    public interface IMsiManager
    {
        string GetInstalldir(string productCode);
    }
}
