/*
 * Fixed names used in rule parsing: the resourcetype and empty keywords, the names HasPrivilege,
 * IsOwned and IsAnonymous, the NONE directory value and the anonymous prefix.
 */
namespace Garvovex.RulesEngine.RuleParsing
{
    public static class RuleParsingConstants
    {
        public const string RESOURCE_TYPE = "resourcetype";
        public const string EMPTY = "empty";
        public const string HAS_PRIVILEGE = "HasPrivilege";
        public const string IS_OWNED = "IsOwned";
        public const string IS_ANONYMOUS = "IsAnonymous";
        public const string NO_USERDIRECTORY = "NONE";
        public const string ANONYMOUS_USER_PREFIX = "anonymous";
    }
}
