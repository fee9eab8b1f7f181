namespace Garvovex.Burn.Common.Sense.Config.Bundle
{
    public class SenseCommandLineConstants
    {
    }
}
