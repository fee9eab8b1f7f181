using System.Runtime.InteropServices;

namespace Garvovex.Burn.WF.Common.Convert.Silent
{
    [ComVisible(false)]
    public partial class CreateModifyServerSetupConfig
    {
    }
}
