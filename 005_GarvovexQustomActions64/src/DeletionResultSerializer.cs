/*
 * Reads and writes lists of certificate deletion results at a given file path. Each call creates
 * its own FileDataAccess, which does the actual loading or saving.
 */
using System.Collections.Generic;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Entities;

namespace Garvovex.QustomActions64
{
  public class DeletionResultSerializer
  {
    /// <summary>
    /// Returns whatever LoadEntity yields for the path, typed as a list of deletion results.
    /// </summary>
    public List<DeleteCertificateResult> DeserializeDeleteCertificateResults(string path)
    {
      IFileDataAccess fileDataAccess = new FileDataAccess();
      var deleteCertificateResults = fileDataAccess.LoadEntity<List<DeleteCertificateResult>>(path);

      return deleteCertificateResults;
    }

    public void SerializeDeleteCertificateResults(string path, List<DeleteCertificateResult> results)
    {
      IFileDataAccess fileDataAccess = new FileDataAccess();
      fileDataAccess.SaveEntity(path, results);
    }
  }
}
