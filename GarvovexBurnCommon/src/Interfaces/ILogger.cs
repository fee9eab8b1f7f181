namespace Garvovex.Burn.Common.Interfaces
{
    public interface ILogger
    {
        void AppendToLog(string entry, params object[] parameters);
    }
}
