/*
 * Engine-wide constants; both ALL_ values are uint.MaxValue widened to long, 0xFFFFFFFF, so only
 * the low 32 bits are set.
 */
namespace Garvovex.RulesEngine
{
    internal static class RulesEngineConstants
    {
        public const string CUSTOM_PROPERTY_PREFIX = "@";
        public const long ALL_CONTEXTS = unchecked((long)uint.MaxValue);
        public const long ALL_ACTIONS = unchecked((long)uint.MaxValue);
    }
}
