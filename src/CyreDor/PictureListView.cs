/*
 * Shows a scrollable grid of picture cells that the user can hover over and select. ImageButton
 * holds one cell's picture, text, tip and caller's tag, and PictureListView keeps these cells in a
 * list laid out row by row, Columns wide. DrawRows and ButtonAt use the same layout arithmetic,
 * shifted by the vertical scrollbar value. DrawRows turns an index into a cell rectangle, and
 * ButtonAt turns a pointer position back into an index. The mouse handlers store the hovered and
 * selected cells in fields, and painting reads those fields to draw the highlight and the
 * selection frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CyreDor
{
    /// <summary>
    /// A picture cell of a PictureListView or a CollapseImageGroup: the picture, its text, the tip
    /// shown under the pointer, and any object the caller ties to it.
    /// </summary>
    public class ImageButton
    {
        private Image image = null;
        private string text = "";
        private string tip = "";
        private object tag = null;

        public ImageButton()
        {
        }

        public ImageButton(Image image, string text, string tip)
        {
            this.image = image;
            this.text = text;
            this.tip = tip;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public string Tip
        {
            get { return tip; }
            set { tip = value; }
        }

        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
    }

    /// <summary>
    /// A grid of picture cells, ItemWidth x ItemHeight each, filled left to right and scrolled
    /// vertically. A press on a cell selects it before Click is raised, so a Click handler reads the
    /// new SelectedImageButton; a press between cells selects nothing and raises no Click.
    /// </summary>
    public class PictureListView : ContainerListView
    {
        private List<ImageButton> imageButtons = new List<ImageButton>();
        private ImageButton selectedImageButton = null;
        private ImageButton hoverImageButton = null;
        private int itemWidth = 100;
        private int itemHeight = 86;
        private bool pressedOnButton = false;
        private ToolTip toolTip = new ToolTip();

        public PictureListView()
        {
            BackColor = Color.White;
        }

        /// <summary>
        /// Returns the live list. Adding or removing buttons does not repaint by itself, and the
        /// new total row height is only taken up at the next DrawRows.
        /// </summary>
        public List<ImageButton> ImageButtons
        {
            get { return imageButtons; }
        }

        public ImageButton SelectedImageButton
        {
            get { return selectedImageButton; }
            set
            {
                selectedImageButton = value;
                Invalidate();
            }
        }

        public int ItemWidth
        {
            get { return itemWidth; }
            set
            {
                itemWidth = value;
                Invalidate();
            }
        }

        public int ItemHeight
        {
            get { return itemHeight; }
            set
            {
                itemHeight = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Room is always kept for the scrollbar, so showing it does not change the columns.
        /// </summary>
        private int Columns
        {
            // With a client width of 420, a scrollbar 17 wide and itemWidth 100, (420 - 17) / 100
            // gives 4 columns. A view narrower than one cell still gets 1 column.
            get { return Math.Max(1, (ClientRectangle.Width - vscrollBar.Width) / itemWidth); }
        }

        private ImageButton ButtonAt(int x, int y)
        {
            // Points to the right of the last full column fall outside every cell.
            if (x < 0 || y < 0 || x >= Columns * itemWidth)
                return null;
            // With 4 columns, itemHeight 86, no scroll and the pointer at (250, 100), this gives
            // row 1, column 2, index 6. An index past the last button, in an unfilled last row,
            // yields null.
            int i = (y + vscrollBar.Value) / itemHeight * Columns + x / itemWidth;
            return i < imageButtons.Count ? imageButtons[i] : null;
        }

        protected override void DrawRows(Graphics g, Rectangle r)
        {
            int columns = Columns;
            // Rows are rounded up, so 9 buttons in 4 columns give 3 rows, 258 pixels.
            // AdjustScrollbars is only called when this total changes.
            int height = (imageButtons.Count + columns - 1) / columns * itemHeight;
            if (rowsHeight != height)
            {
                rowsHeight = height;
                AdjustScrollbars();
            }
            for (int i = 0; i < imageButtons.Count; i++)
            {
                ImageButton button = imageButtons[i];
                Rectangle cell = new Rectangle(r.Left + i % columns * itemWidth, r.Top + i / columns * itemHeight - vscrollBar.Value, itemWidth, itemHeight);
                if (button == hoverImageButton)
                {
                    // The hover fill is drawn first so that the picture and both frames paint over
                    // it.
                    g.FillRectangle(Brushes.AliceBlue, cell);
                }
                Rectangle picture = Rectangle.Inflate(cell, -6, -6);
                if (button.Image != null)
                {
                    g.DrawImage(button.Image, picture);
                }
                g.DrawRectangle(Pens.Gainsboro, picture);
                if (button == selectedImageButton)
                {
                    // The selection frame sits 3 pixels in, between the cell edge and the
                    // picture's frame 6 pixels in.
                    using (Pen pen = new Pen(Color.DodgerBlue, 2f))
                        g.DrawRectangle(pen, Rectangle.Inflate(cell, -3, -3));
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ImageButton button = ButtonAt(e.X, e.Y);
            // Remembered for OnClick, which WinForms raises after MouseDown. A press between cells
            // leaves the current selection unchanged.
            pressedOnButton = button != null;
            if (button != null) SelectedImageButton = button;
        }

        protected override void OnClick(EventArgs e)
        {
            if (pressedOnButton) base.OnClick(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ImageButton button = ButtonAt(e.X, e.Y);
            // The tip and the repaint change only when the pointer crosses into another cell or
            // off all cells, not on every move.
            if (button != hoverImageButton)
            {
                hoverImageButton = button;
                toolTip.SetToolTip(this, button == null ? "" : button.Tip);
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Without this, the last hovered cell would stay highlighted after the pointer leaves
            // the control.
            hoverImageButton = null;
            Invalidate();
        }
    }
}
