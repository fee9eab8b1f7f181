namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Looks up the installer's localized strings by name.
    /// </summary>
    public interface IResourceHandler
    {
        string GetStringResource(string resourceName);
    }
}
