namespace Garvovex.Burn.Common.CommandLine
{
    /// <summary>
    /// One argument of the bundle's command line: the command name, then its value if any.
    /// </summary>
    public interface ICommandEntity
    {
        string[] CommandText { get; }
    }
}
