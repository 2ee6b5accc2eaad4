/*
 * Chooses which view gets joystick input: picked automatically, the next or previous one relative
 * to a given view, or a named view.
 */
using System.Windows.Forms;

namespace qualelia.Client.View
{
    public interface IJoystickManager
    {
        void AutoSelectJoystickView();
        void ActivateNextJoystickView(IView currentView);
        void ActivatePrevJoystickView(IView currentView);
        void ActivateJoystickView(IView viewToActivate);
    }
}
