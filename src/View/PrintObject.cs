/*
 * One printable item: a print command, an optional Guid and a display name. ToCommmandInfo turns
 * it into the object array that goes with the command, which is empty when there is no Guid.
 */
using System;

namespace qualelia.Client.View
{
    public class PrintObject
    {
        public PrintCommand command;
        public Guid id;
        public string displayName;

        public PrintObject(PrintCommand command, Guid id, string displayName)
        {
            this.command = command;
            this.id = id;
            this.displayName = displayName;
        }

        public PrintObject(PrintCommand command, string displayName)
        {
            this.command = command;
            // Guid.Empty marks that no Guid was given.
            this.id = Guid.Empty;
            this.displayName = displayName;
        }

        public PrintCommand Command
        {
            get { return command; }
        }

        public Guid Id
        {
            get { return id; }
        }

        public string DisplayName
        {
            get { return displayName; }
        }

        public object[] ToCommmandInfo()
        {
            // A Guid.Empty id gives an empty array; otherwise the result is a one-element array
            // holding the boxed Guid. Passing Guid.Empty to the first constructor also gives an
            // empty array.
            if (Id == Guid.Empty)
                return new object[0];

            return new object[] { Id };
        }
    }
}
