namespace Garvovex.Burn.Common.Enums
{
    public enum MessageTypeEnum
    {
        INFO,
        WARNING,
        ERROR,
        ErrorWithStop
    }
}
