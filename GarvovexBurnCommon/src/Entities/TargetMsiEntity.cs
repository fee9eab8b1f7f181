namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// An MSI package of the bundle with the state it is to reach.
    /// </summary>
    public class TargetMsiEntity
    {

    }
}
