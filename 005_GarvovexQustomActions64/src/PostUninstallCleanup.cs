using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Managers;
using Garvovex.Burn.Common.Sense.Entities;
using Constants = Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Sense.Factories;
using Garvovex.Burn.Common.Sense.Interfaces;
using Garvovex.Sense.Communication.Security.Certificates;

namespace Garvovex.QustomActions64
{
    public class PostUninstallCleanup
    {
        private readonly ILogger _logger;

        /// <param name="logger">The logger.</param>
        public PostUninstallCleanup(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Deletes all data files.
        /// </summary>
        /// <param name="dataDirList">The data dir list.</param>
        /// <param name="userSid">The user SID.</param>
        /// <param name="uniqueAppGuid">The unique application unique id, as passed from the driver.</param>
        /// <param name="reportToUi">Indicates whether the deletion shoudl be reported to the UI.</param>
        public void DeleteDataFiles(List<string> dataDirList, string userSid, string uniqueAppGuid, bool reportToUi)
        {
            var programDataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            IFileSystemManager fileSystemManager = new FileSystemManager();
            IDirectoryTreeDeleter directoryTreeDeleter = new DirectoryTreeDeleter(fileSystemManager);

            // Each folder name is appended directly to ProgramData, so entries must begin with a
            // backslash, e.g. "\Foo" gives C:\ProgramData\Foo.
            foreach (var folderName in dataDirList)
            {
                var folderPath = programDataDir + folderName;
                if (fileSystemManager.FolderExists(folderPath))
                {
                    directoryTreeDeleter.ParallelDeleteFolderRecursively(new DirectoryInfo(folderPath));
                }
            }
            // Runs after the subfolders are removed, so the parent folder is deleted only if
            // nothing else is left in it.
            var garvovexDir = programDataDir + @"\Garvovex";
            if (fileSystemManager.FolderExists(garvovexDir))
            {
                directoryTreeDeleter.DeleteFolderIfEmpty(new DirectoryInfo(garvovexDir), true);
            }

            // The summary covers every deletion above; it is written to the log always and to the
            // UI file only when reportToUi is true.
            var directoryTreeDeletionSummary = directoryTreeDeleter.GetDirectoryTreeDeletionSummary();

            ReportDataFileDeletionToMsiLog(directoryTreeDeletionSummary, _logger);

            //Special case, the deletion of the data files. The summary of what the
            //Custom action did should be sent to the UI thorugh the TSSecureClient,
            //so that the UI can report to the user what has been done.
            if (reportToUi)
            {
                PersistDataFileSummaryToProgramData(userSid, uniqueAppGuid, directoryTreeDeletionSummary);
            }
        }

        /// <summary>
        /// Because the CA is running as the system, assign permissions to the directory so that 
        /// a user (in this case the installing user), can browse the content of the directory
        /// and execute the files contained within the directory.
        /// </summary>
        /// <param name="userSid">The identifier of the installing user in the community</param>
        /// <param name="uniqueAppGuid">The unique application id naming the directory that is to have entries added</param>
        /// <param name="summary">The data file deletion summary to persist</param>
        private void PersistDataFileSummaryToProgramData(string userSid, string uniqueAppGuid, DirectoryTreeDeletionSummaryEntity summary)
        {
            // The folder is named by uniqueAppGuid under ProgramData and is shared with the
            // certificate results file.
            var tempFilePath = GetTerminalServicesSecureTempFilePath(uniqueAppGuid);

            var fileManager = new FileSystemManager();
            fileManager.CreateDirectory(tempFilePath);
            _logger.AppendToLog(tempFilePath + " created.");

            //Set the permissions on the folder
            SetPermissions(userSid, tempFilePath);

            //Store the data file deletion results
            var persistedFilePath = fileManager.Combine(tempFilePath, Constants.FileConstants.PROGRAMDATA_CLEANUP_RESULTS_FILE_NAME);
            PersistDataFileDeletionResults(summary, persistedFilePath);

            //Set the permissions on the file itself
            SetPermissions(userSid, persistedFilePath);

            _logger.AppendToLog(persistedFilePath + " created.");
        }

        private void SetPermissions(string userSid, string tempFileDir)
        {
            var filePermissionStatusManager = new FilePermissionManager();
            filePermissionStatusManager.SetFilePermissions(_logger, tempFileDir, userSid);
        }

        /// <summary>
        /// Deletes the client certificates.
        /// </summary>
        /// <param name="certificateDeleter">The certificate deleter.</param>
        /// <param name="serviceUserWithDomain">The service user with domain.</param>
        /// <param name="password">The password.</param>
        /// <param name="runImpersonated">if set to <c>true</c> [run impersonated].</param>
        public IEnumerable<DeleteCertificateResult> DeleteClientCertificates(ICertificateDeleter certificateDeleter, string serviceUserWithDomain, string password, bool runImpersonated)
        {
            //Delete the client certiticates. It is important only to delete the certificates of the sense client because if ehe reource certificates are deleted,
            //all the cluster stuff may also be deleted.

            IEnumerable<DeleteCertificateResult> deleteCertificateResults = null;

            if (runImpersonated)
            {
                var userSplit = SplitUserAndDomainNames(serviceUserWithDomain);
                if (userSplit.Length == 2 && password.Length > 0)
                {
                    _logger.AppendToLog($"DeleteCertificates: Will delete client certificate of user {serviceUserWithDomain} ");
                    var impersonate = new Impersonate(_logger);
                    // The split gives [domain, user], matching ImpersonateUser's parameter order
                    // of domainName then userName.
                    deleteCertificateResults = impersonate.ImpersonateUser(userSplit[0], userSplit[1], password, () => certificateDeleter.DeleteCertificates(CertType.Client));
                }
            }
            else
            {
                deleteCertificateResults = certificateDeleter.DeleteCertificates(CertType.Client);
            }

            return deleteCertificateResults;
        }

        /// <summary>
        /// Deletes all Certificates.
        /// </summary>
        /// <param name="userSid">The user sid.</param>
        /// <param name="uniqueAppGuid">The unique application unique id, as passed from the driver.</param>
        /// <param name="reportToUi">Indicates whether the deletion shoudl be reported to the UI.</param>
        public IEnumerable<DeleteCertificateResult> DeleteCertificates(ICertificateDeleter certificateDeleter, string userSid, string uniqueAppGuid, bool reportToUi)
        {
            _logger.AppendToLog($"DeleteCertificates: {certificateDeleter}");
            
            // The results are materialized once so that the same list is both returned and
            // persisted.
            var result = certificateDeleter.DeleteAllSenseCertificates().ToList();

            //Regular case, all certificate deletions are reported as part of the MSI log file.
            if (!reportToUi)
                return result;

            //Special case, the deletion of certificates. The summary of what the
            //Custom action did should be sent to the UI thorugh the TSSecureClient,
            //so that the UI can report to the user what has been done.

            var fileManager = new FileSystemManager();

            var tempFilePath = GetTerminalServicesSecureTempFilePath(uniqueAppGuid);
            fileManager.CreateDirectory(tempFilePath);

            _logger.AppendToLog(tempFilePath + " created.");

            var path = fileManager.Combine(tempFilePath, Constants.FileConstants.CERTIFICATE_CLEANUP_RESULTS_FILE_NAME);
            PersistCertificateDeletionResults(result, path);

            // Unlike the data summary, permissions here are set only on the file, not on the
            // folder.
            SetPermissions(userSid, path);

            return result;
        }

        private static string[] SplitUserAndDomainNames(string userNameWithDomain)
        {
            if (string.IsNullOrEmpty(userNameWithDomain))
                return new string[0];

            // Returns an empty array when there is no backslash; a value with more than one
            // backslash yields more than two parts, which callers reject.
            return userNameWithDomain.Contains("\\") ? userNameWithDomain.Split('\\') : new string[0];
        }

        private static void PersistCertificateDeletionResults(IEnumerable<DeleteCertificateResult> deleteCertificateResults, string tempFilePath)
        {
            IFileSystemManager fileManager = new FileSystemManager();
            // Any earlier results file is deleted first, so the UI only ever reads the current
            // run's results.
            fileManager.DeleteFileIfExist(tempFilePath);

            IFileDataAccess fileDataAccess = new FileDataAccess();
            fileDataAccess.SaveEntity(tempFilePath, deleteCertificateResults.ToList());
        }

        private static string GetTerminalServicesSecureTempFilePath(string uniqueAppGuid)
        {
            IFileSystemManager fileManager = new FileSystemManager();
            return fileManager.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), uniqueAppGuid);
        }

        /// <summary>
        /// When the data file deletion CA runs, the CA reports the results both to the UI (through the secure client), AND to the MSI log file.
        /// This method logs the data file deletion results to the MSI log file.
        /// </summary>
        private void ReportDataFileDeletionToMsiLog(DirectoryTreeDeletionSummaryEntity summary, ILogger logger)
        {
            foreach (var deleteResult in summary.Results)
            {
                logger.AppendToLog(deleteResult.Message);
            }

            logger.AppendToLog($"Directory summary: Directories deleted {summary.DirectoryDeletionSuccessCount}, directory deletion failures {summary.DirectoryDeletionErrorCount}");
            logger.AppendToLog($"File summary: Files deleted {summary.FileDeletionSuccessCount}, file deletion failures {summary.FileDeletionErrorCount}");
        }

        private void PersistDataFileDeletionResults(DirectoryTreeDeletionSummaryEntity summary, string tempFilePath)
        {
            IFileSystemManager fileManager = new FileSystemManager();
            fileManager.DeleteFileIfExist(tempFilePath);

            IFileDataAccess fileDataAccess = new FileDataAccess();
            fileDataAccess.SaveEntity(tempFilePath, summary);
        }
    }
}
