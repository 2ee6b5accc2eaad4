using System;
using System.Windows.Forms;

namespace qualelia.Client.View
{
    /// <summary>
    /// This class encapsulates shortcuts.
    /// </summary>
    public class Shortcut
    {
        /// <summary>
        /// The key for the shortcut, for example Keys.Home
        /// </summary>
        public Keys Key;
        /// <summary>
        /// The handler handling the shortcut
        /// </summary>
        public EventHandler Handler;
        /// <summary>
        /// The display name of the shortcut, for example "Toggle PA view joystick mode"
        /// </summary>
        public string DisplayName;
        /// <summary>
        /// A tag that will be registered with the shortcut and included
        /// when including it to the shortcut manager or the <see cref="IViewPreferencesNode.OnUserShortcutCollision"/> event
        /// </summary>
        public object Tag;

        /// <summary>
        /// Inside qualelia.Client.View this class hides System.Windows.Forms.Shortcut. A file that
        /// imports both namespaces from outside must qualify the name. This constructor leaves Key
        /// as Keys.None and every other field null.
        /// </summary>
        public Shortcut()
        {
        }

        /// <summary>
        /// Passes on a null Tag.
        /// </summary>
        public Shortcut(Keys key, EventHandler handler, string displayName)
            : this(key, handler, displayName, null)
        {
        }

        /// <summary>
        /// The fields stay public, so a shortcut object can still be changed after it has been
        /// handed to the manager.
        /// </summary>
        public Shortcut(Keys key, EventHandler handler, string displayName, object tag)
        {
            this.Key = key;
            this.Handler = handler;
            this.DisplayName = displayName;
            this.Tag = tag;
        }
    }

    /// <summary>
    /// This interface provides functions to register shortcuts
    /// in framework-controlled scope.
    /// </summary>
    public interface IShortcutManager
    {
        /// <summary>
        /// Registers the specified shortcut.
        /// </summary>
        /// <param name="shortcut">Shortcut to register</param>
        /// <returns>True if successful, false if shortcut sequence already registered</returns>
        bool RegisterShortcut(Shortcut shortcut);

        /// <summary>
        /// Removes a shortcut from the framework.
        /// </summary>
        /// <param name="shortcut">Shortcut to remove</param>
        /// <returns>True if successful, false if the shortcut could not be found</returns>
        bool UnregisterShortcut(Shortcut shortcut);

        /// <summary>
        /// Gets the registered shortcut for the specified key.
        /// </summary>
        /// <param name="key">Key of the shortcut to get</param>
        /// <returns>The shortcut or null if not found</returns>
        Shortcut GetRegisteredShortcut(Keys key);
    }
}
