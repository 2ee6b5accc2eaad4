/*
 * Lets a control report whether it can apply its state to preferences, and then apply it.
 */
using System.Windows.Forms;

namespace qualelia.Client.View
{
    public interface IApplyToPreferencesControl
    {
        void ApplyToPreferences();

        bool CanApplyToPreferences();
    }
}
