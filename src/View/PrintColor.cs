/*
 * Pairs a System.Drawing Color with a description and a ColorPurpose tag. Each of the three has a
 * getter and a setter, so entries can be edited in place after construction. ColorPurpose values
 * run from Background 0 to Custom 5.
 */
using System.Drawing;

namespace qualelia.Client.View
{
    public enum ColorPurpose
    {
        Background = 0,
        Foreground = 1,
        Chart = 2,
        Grid = 3,
        Axis = 4,
        Custom = 5
    }

    public class PrintColor
    {
        private Color color;
        private string description;
        private ColorPurpose purpose;

        /// <summary>
        /// No argument is checked; a null description is stored as is.
        /// </summary>
        public PrintColor(string description, ColorPurpose purpose, Color color)
        {
            this.description = description;
            this.purpose = purpose;
            this.color = color;
        }

        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public ColorPurpose Purpose
        {
            get { return purpose; }
            set { purpose = value; }
        }
    }
}
