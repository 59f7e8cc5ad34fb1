using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CyreDor.Base;

namespace CyreDor.ControlContainer
{
    /// <summary>
    /// The list a DropDownListView drops down when it hosts no control: one row per visible item,
    /// with the owner's icon column, scrolling past twelve rows. The row under the pointer is
    /// hovered; releasing the button on a row picks its item.
    /// </summary>
    public class DropDownItemContainer : ContainerListView, IDropDownContainer
    {
        private const int MaxRows = 12;
        private DropDownListView owner;

        public DropDownItemContainer(DropDownListView owner)
        {
            this.owner = owner;
            BackColor = Color.White;
            borderstyle = BorderStyle.None;
        }

        private int RowHeight
        {
            get
            {
                int h = Font.Height + 8;
                if (owner.SmallImageList != null) h = Math.Max(h, owner.SmallImageList.ImageSize.Height + 4);
                return h;
            }
        }

        private List<DropDownListItem> VisibleItems()
        {
            List<DropDownListItem> rows = new List<DropDownListItem>();
            foreach (DropDownListItem item in owner.Items)
            {
                if (item.Visible) rows.Add(item);
            }
            return rows;
        }

        /// <summary>
        /// The given width, and the height of the visible rows (at least one, at most twelve).
        /// </summary>
        public Size CalculateContainerSize(Size controlSize)
        {
            int rows = Math.Max(1, Math.Min(MaxRows, VisibleItems().Count));
            return new Size(controlSize.Width, rows * RowHeight);
        }

        private DropDownListItem ItemAt(MouseEventArgs e)
        {
            List<DropDownListItem> rows = VisibleItems();
            int i = (e.Y + vscrollBar.Value) / RowHeight;
            if (e.Y < 0 || e.X < 0 || e.X >= Width || i >= rows.Count) return null;
            return rows[i];
        }

        protected override void DrawRows(Graphics g, Rectangle r)
        {
            List<DropDownListItem> rows = VisibleItems();
            int rowHeight = RowHeight;
            if (rowsHeight != rows.Count * rowHeight)
            {
                rowsHeight = rows.Count * rowHeight;
                AdjustScrollbars();
            }
            int width = r.Width - (vscrollBar.Visible ? vscrollBar.Width : 0);
            for (int i = 0; i < rows.Count; i++)
            {
                Rectangle row = new Rectangle(r.Left, r.Top + i * rowHeight - vscrollBar.Value, width, rowHeight);
                if (row.Bottom >= r.Top && row.Top <= r.Bottom) DrawItem(g, rows[i], row);
            }
        }

        private void DrawItem(Graphics g, DropDownListItem item, Rectangle row)
        {
            if (item.Hovered)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(229, 243, 255)))
                    g.FillRectangle(brush, row);
                g.DrawRectangle(Pens.LightSteelBlue, row.Left, row.Top, row.Width - 1, row.Height - 1);
            }
            else if (item.Selected)
            {
                g.FillRectangle(Brushes.WhiteSmoke, row);
            }
            int left = row.Left + 2;
            if (owner.IconAreaWidth > 0)
            {
                owner.DrawItemIcon(g, item, new Rectangle(left, row.Top, owner.IconAreaWidth, row.Height));
                left += owner.IconAreaWidth;
            }
            RectangleF textArea = new RectangleF(left + 2, row.Top, Math.Max(0, row.Right - left - 6), row.Height);
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(owner.ForeColor))
            {
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                if (!string.IsNullOrEmpty(item.SubTitle))
                {
                    sf.Alignment = StringAlignment.Far;
                    g.DrawString(item.SubTitle, Font, Brushes.Gray, textArea, sf);
                }
                sf.Alignment = item.TextAlign == HorizontalAlignment.Center ? StringAlignment.Center
                    : item.TextAlign == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
                g.DrawString(item.Text, Font, brush, textArea, sf);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SetHovered(ItemAt(e));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHovered(null);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            DropDownListItem item = ItemAt(e);
            if (item != null) item.Pressed = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            DropDownListItem item = ItemAt(e);
            foreach (DropDownListItem it in owner.Items)
            {
                it.Pressed = false;
            }
            SetHovered(null);
            if (item != null) owner.PickItem(item);
        }

        private void SetHovered(DropDownListItem hovered)
        {
            bool changed = false;
            foreach (DropDownListItem item in owner.Items)
            {
                if (item.Hovered != (item == hovered))
                {
                    item.Hovered = item == hovered;
                    changed = true;
                }
            }
            if (changed) Invalidate();
        }
    }
}
