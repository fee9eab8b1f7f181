namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// Why the bootstrapper application refuses to go on.
    /// </summary>
    public enum BootstrapperApplicationErrorTypes
    {
        SelfServiceBlocked,
        RimNodeDisallowed,
        ConfigurationUi
    }
}
