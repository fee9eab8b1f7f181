/*
 * Decides whether a PostgreSQL superuser password can be checked before the installer packages run
 * and, if so, checks it. It also finds the PostgreSQL binaries folder of an installed product.
 * ValidateSuperUser is a chain of early exits that return 0 whenever validation is skipped or
 * deferred. Only a non-empty message from the validation manager becomes a log entry and the
 * result -14. All collaborators come from the IFlowTools instance given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.App.Sense
{
  public class PostgresDatabaseHandler
  {
    private readonly IFlowTools _flowTools;
    public PostgresDatabaseHandler(IFlowTools flowTools)
    {
      _flowTools = flowTools;
    }

    public int ValidateSuperUser(ProductConfiguration productConfiguration, string existingPostgreSqlBinDir, bool hasUi,
                                 bool skipDbConfig, System.Security.SecureString superPass)
    {
      // Built by plain concatenation, so any separator has to come from the subdirectory constant.
      var platformFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                               FileConstants.POSTGRE_DATABASE_SUBDIR;

      // Minor updates and patches skip validation entirely.
      if (productConfiguration.MsiUpgradeType == RelatedOperation.MinorUpdate ||
          productConfiguration.IsPatch) return 0;

      // Skipped unless the PostgreSQL feature is requested Present, no UI is shown and database
      // configuration is not skipped.
      if ((_flowTools.FeatureHandler.FeatureSets["PostgreSQL"]
          .RequestState != RequestState.Present) || (hasUi) || (skipDbConfig))
      {
        return 0;
      }
      // Without an existing database folder there is no stored password to check against.
      if (!_flowTools.FileSystemManager.FolderExists(platformFolderPath))
      {
        return 0;
      }
      if (String.IsNullOrEmpty(existingPostgreSqlBinDir))
      {
        _flowTools.BurnLogger.AppendToLog("A PostgreSql database exists, but no PostgreSql binaries " +
                                          "could be detected. Hence, validation has to be deferred to the msi.");
        return 0;
      }
      if (_flowTools.ServicesHelper.GetServiceStateEnum("GarvovexSenseRepositoryDatabase") != ServiceStateEnum.Running)
      {
        _flowTools.BurnLogger.AppendToLog("The Repository database is currently not running. "
                                          + "Deferring password validation to the msi.");
        return 0;
      }
      var result = Validate(existingPostgreSqlBinDir, platformFolderPath, superPass);

      // An empty message means the password was accepted.
      if (result.Equals(String.Empty)) return 0;
      _flowTools.BurnLogger.AppendToLog(result);
      return -14;
    }

    string Validate(string existingPostgreSqlBinDir, string existingPostgreSqlDatabaseDir, System.Security.SecureString superPass)
    {     
      return _flowTools.ValidationManager.ValidateDatabaseSuperuserPassword(
             superPass, existingPostgreSqlBinDir, existingPostgreSqlDatabaseDir);
    }

    /// <summary>
    /// Candidates are tried in order: the installed directory recorded for the upgrade code, then
    /// the expanded INSTALLDIR. An empty string comes back when nothing is installed or neither
    /// candidate has a bin subfolder.
    /// </summary>
    public string GetPostgreSqlBinariesPath(IMsiManager msiManager, string postgreUpgradeGuid)
    {
      var results = msiManager.GetInstalldir(postgreUpgradeGuid);
      if (string.IsNullOrEmpty(results))
      {
        return string.Empty;
      }

      var preferredPaths = new List<string> { results };
      var expandedProgramFilesVariable =
        _flowTools.PropertyHandler.ExpandProgramFilesVariable("INSTALLDIR");

      if (!string.IsNullOrEmpty(expandedProgramFilesVariable))
      {
        if (expandedProgramFilesVariable[expandedProgramFilesVariable.Length - 1] != '\\')
        {
          expandedProgramFilesVariable += "\\";
        }

        preferredPaths.Add(expandedProgramFilesVariable);
      }

      // The Where is lazy and the loop returns on the first match, so the installed directory wins
      // when both candidates exist.
      foreach (var actualPostgreSqlDirectory in preferredPaths.Where(binariesPath => _flowTools.FileSystemManager.FolderExists(binariesPath + FileConstants.RELATIVE_POSTGRE_BIN_SUBDIR)))
      {
        return actualPostgreSqlDirectory + FileConstants.RELATIVE_POSTGRE_BIN_SUBDIR;
      }

      return string.Empty;
    }
  }
}
