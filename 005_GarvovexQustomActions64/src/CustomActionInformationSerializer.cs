/*
 * Saves and loads a list of pairs, each joining a service startup enum value to a message string,
 * at a given file path through FileDataAccess. No state is kept between calls, since each method
 * builds its own FileDataAccess, so saving and loading need no set order.
 */
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using System.Collections.Generic;
using Garvovex.Burn.Common;

namespace Garvovex.QustomActions64
{
    public class CustomActionInformationSerializer
    {
        public List<SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>> DeserializeExceptionMessage(string path)
        {
            IFileDataAccess fileDataAccess = new FileDataAccess();

            var customActionInformation = fileDataAccess.LoadEntity<List<SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>>>(path);

            return customActionInformation;
        }

        public void SerializeExceptionMessages(string serializationFilePath, List<SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>> errorMessages)
        {
            IFileDataAccess fileDataAccess = new FileDataAccess();

            fileDataAccess.SaveEntity(serializationFilePath, errorMessages);
        }
    }
}
