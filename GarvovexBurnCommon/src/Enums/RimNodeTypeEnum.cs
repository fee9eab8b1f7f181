namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// The role of a node: Unknown when none was given, Undetermined when detection could not decide.
    /// </summary>
    public enum RimNodeTypeEnum
    {
        Unknown,
        Undetermined,
        Complete
    }
}
