/*
 * Exposes three folder-path constants in one shared static list; the reference is readonly, but
 * its entries can still be changed by any caller.
 */
using System.Collections.Generic;

using Garvovex.Burn.Common.Constants;

namespace Garvovex.QustomActions64
{
    public class PostUninstallCleanupHelper
    {
        #region [Delete Path] : 

        public static readonly List<string> DeletePath = new List<string>()
        {
            FileConstants.PROGRAM_DATA_QLIKVIEW_FOLDER, FileConstants.EXAMPLES_EXTENSIONS_FOLDER, FileConstants.EXAMPLES_ONDEMAND_APP_FOLDER
        };

        #endregion
    }
}
