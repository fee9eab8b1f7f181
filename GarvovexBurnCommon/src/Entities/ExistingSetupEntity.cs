using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Entities
{
    public class ExistingSetupEntity
    {
        public bool RepositoryRoleIsCentral { get; set; }
        public bool ServicesAreRunning { get; set; }
        public RimNodeTypeEnum RimNodeType { get; set; }
        public DestinationEntity DestinationEntity { get; set; }
        public string ExistingUserName { get; set; }
    }
}
