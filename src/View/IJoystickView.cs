using System.Windows.Forms;

namespace qualelia.Client.View
{
    public interface IJoystickView
    {
        /// <summary>
        /// A capability check, separate from the active state.
        /// </summary>
        bool SupportsJoystick { get; }

        // To be implemented by joystick capable controls.
        bool JoystickActive { get; }
        void SetJoystickActive(bool bActive, bool bActivateLast);
    } 
}
