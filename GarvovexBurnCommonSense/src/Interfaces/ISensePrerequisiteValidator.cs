namespace Garvovex.Burn.Common.Sense.Interfaces
{
    /// <summary>
    /// The checks run before the installer changes anything; each returns its findings.
    /// </summary>
    public interface ISensePrerequisiteValidator
    {
    }
}
