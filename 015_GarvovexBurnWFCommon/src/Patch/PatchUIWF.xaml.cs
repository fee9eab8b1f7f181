using System.Activities;
using System.ComponentModel;
using System.Runtime.InteropServices;



namespace Garvovex.Burn.WF.Common.Patch
{



    [ComVisible(false)]
    public partial class PatchUIWF : Activity, ISupportInitialize
    {
    }
}
