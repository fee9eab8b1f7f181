namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// Choices kept in isolated storage between installer runs.
    /// </summary>
    public class IsolatedConfiguration
    {

    }
}
