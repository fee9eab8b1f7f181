namespace Garvovex.Burn.WF.Common.Common
{
    public partial class LocalStorageUIWF
    {
    }
}
