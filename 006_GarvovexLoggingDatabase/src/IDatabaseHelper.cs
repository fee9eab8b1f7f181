/*
 * Declares the administrative operations a database helper offers, each reporting pass, fail or
 * pending through IDatabaseHelperResult. Most take an OptionsBase for their settings, while
 * Validate and the two version queries hand back text through out parameters.
 */
using System.Threading;
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.Utility;

namespace Garvovex.Logging.Database {
    public interface IDatabaseHelper {
        IDatabaseHelperResult Setup(OptionsBase options);
        /// <summary>
        /// The optional wait handle lets a caller be signalled when initialization completes.
        /// </summary>
        IDatabaseHelperResult Initialize(EventWaitHandle onComplete = null);
        IDatabaseHelperResult Update(OptionsBase options);
        IDatabaseHelperResult Validate(IConnectionStringsProvider connectionProvider, out string msg);
        IDatabaseHelperResult Archive(OptionsBase options);
        IDatabaseHelperResult Purge(OptionsBase options);
        IDatabaseHelperResult GetDbServerVersion(out string version);
        IDatabaseHelperResult GetDbSchemaVersion(out string version);
        IDatabaseHelperResult Export(OptionsBase options);
        IDatabaseHelperResult Import(OptionsBase options);
    }
}
