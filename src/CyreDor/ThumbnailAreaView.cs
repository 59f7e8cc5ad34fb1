/*
 * Shows BackgroundImage scaled to fit, with a red frame for selectRect, which is kept in image
 * pixels and converted to screen pixels on each paint using the fit scale rate. A press inside the
 * frame starts a drag that moves it by the pointer's travel, and a press elsewhere recenters it on
 * the press point. Either raises SelectRectChange when a coordinate changes. Mouse handling relies
 * on rectArea, imageArea and rate from the last OnPaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyreDor
{
    public class ThumbnailAreaView : Control
    {
        public event EventHandler SelectRectChange;
        /// <summary>
        /// Selection in image pixels; rectArea holds its screen form from the last paint.
        /// </summary>
        private Rectangle selectRect;
        private Rectangle rectArea;
        private Rectangle imageArea;
        /// <summary>
        /// Screen pixels per image pixel, set on each paint.
        /// </summary>
        private float rate = 1f;
        private bool dragRect = false;
        private int dragStartPx = 0;
        private int dragStartPy = 0; 

        public Rectangle SelectRect
        {
            get
            {
                return selectRect;
            }
            set
            {
                selectRect = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            Image image = this.BackgroundImage;
            if (image == null)
                return;
            float rateX = this.ClientRectangle.Width * 1f / image.Width;
            float rateY =  this.ClientRectangle.Height * 1f / image.Height;
            // The smaller ratio makes the whole image fit. Example: a 200 by 100 client and an 800
            // by 200 image give ratios 0.25 and 0.5, so rate is 0.25, the fit is 200 by 50, and
            // imageArea is (2, 27, 196, 46).
            rate = rateX < rateY ? rateX : rateY;
            int w = (int)(image.Width * rate);
            int h = (int)(image.Height * rate);
            imageArea = new Rectangle(ClientRectangle.Width/2 - w/2 + 2, ClientRectangle.Height/2-h/2 + 2, w-4, h-4);
            g.DrawRectangle(Pens.Black, imageArea);
            // The frame is inset 2 px on each side. Example at rate 0.25: selectRect (400, 0, 200,
            // 100) becomes (104, 29, 46, 21).
            rectArea = new Rectangle(imageArea.Left + (int)(selectRect.X * rate) + 2, imageArea.Top + (int)(selectRect.Y * rate) + 2, (int)(selectRect.Width * rate) - 4, (int)(selectRect.Height * rate) - 4);
            using (Pen selectPen = new Pen(Color.Red, 2f))
                g.DrawRectangle(selectPen, rectArea);
        }
        
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragRect)
            {
                // Movement counts only while the pointer is inside the frame; moves outside it are
                // ignored and do not update the drag start.
                if (MouseInSelectRect(e))
                {
                    int dx = e.X - dragStartPx;
                    int dy = e.Y - dragStartPy;
                    // Dividing by rate turns screen travel into image pixels. Example: rate 0.25
                    // and dx 3 give 12.
                    int cx = selectRect.X + (int)(dx * 1f / rate);
                    int cy = selectRect.Y + (int)(dy * 1f / rate);
                    bool changeRect = false;
                    // Each axis is checked on its own; a move that would put X at or below 0, or
                    // at or past the image width minus the selection width, is dropped on that
                    // axis only.
                    if (cx > 0 && cx < BackgroundImage.Width - selectRect.Width)
                    {
                        selectRect.X = cx;
                        changeRect = true;
                    }
                    if (cy > 0 && cy < BackgroundImage.Height - selectRect.Height)
                    {
                        selectRect.Y = cy;
                        changeRect = true;
                    }
                    if (changeRect)
                    {
                        if (SelectRectChange != null)
                        {
                            SelectRectChange(this, EventArgs.Empty);
                        }
                    }
                    // Resetting the start point makes each move's delta incremental.
                    dragStartPx = e.X;
                    dragStartPy = e.Y;
                    Invalidate();
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Without an image there is no scale to convert with.
            if (this.BackgroundImage == null)
                return;
            if (MouseInSelectRect(e))
            {
                this.dragRect = true;
                this.dragStartPx = e.X;
                this.dragStartPy = e.Y;
            }
            else
            {
                int x = e.X;
                int y = e.Y;
                // Centers the screen frame on the press, then clamps it inside imageArea.
                int currentLeft = x - rectArea.Width / 2;
                int currentTop = y - rectArea.Height / 2;
                if (currentLeft < imageArea.Left)
                {
                    currentLeft = imageArea.Left;
                }
                if (currentTop < imageArea.Top)
                {
                    currentTop = imageArea.Top;
                }
                if (currentLeft + rectArea.Width > imageArea.Right)
                {
                    currentLeft = imageArea.Right - rectArea.Width;
                }
                if (currentTop + rectArea.Height > imageArea.Bottom)
                {
                    currentTop = imageArea.Bottom - rectArea.Height;
                }
                // Example: imageArea left 2, rate 0.25 and a clamped left of 62 give cx 240.
                int cx = (int)((currentLeft - imageArea.Left) * 1f / rate);
                int cy = (int)((currentTop - imageArea.Top) * 1f / rate);
                bool changedRect = false;
                // Unlike during a drag, 0 is accepted here.
                if (cx >= 0 && cx < BackgroundImage.Width - selectRect.Width)
                {
                    selectRect.X = cx;
                    changedRect = true;
                }
                if (cy >= 0 && cy < BackgroundImage.Height - selectRect.Height)
                {
                    selectRect.Y = cy;
                    changedRect = true;
                }
                if (changedRect)
                {
                    if (SelectRectChange != null)
                    {
                        SelectRectChange(this, EventArgs.Empty);
                    }
                }
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.dragRect)
            {
                // Ends the drag, so the next press decides afresh whether to drag or recenter.
                this.dragRect = false;
                this.dragStartPx = 0;
                this.dragStartPy = 0;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Invalidate();
        }
   
        private bool MouseInSelectRect(MouseEventArgs e)
        {
            Rectangle r = rectArea;
            // Inclusive-edge test against the frame as drawn at the last paint.
            if (r.Left <= e.X && r.Left + r.Width >= e.X && r.Top <= e.Y && r.Top + r.Height >= e.Y)
            {
                return true;
            }
            return false;
        }

        private bool MouseInImageRect(MouseEventArgs e)
        {
            // Same inclusive test against the fitted image area.
            Rectangle r = imageArea;
            if (r.Left <= e.X && r.Left + r.Width >= e.X && r.Top <= e.Y && r.Top + r.Height >= e.Y)
            {
                return true;
            }
            return false;
        }
    }
}
