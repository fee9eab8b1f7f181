using System;

namespace Garvovex.RulesEngine
{
    /// <summary>
    /// Specifies whether a property is SecurityAccessible
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class SecurityAccessibleAttribute : Attribute
    {
    }
}
