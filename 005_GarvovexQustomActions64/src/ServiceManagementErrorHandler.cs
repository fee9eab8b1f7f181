/*
 * Records a failed service start in a shared file under the common application data folder. It
 * reads the existing list of (startup enum, message) pairs, adds the new pair unless an identical
 * one is already there, and writes the list back. Then it sets the file's permissions for the
 * given user SID. Any read failure is treated as having no earlier messages. A write failure is
 * logged together with the messages and is not rethrown. Permissions are applied even when the
 * message was a duplicate or could not be written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.QustomActions64
{
    public class ServiceManagementErrorHandler
    {
        private readonly ILogger _logger;

        public ServiceManagementErrorHandler(ILogger logger)
        {
            _logger = logger;
        }

        public void HandleError(HandleServiceStartResult handleServiceStartResult, string userSid)
        {
            var customActionCommunicator = new CustomActionInformationSerializer();
            var serializationFilePath = GetSerializationFilePath();
            var errorMessages = new List<SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>>();
            // The empty list is passed in and comes back unchanged when nothing could be read, so
            // the later Any/Add always have a list to work on.
            errorMessages = DeserializeExistingFile(errorMessages, customActionCommunicator, serializationFilePath);

            var serializableKeyValuePair =
                new SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>
                {
                    Key = handleServiceStartResult.MsiServiceStartupEnum,
                    Value = handleServiceStartResult.Exception.Message
                };
            SerializeErrorMessages(errorMessages, serializableKeyValuePair, customActionCommunicator,
                serializationFilePath);

            var filePermissionManager = new FilePermissionManager();
            // Runs after the write, and runs even when nothing new was written.
            filePermissionManager.SetFilePermissions(_logger, serializationFilePath, userSid);
        }

        private List<SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>> DeserializeExistingFile(
            List<SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>> errorMessages,
            CustomActionInformationSerializer customActionCommunicator, string serializationFilePath)
        {
            try
            {
                errorMessages =
                    customActionCommunicator.DeserializeExceptionMessage(serializationFilePath);
                _logger.AppendToLog($"Existing messages detected.");
            }
            catch (Exception)
            {
                _logger.AppendToLog($"No existing messages could be found on the machine.");
            }
            return errorMessages;
        }

        private void SerializeErrorMessages(
            List<SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>> errorMessages,
            SerializableKeyValuePairEntity<MsiServiceStartupEnum, string> serializableKeyValuePair,
            CustomActionInformationSerializer customActionCommunicator, string serializationFilePath)
        {
            // A pair counts as a duplicate only when both the enum and the message text match
            // exactly; the same enum with a different message is added as a second entry.
            if (!errorMessages.Any(
                x =>
                    x.Key == serializableKeyValuePair.Key && x.Value == serializableKeyValuePair.Value))
            {
                errorMessages.Add(serializableKeyValuePair);
                SerializeErrorMessages(customActionCommunicator, serializationFilePath, errorMessages);
                _logger.AppendToLog(
                    $"The message '{serializableKeyValuePair.Value}' was written to entry {serializableKeyValuePair.Key} in the file {serializationFilePath}");
            }
            else
            {
                _logger.AppendToLog($"This message already exists.");
            }
        }

        /// <summary>
        /// Overload of the method above, told apart by the order of its parameters; it does the
        /// actual write.
        /// </summary>
        private void SerializeErrorMessages(CustomActionInformationSerializer customActionCommunicator,
            string serializationFilePath,
            List<SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>> errorMessages)
        {
            try
            {
                customActionCommunicator.SerializeExceptionMessages(serializationFilePath, errorMessages);
            }
            catch (Exception Ex)
            {
                _logger.AppendToLog($"Failed to write exception information to path {serializationFilePath}");
                _logger.AppendToLog("Error messages:");
                foreach (var errorMessage in errorMessages)
                {
                    _logger.AppendToLog($"{errorMessage.Key} : {errorMessage.Value}");
                }
                _logger.AppendToLog(Ex.ToString());
            }
        }

        public string GetSerializationFilePath()
        {
            var commonApplicationDataPath =
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            // Plain string concatenation with no Path.Combine, so any path separators must come
            // from the two constants.
            var serializationFilePath = commonApplicationDataPath + FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR +
                                        FileConstants.SERVICE_STARTUP_RESULTS_FILE_NAME;
            return serializationFilePath;
        }
    }
}
