namespace Garvovex.Burn.Common.CommandLine
{
    /// <summary>
    /// A rule on one command of the bundle's command line; throws CommandValidationFailedException
    /// when the command breaks it.
    /// </summary>
    public interface ICommandValidator
    {
        bool Validate(ICommandEntity commandEntity, params object[] objects);
    }
}
