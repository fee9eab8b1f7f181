namespace Garvovex.Burn.Common.Enums
{
    public enum DatabaseTypeEnum
    {
        NewDatabase,
        ExistingDatabase,
        DatabaseDump
    }
}
