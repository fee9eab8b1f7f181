namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// Exit codes the bootstrapper application itself ends with. 1638 is Windows Installer's
    /// "another version of this product is already installed".
    /// </summary>
    public enum BalExitCodes
    {
        ERROR_BACKEND_PRESENT_GENERIC = 1638
    }
}
