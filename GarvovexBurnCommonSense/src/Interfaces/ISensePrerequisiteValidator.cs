using System.Collections.Generic;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.Common.Sense.Interfaces
{
    /// <summary>
    /// The checks run before the installer changes anything; each returns its findings.
    /// </summary>
    public interface ISensePrerequisiteValidator
    {
        List<ValidationMessageEntity> CreateRiskyProcessMessages(List<string> riskyProcesses);
        List<string> DetectRiskyProcesses();
        List<ValidationMessageEntity> ValidateMsiExecute();
        List<ValidationMessageEntity> DoServiceStateValidation(ResumeType resumeType);
        List<ValidationMessageEntity> ValidateUser(bool hasUi, string repositoryServiceUser);
        List<ValidationMessageEntity> ValidatePostgreDbPassword(string existingPostgreSqlBinDir, bool hasUi, bool skipValidation);
        IEnumerable<ValidationMessageEntity> ValidateExistingDatabase();
        List<ValidationMessageEntity> ValidateRepositoryExeConfigExists(string installDir, MessageTypeEnum messageType);
        List<ValidationMessageEntity> ValidateDiskSpaceForDatabaseDump();
        List<ValidationMessageEntity> ValidateServiceUserIsLocalSystem();
        List<ValidationMessageEntity> ValidatePorts();
        List<ValidationMessageEntity> ValidateDiskSpace();
        List<ValidationMessageEntity> ValidateOldServerOs();
        List<ValidationMessageEntity> ValidateDatabasesExist();
        List<ValidationMessageEntity> ValidatePowershellIsInstalled();
        List<ValidationMessageEntity> ValidateLocalSystemUser();
        List<ValidationMessageEntity> ValidatePostgreDbDatabaseEncryptionMethodConfiguration();
    }
}
