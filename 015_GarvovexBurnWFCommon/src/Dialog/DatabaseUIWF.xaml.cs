namespace Garvovex.Burn.WF.Common.Dialog
{
    /// <summary>
    /// Interaction logic for DatabaseUIWF.xaml
    /// </summary>
    public partial class DatabaseUIWF
    {
    }
}
