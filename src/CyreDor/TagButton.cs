using System;
using System.Collections.Generic;

namespace CyreDor
{
    /// <summary>
    /// One tag of a TagListView: its text, an optional count drawn after it in brackets ("" for
    /// none), and whether it is shown and selected.
    /// </summary>
    public class TagButton
    {
        private string text = "";
        private string num = "";
        private bool visible = true;
        private bool selected = false;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public string Num
        {
            get { return num; }
            set { num = value; }
        }

        /// <summary>
        /// A hidden tag takes no room and cannot be clicked.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }
    }

    /// <summary>
    /// The tags of a TagListView, in drawing order.
    /// </summary>
    public class TagCollection
    {
        private List<TagButton> tagButtons = new List<TagButton>();

        public List<TagButton> TagButtons
        {
            get { return tagButtons; }
        }
    }
}
