using System.Collections.Generic;

namespace qualelia.Client.View
{
    /// <summary>
    /// This interface can be used with classes derived from <see cref="IView2">IView2</see>
    /// to realize command interface functionality qualelia.Client uses for communication between
    /// layout trees and similar commanding Views
    /// </summary>
    public interface ICommandableView
    {
        /// <summary>
        /// List of supported commands.
        /// </summary>
        ViewCommandType SupportedCommandTypes { get; }

        /// <summary>
        /// Implementors then handle the command
        /// </summary>
        /// <param name="command">Command describing what the view shall do</param>
        void ExecuteCommand(IViewCommand command);
    }
}
