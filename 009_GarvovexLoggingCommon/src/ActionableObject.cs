/*
 * Base for components that are switched on and off: instances start inactive with ActionableLevel
 * QL_SECONDARY_LEVEL, and Activate and Deactivate only set IsActive and return true, so the
 * overrides shown call them last.
 */
namespace Garvovex.Logging.Common
{
    public abstract class ActionableObject : IActionable
    {
        protected ActionableObject()
        {
            IsActive = false;
            ActionableLevel = QL_ACTIONABLE_LEVEL.QL_SECONDARY_LEVEL;
        }

        public virtual bool Activate()
        {
            IsActive = true;
            return true;
        }

        public virtual bool Deactivate()
        {
            IsActive = false;
            return true;
        }

        public bool IsActive { get; private set; }
        public QL_ACTIONABLE_LEVEL ActionableLevel { get; set; }
    }
}
