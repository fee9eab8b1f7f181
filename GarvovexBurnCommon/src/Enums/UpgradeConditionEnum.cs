namespace Garvovex.Burn.Common.Enums
{
    public enum UpgradeConditionEnum
    {
        SharedPersistenceVersion
    }
}
