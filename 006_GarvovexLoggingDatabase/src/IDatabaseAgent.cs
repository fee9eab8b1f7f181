namespace Garvovex.Logging.Database
{
    /// <summary>
    /// Marks the component that runs the timed database maintenance (DatabaseAgent).
    /// </summary>
    public interface IDatabaseAgent
    {
    }
}
