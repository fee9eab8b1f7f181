namespace Garvovex.RulesEngine
{
    /// <summary>
    /// Keys for the globals dictionary used in evaluation. Entries prefixed with @ name engine
    /// infrastructure rather than rule subjects.
    /// </summary>
    public static class GlobalKeys
    {
        public const string CONTEXT = "@context";
        public const string RULEREPOSITORY = "@ruleRepository";
        public const string ENGINE = "@engine";
        public const string CONFIGURATION = "@configuration";
        public const string ENVIRONMENT = "environment";
        public const string USER = "user";
        public const string RESOURCE = "resource";
        public const string NODE = "node";
        public const string SUBJECT = "subject";
    }
}
