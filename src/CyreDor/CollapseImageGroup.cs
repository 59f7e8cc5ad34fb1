using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CyreDor
{
    /// <summary>
    /// Whether a CollapseImageGroup keeps the last clicked picture marked.
    /// </summary>
    public enum MultiSelectMode
    {
        /// <summary>Nothing stays marked.</summary>
        None,
        /// <summary>The last clicked picture is framed in RowSelectColor.</summary>
        Single
    }

    /// <summary>
    /// A captioned group of pictures in a CollapseImageGroup.
    /// </summary>
    public class ImageGroup
    {
        private string caption;
        private List<ImageButton> imageButtons = new List<ImageButton>();
        internal bool Collapsed = false;

        public ImageGroup(string caption)
        {
            this.caption = caption;
        }

        public List<ImageButton> ImageButtons
        {
            get { return imageButtons; }
        }

        internal string Caption
        {
            get { return caption; }
        }
    }

    /// <summary>
    /// Groups of pictures stacked from the top, each under a caption row; a click on a caption folds
    /// or unfolds its group, a click on a picture raises ButtonClick with that ImageButton as the
    /// sender. Captions are drawn in HeaderColor over a GridLineColor line, the picture under the
    /// pointer on RowTrackColor. A right click shows HeaderMenu on a caption, ItemMenu on a picture.
    /// </summary>
    public class CollapseImageGroup : ContainerListView
    {
        public event EventHandler ButtonClick;

        private const int CaptionHeight = 26;
        private const int CellSize = 44;
        private const int Gap = 8;
        private List<ImageGroup> imageGroups = new List<ImageGroup>();
        /// <summary>
        /// The caption (ImageGroup) or picture (ImageButton) under the pointer, and the one pressed.
        /// </summary>
        private object hoverPart = null;
        private object pressedPart = null;
        private ImageButton selectedButton = null;
        private ToolTip toolTip = new ToolTip();

        private Color headerColor = Color.Black;
        private Color gridLineColor = Color.WhiteSmoke;
        private Color rowTrackColor = Color.WhiteSmoke;
        private Color rowSelectColor = SystemColors.Highlight;
        private ContextMenu headerMenu = null;
        private ContextMenu itemMenu = null;
        private MultiSelectMode multiSelectMode = MultiSelectMode.None;

        public CollapseImageGroup()
        {
            BackColor = Color.White;
        }

        public List<ImageGroup> ImageGruops
        {
            get { return imageGroups; }
        }

        #region Look and menus
        public Color HeaderColor
        {
            get { return headerColor; }
            set { headerColor = value; Invalidate(); }
        }

        public Color GridLineColor
        {
            get { return gridLineColor; }
            set { gridLineColor = value; Invalidate(); }
        }

        public Color RowTrackColor
        {
            get { return rowTrackColor; }
            set { rowTrackColor = value; Invalidate(); }
        }

        public Color RowSelectColor
        {
            get { return rowSelectColor; }
            set { rowSelectColor = value; Invalidate(); }
        }

        public ContextMenu HeaderMenu
        {
            get { return headerMenu; }
            set { headerMenu = value; }
        }

        public ContextMenu ItemMenu
        {
            get { return itemMenu; }
            set { itemMenu = value; }
        }

        public MultiSelectMode MultiSelectMode
        {
            get { return multiSelectMode; }
            set { multiSelectMode = value; selectedButton = null; Invalidate(); }
        }
        #endregion

        #region List-view designer properties
        // 列表视图的设计器属性: this view has no columns, sorting, label editing or item images, so
        // these only keep what the designer sets.
        private bool bCompareSort = false;
        private bool sortAsc = true;
        private bool sortEnable = false;
        private bool labelEdit = false;
        private Color columnSortColor = Color.Gainsboro;
        private Color columnTrackColor = Color.WhiteSmoke;
        private ColumnHeaderStyle headerStyle = ColumnHeaderStyle.None;
        private ImageList smallImageList = null;
        private ImageList stateImageList = null;

        public bool BCompareSort
        {
            get { return bCompareSort; }
            set { bCompareSort = value; }
        }

        public bool SortAsc
        {
            get { return sortAsc; }
            set { sortAsc = value; }
        }

        public bool SortEnable
        {
            get { return sortEnable; }
            set { sortEnable = value; }
        }

        public bool LabelEdit
        {
            get { return labelEdit; }
            set { labelEdit = value; }
        }

        public Color ColumnSortColor
        {
            get { return columnSortColor; }
            set { columnSortColor = value; }
        }

        public Color ColumnTrackColor
        {
            get { return columnTrackColor; }
            set { columnTrackColor = value; }
        }

        public ColumnHeaderStyle HeaderStyle
        {
            get { return headerStyle; }
            set { headerStyle = value; }
        }

        public ImageList SmallImageList
        {
            get { return smallImageList; }
            set { smallImageList = value; }
        }

        public ImageList StateImageList
        {
            get { return stateImageList; }
            set { stateImageList = value; }
        }
        #endregion

        /// <summary>
        /// Every caption and picture with its rectangle, scrolled; height is the unscrolled total.
        /// Pictures fill rows of as many CellSize cells as fit beside the scrollbar.
        /// </summary>
        private List<KeyValuePair<Rectangle, object>> Arrange(out int height)
        {
            List<KeyValuePair<Rectangle, object>> parts = new List<KeyValuePair<Rectangle, object>>();
            int width = ClientRectangle.Width - vscrollBar.Width;
            int columns = Math.Max(1, (width - 2 * Gap) / CellSize);
            int y = -vscrollBar.Value;
            foreach (ImageGroup group in imageGroups)
            {
                parts.Add(new KeyValuePair<Rectangle, object>(new Rectangle(0, y, width, CaptionHeight), group));
                y += CaptionHeight;
                if (group.Collapsed)
                    continue;
                for (int i = 0; i < group.ImageButtons.Count; i++)
                {
                    Rectangle cell = new Rectangle(Gap + i % columns * CellSize, y + Gap / 2 + i / columns * CellSize, CellSize, CellSize);
                    parts.Add(new KeyValuePair<Rectangle, object>(cell, group.ImageButtons[i]));
                }
                y += (group.ImageButtons.Count + columns - 1) / columns * CellSize + Gap;
            }
            height = y + vscrollBar.Value;
            return parts;
        }

        private object PartAt(int x, int y)
        {
            int height;
            foreach (KeyValuePair<Rectangle, object> part in Arrange(out height))
            {
                if (part.Key.Contains(x, y)) return part.Value;
            }
            return null;
        }

        protected override void DrawRows(Graphics g, Rectangle r)
        {
            int height;
            List<KeyValuePair<Rectangle, object>> parts = Arrange(out height);
            if (rowsHeight != height)
            {
                rowsHeight = height;
                AdjustScrollbars();
            }
            foreach (KeyValuePair<Rectangle, object> part in parts)
            {
                Rectangle rect = part.Key;
                ImageGroup group = part.Value as ImageGroup;
                if (group != null)
                {
                    // A triangle pointing right while folded, down while open.
                    int cx = rect.Left + Gap + 4;
                    int cy = rect.Top + rect.Height / 2;
                    Point[] arrow = group.Collapsed
                        ? new Point[] { new Point(cx - 2, cy - 4), new Point(cx + 2, cy), new Point(cx - 2, cy + 4) }
                        : new Point[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
                    using (SolidBrush brush = new SolidBrush(ForeColor))
                        g.FillPolygon(brush, arrow);
                    using (SolidBrush brush = new SolidBrush(headerColor))
                    using (StringFormat sf = new StringFormat())
                    {
                        sf.LineAlignment = StringAlignment.Center;
                        g.DrawString(group.Caption, Font, brush, new RectangleF(rect.Left + Gap + 12, rect.Top, rect.Width - Gap - 12, rect.Height), sf);
                    }
                    using (Pen pen = new Pen(gridLineColor))
                        g.DrawLine(pen, rect.Left + Gap, rect.Bottom - 1, rect.Right - Gap, rect.Bottom - 1);
                    continue;
                }
                ImageButton button = (ImageButton)part.Value;
                if (button == hoverPart)
                {
                    using (SolidBrush brush = new SolidBrush(rowTrackColor))
                        g.FillRectangle(brush, rect);
                }
                Rectangle picture = Rectangle.Inflate(rect, -4, -4);
                if (button.Image != null)
                {
                    g.DrawImage(button.Image, picture);
                }
                g.DrawRectangle(Pens.Gainsboro, picture);
                if (multiSelectMode == MultiSelectMode.Single && button == selectedButton)
                {
                    using (Pen pen = new Pen(rowSelectColor, 2f))
                        g.DrawRectangle(pen, Rectangle.Inflate(rect, -2, -2));
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressedPart = PartAt(e.X, e.Y);
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu menu = pressedPart is ImageGroup ? headerMenu : pressedPart is ImageButton ? itemMenu : null;
                if (menu != null) menu.Show(this, e.Location);
            }
        }

        /// <summary>
        /// A left press and release on the same caption folds or unfolds it; on the same picture
        /// raises ButtonClick.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            object part = PartAt(e.X, e.Y);
            object pressed = pressedPart;
            pressedPart = null;
            if (e.Button != MouseButtons.Left || part == null || part != pressed)
                return;
            ImageGroup group = part as ImageGroup;
            if (group != null)
            {
                group.Collapsed = !group.Collapsed;
            }
            else
            {
                selectedButton = (ImageButton)part;
                if (ButtonClick != null)
                {
                    ButtonClick(part, EventArgs.Empty);
                }
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            object part = PartAt(e.X, e.Y);
            if (part != hoverPart)
            {
                hoverPart = part;
                ImageButton button = part as ImageButton;
                toolTip.SetToolTip(this, button == null ? "" : button.Tip);
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverPart = null;
            Invalidate();
        }
    }
}
