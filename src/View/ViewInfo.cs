/*
 * Immutable description of a view type: a type string, a display name, and small and large images.
 * All are set by the constructor and have getters only. The images are kept by reference, so
 * disposing them elsewhere affects this object.
 */
using System;
using System.Drawing;

namespace qualelia.Client.View
{
    public class ViewInfo
    {
        private string type;
        private string displayName;
        private Image smallImage;
        private Image largeImage;

        public ViewInfo(string type, string displayName, Image small, Image large)
        {
            this.type = type;
            this.displayName = displayName;
            this.smallImage = small;
            this.largeImage = large;
        }

        public string Type
        {
            get { return type; }
        }

        public string DisplayName
        {
            get { return displayName; }
        }

        public Image SmallImage
        {
            get { return smallImage; }
        }

        public Image LargeImage
        {
            get { return largeImage; }
        }
    }
}
