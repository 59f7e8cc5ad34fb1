using System;
using System.Drawing;
using System.Windows.Forms;
using CyreDor.Base;

namespace CyreDor
{
    /// <summary>
    /// A ContainerView whose rows can be taller than the view, with a vertical scrollbar on the right.
    /// Subclasses draw their rows shifted up by vscrollBar.Value. The bar repaints the view when it
    /// moves, and the mouse wheel moves it.
    /// </summary>
    public class ContainerListView : ContainerView
    {
        /// <summary>
        /// Height reserved above the rows (for headers); the scrollbar starts below it.
        /// </summary>
        protected int headerBuffer = 0;
        protected VScrollBar vscrollBar;
        /// <summary>
        /// Height of all rows, unscrolled. The base AdjustScrollbars shows the bar when it exceeds
        /// the visible height.
        /// </summary>
        protected int rowsHeight = 0;

        public ContainerListView()
        {
            vscrollBar = new VScrollBar();
            vscrollBar.SmallChange = 20;
            vscrollBar.Hide();
            vscrollBar.ValueChanged += new EventHandler(vscrollBar_ValueChanged);
            this.Controls.Add(vscrollBar);
        }

        private void vscrollBar_ValueChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Lays the bar along the right edge below headerBuffer. It is shown while rowsHeight is
        /// taller than that space, and hidden (back at 0) otherwise.
        /// </summary>
        protected virtual void AdjustScrollbars()
        {
            int visible = this.ClientRectangle.Height - headerBuffer;
            vscrollBar.SetBounds(this.ClientRectangle.Right - vscrollBar.Width, this.ClientRectangle.Top + headerBuffer, vscrollBar.Width, visible);
            if (visible > 0 && rowsHeight > visible)
            {
                vscrollBar.Maximum = rowsHeight;
                vscrollBar.LargeChange = visible;
                vscrollBar.Show();
            }
            else
            {
                vscrollBar.Hide();
                vscrollBar.Value = 0;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AdjustScrollbars();
        }

        /// <summary>
        /// Takes focus so that the wheel reaches the view.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!vscrollBar.Visible)
                return;
            // The highest Value a scrollbar reaches by itself is Maximum - LargeChange + 1.
            int value = vscrollBar.Value - e.Delta / 120 * vscrollBar.SmallChange;
            int max = vscrollBar.Maximum - vscrollBar.LargeChange + 1;
            vscrollBar.Value = Math.Max(0, Math.Min(max, value));
        }
    }
}
