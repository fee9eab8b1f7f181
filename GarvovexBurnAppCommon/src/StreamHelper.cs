namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// Handed to ResourceHandler with the resource retrievers; nothing calls a member of it.
    /// </summary>
    public class StreamHelper
    {
    }
}
