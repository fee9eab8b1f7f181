namespace Garvovex.Burn.Common.Config
{
    public interface IFallbackConfiguration
    {
    }
}
