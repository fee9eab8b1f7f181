namespace Garvovex.Burn.Common.Enums
{
    public enum ResultEnum
    {
        Success,
        Failure
    }
}
