namespace Garvovex.Logging.Common
{
    /// <summary>
    /// Implemented here through ActionableObject; Activate and Deactivate each return true when the
    /// object is already in the requested state.
    /// </summary>
    public interface IActionable
    {
        /// <summary>
        /// Activates/starts if necessary, and enters the mode of operation. Behavior depends on the way this interface is implemented.
        /// </summary>
        /// <returns>true if successful, false otherwise.</returns>
        bool Activate();

        /// <summary>
        /// Deactivates/stops if necessary, and exits the mode of operation. Behavior depends on the way this interface is implemented.
        /// </summary>
        /// <returns>true if successful, false otherwise.</returns>
        bool Deactivate();

        /// <summary>
        /// Returns true is the object is active, false otherwise.
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Used to setup the object acitivation level from the Logger
        /// </summary>
        QL_ACTIONABLE_LEVEL ActionableLevel { set; get; }
    }
}
