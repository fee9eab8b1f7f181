/*
 * Named string keys: four carry an @ prefix, the same character as
 * RulesEngineConstants.CUSTOM_PROPERTY_PREFIX, and five are plain lower-case names.
 */
namespace Garvovex.RulesEngine
{
    public static class GlobalKeys
    {
        public const string Context = "@context";
        public const string RuleRepository = "@ruleRepository";
        public const string Engine = "@engine";
        public const string Configuration = "@configuration";
        public const string Environment = "environment";
        public const string USER = "user";
        public const string Resource = "resource";
        public const string NODE = "node";
        public const string SUBJECT = "subject";
    }
}
