/*
 * Draws a print preview: a page outline fitted into the control, with rulers labelled by the page
 * width and height strings, and the thumbnail image drawn at print scale over the page.
 * LoadThumbnail rebuilds the background bitmap and sets rate and imageArea whenever the size, view
 * rectangle or labels change, then calls LoadPrintSize. LoadPrintSize derives printWidth and
 * printHeight from the thumbnail, rate, and either fit-to-page or the zoom, and resets selectRect
 * to the page area. Dragging or clicking moves selectRect in screen pixels and raises
 * SelectRectChange. OnPaint centers the image, or places it at selectRect when it overflows the
 * page, and LoadPrintMargin turns that offset back into image units.
 */
namespace GalsaNo.Output
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class PrintView : Control
    {
        /// <summary>
        /// Raised after a drag or click has moved selectRect on at least one axis.
        /// </summary>
        public event EventHandler SelectRectChange;
        private Image thumbnailImage = null;
        private Rectangle selectRect;
        /// <summary>
        /// Only its width and height are used, to compute rate and imageArea; a zero width leaves
        /// imageArea as it was.
        /// </summary>
        private Rectangle viewRect;
        /// <summary>
        /// Shown as ruler labels exactly as given; they are never parsed into numbers.
        /// </summary>
        private string viewWidth = "21";
        private string viewHeight = "27.9";
        /// <summary>
        /// When true, the print size shrinks to fit the page area but is never enlarged; when
        /// false, viewZoom scales it directly.
        /// </summary>
        private bool viewFitable = true;
        private float viewZoom = 1.0f;

        /// <summary>
        /// Screen size of the thumbnail after rate and the fit or zoom factor, recomputed by
        /// LoadPrintSize.
        /// </summary>
        private int printWidth = 0;
        private int printHeight = 0;
        /// <summary>
        /// Offset of the selection from the page corner in image units, written by LoadPrintMargin;
        /// the setters only store a value.
        /// </summary>
        private int printLeftMargin = 0;
        private int printTopMargin = 0;

        /// <summary>
        /// Pixels per view unit, set by LoadThumbnail; every screen-to-page mapping divides by it.
        /// </summary>
        private float rate = 1.0f;

        /// <summary>
        /// Set by a press inside imageArea; while it is set, moves shift selectRect and the release
        /// ends the drag instead of recentering.
        /// </summary>
        private bool dragRect = false;
        /// <summary>
        /// Pointer position at the previous mouse event, so each move adds only the movement since
        /// then.
        /// </summary>
        private int dragStartPx = 0;
        private int dragStartPy = 0;

        private int x = 0;
        private int y = 0;

        /// <summary>
        /// Where the thumbnail is drawn, rebuilt on each paint; the click handler uses its size to
        /// center the image on the pointer.
        /// </summary>
        private Rectangle rectArea;
        /// <summary>
        /// Page rectangle in client pixels, set by LoadThumbnail.
        /// </summary>
        private Rectangle imageArea;

        Pen penRect = new Pen(Color.Red, 2);

        public PrintView()
        {
            BackColor = Color.White;
        }

        public Image ThumbnailImage
        {
            get
            {
                return thumbnailImage;
            }
            set
            {
                // LoadThumbnail recomputes rate and, through LoadPrintSize, the print size, so a
                // new image also resets selectRect when the control has a size.
                thumbnailImage = value;
                LoadThumbnail();
                this.Invalidate();
            }
        }

        public Rectangle SelectRect
        {
            get
            {
                return selectRect;
            }
            set
            {
                // Only stored and repainted; the margins follow it only after LoadPrintMargin is
                // called.
                selectRect = value;
                this.Invalidate();
            }
        }

        public Rectangle ViewRect
        {
            get
            {
                return viewRect;
            }
            set
            {
                viewRect = value;
                LoadThumbnail();
                this.Invalidate();
            }
        }

        public string ViewWidth
        {
            get
            {
                return viewWidth;
            }
            set
            {
                viewWidth = value;
                LoadThumbnail();
                this.Invalidate();
            }
        }

        public string ViewHeight
        {
            get
            {
                return viewHeight;
            }
            set
            {
                viewHeight = value;
                LoadThumbnail();
                this.Invalidate();
            }
        }

        public int PrintLeftMargin
        {
            get
            {
                return printLeftMargin;
            }
            set
            {
                printLeftMargin = value;
            }
        }

        public int PrintTopMargin
        {
            get
            {
                return printTopMargin;
            }
            set
            {
                printTopMargin = value;
            }
        }

        public bool ViewFitable
        {
            get
            {
                return viewFitable;
            }
            set
            {
                // Only LoadPrintSize runs, because rate and imageArea do not depend on the fit
                // mode or the zoom.
                viewFitable = value;
                LoadPrintSize();
                this.Invalidate();
            }
        }

        public float ViewZoom
        {
            get
            {
                return viewZoom;
            }
            set
            {
                // Used as a plain factor when ViewFitable is false; 0.5 halves the drawn size.
                viewZoom = value;
                LoadPrintSize();
                this.Invalidate();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // rate and imageArea depend on the client size, so the background and print size are
            // rebuilt.
            LoadThumbnail();
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragRect)
            {
                int offsetX = e.X - dragStartPx;
                int offsetY = e.Y - dragStartPy;

                int x = selectRect.X + offsetX;
                int y = selectRect.Y + offsetY;

                bool change = false;
                // X is taken only while at least 20 pixels of the image still overlap the page
                // horizontally. Example: with imageArea spanning 30 to 330 and printWidth 500, x
                // may run from -449 to 309.
                if (x < imageArea.Right - 20 && x > imageArea.Left - printWidth + 20)
                {
                    selectRect.X = x;
                    change = true;
                }
                // Each axis is checked on its own, so a blocked axis does not stop the other from
                // moving.
                if (y < imageArea.Bottom - 20 && y > imageArea.Top - printHeight + 20)
                {
                    selectRect.Y = y;
                    change = true;
                }

                if (change)
                {
                    if (SelectRectChange != null)
                        SelectRectChange(this, EventArgs.Empty);
                }
                // The reference point advances even when neither axis moved, so motion beyond a
                // limit is dropped rather than saved up.
                dragStartPx = e.X;
                dragStartPy = e.Y;
                this.Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The press is tested against the page area, not against the drawn image.
            if (MouseInImageRect(e))
            {
                dragRect = true;
                dragStartPx = e.X;
                dragStartPy = e.Y;
                Cursor.Current = Cursors.Hand;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Any press inside imageArea starts a drag, so the recentering branch runs only for
            // releases whose press fell outside the page area.
            if (dragRect)
            {
                dragRect = false;
                dragStartPx = 0;
                dragStartPy = 0;
            }
            else
            {
                if (thumbnailImage == null)
                    return;
                int px = e.X;
                int py = e.Y;
                // Centers the image size on the pointer, then clamps it inside the page. Example:
                // page from 30 to 330, rectArea width 100, click at x 310 gives 260, and since 360
                // exceeds 330 it is clamped to 230.
                int dx = px - rectArea.Width / 2;
                int dy = py - rectArea.Height / 2;
                if (dx < imageArea.Left)
                    dx = imageArea.Left;
                if (dy < imageArea.Top)
                    dy = imageArea.Top;
                if (dx + rectArea.Width > imageArea.Right)
                    dx = imageArea.Right - rectArea.Width;
                if (dy + rectArea.Height > imageArea.Bottom)
                    dy = imageArea.Bottom - rectArea.Height;
                // The screen offset is turned into image coordinates; for example, 60 pixels at
                // rate 0.5 gives 120. selectRect itself stays in screen pixels, as the drag and
                // the paint use it.
                int x = (int)((dx - imageArea.Left) / rate);
                int y = (int)((dy - imageArea.Top) / rate);
                bool change = false;
                // Each axis is applied only when its offset lies from 0 up to the thumbnail size
                // minus the selection size; otherwise that axis keeps its old value.
                if (x >= 0 && x < thumbnailImage.Width - selectRect.Width)
                {
                    selectRect.X = dx;
                    change = true;
                }
                if (y >= 0 && y < thumbnailImage.Height - selectRect.Height)
                {
                    selectRect.Y = dy;
                    change = true;
                }
                if (change)
                {
                    if (SelectRectChange != null)
                        SelectRectChange(this, EventArgs.Empty);
                }
                this.Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (thumbnailImage == null)
                return;
            // On each axis where the image is smaller than the page, it is centered on the page.
            int dx = imageArea.Left;
            int dy = imageArea.Top;
            if (printWidth < imageArea.Width)
                dx += (imageArea.Width - printWidth) / 2;
            if (printHeight < imageArea.Height)
                dy += (imageArea.Height - printHeight) / 2;
            rectArea = new Rectangle(dx + 1, dy + 1, printWidth - 2, printHeight - 2);
            // If the image overflows the page on either axis, it is drawn at the dragged
            // selectRect position instead of centered, so it can be panned.
            if (printWidth > imageArea.Width || printHeight > imageArea.Height)
            {
                rectArea = new Rectangle(selectRect.Left + 1, selectRect.Top + 1, printWidth - 2, printHeight - 2);
            }
            DrawThumbnailImage(e.Graphics);
            DrawSelectRect(e.Graphics);
        }

        private void DrawThumbnailImage(Graphics g)
        {
            // Drawing is limited to the page interior, one pixel inside its black border, until
            // ResetClip.
            using (Region clip = new Region(new Rectangle(imageArea.Left + 1, imageArea.Top + 1, imageArea.Width - 1, imageArea.Height - 1))) g.Clip = clip;
            g.DrawImage(thumbnailImage, rectArea);
            Pen penRect = new Pen(Color.LightGray);
            penRect.DashStyle = DashStyle.Dot;
            g.DrawRectangle(penRect, rectArea);
            penRect.Dispose();
            g.ResetClip();
        }

        private void DrawSelectRect(Graphics g)
        {
        }

        /// <summary>
        /// Margins stay 0 unless selectRect has left the page corner and the image overflows the
        /// page; then the screen offset is divided by rate. Example: selectRect.Left 90,
        /// imageArea.Left 30 and rate 0.5 give a left margin of 120.
        /// </summary>
        public void LoadPrintMargin()
        {
            printLeftMargin = 0;
            printTopMargin = 0;
            if (selectRect.Left != imageArea.Left || selectRect.Top != imageArea.Top)
            {
                if (printWidth > imageArea.Width || printHeight > imageArea.Height)
                {
                    printLeftMargin = (int)((selectRect.Left - imageArea.Left) / rate);
                    printTopMargin = (int)((selectRect.Top - imageArea.Top) / rate);
                }
            }
        }

        /// <summary>
        /// Repeats the factor used by LoadPrintSize: in fit mode, the smaller of the page-to-image
        /// ratios capped at 1, or 1 when there is no image; otherwise viewZoom. The local rate
        /// hides the field, so the field is read as this.rate. Example: page 300x400, image 200x300
        /// at rate 2 is 400x600, ratios 0.75 and 0.667, result 0.667.
        /// </summary>
        public float GetPrintRate()
        {
            float rate = 1;
            if (viewFitable)
            {
                if (thumbnailImage != null)
                {
                    int thImageWidth = (int)(thumbnailImage.Width * this.rate);
                    int thImageHeight = (int)(thumbnailImage.Height * this.rate);

                    float r1 = imageArea.Width / (float)thImageWidth;
                    float r2 = imageArea.Height / (float)thImageHeight;
                    rate = r1 < r2 ? r1 : r2;
                    if (rate > 1)
                    {
                        rate = 1;
                    }
                }
            }
            else
            {
                rate = viewZoom;
            }
            return rate;
        }

        private void LoadThumbnail()
        {
            // Without a non-zero client size, the method returns before rate, imageArea or the
            // print size change.
            int width = this.ClientRectangle.Width;
            int height = this.ClientRectangle.Height;
            if (width == 0 || height == 0)
                return;
            Bitmap bmp = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bmp);
            g.FillRectangle(Brushes.WhiteSmoke, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            int space = 30;
            // The page is fitted into the client area less a 30-pixel border, which holds the
            // rulers.
            Rectangle rc = new Rectangle(space, space, this.ClientRectangle.Width - space * 2, this.ClientRectangle.Height - space * 2);
            if (this.ViewRect.Width > 0)
            {
                // The smaller ratio keeps the whole page visible, and the page is centered.
                // Example: rc 300x400 at (30, 30) and ViewRect 200x200 give rate 1.5 and a 300x300
                // imageArea at (30, 80).
                float r1 = rc.Width / (float)this.ViewRect.Width;
                float r2 = rc.Height / (float)this.ViewRect.Height;
                this.rate = r1 < r2 ? r1 : r2;
                int w = (int)(this.ViewRect.Width * rate);
                int h = (int)(this.ViewRect.Height * rate);
                imageArea = new Rectangle(rc.Left + rc.Width / 2 - w / 2, rc.Top + rc.Height / 2 - h / 2, w, h);
                g.FillRectangle(Brushes.White, imageArea);
                g.DrawRectangle(Pens.Black, imageArea);
            }
            // The rulers lie half the border above and left of the page, with 4-pixel ticks at the
            // ends.
            Point pt1 = new Point(imageArea.Left, imageArea.Top - space / 2);
            Point pt2 = new Point(imageArea.Right, imageArea.Top - space / 2);
            Point pt3 = new Point(imageArea.Left - space / 2, imageArea.Top);
            Point pt4 = new Point(imageArea.Left - space / 2, imageArea.Bottom);
            int h1 = 4;
            Point pt = pt1;
            g.DrawLine(Pens.Black, pt.X, pt.Y - h1, pt.X, pt.Y + h1);
            pt = pt2;
            g.DrawLine(Pens.Black, pt.X, pt.Y - h1, pt.X, pt.Y + h1);
            pt = pt3;
            g.DrawLine(Pens.Black, pt.X - h1, pt.Y, pt.X + h1, pt.Y);
            pt = pt4;
            g.DrawLine(Pens.Black, pt.X - h1, pt.Y, pt.X + h1, pt.Y);
            g.DrawLine(Pens.Black, pt1.X + h1, pt1.Y, pt2.X - h1, pt2.Y);
            g.DrawLine(Pens.Black, pt3.X, pt3.Y + h1, pt4.X, pt4.Y - h1);
            string strWidth = this.viewWidth;
            string strHeight = this.viewHeight;
            // Each label is centered on its ruler over a WhiteSmoke patch that hides the line
            // behind the text.
            Font font = new Font("宋体", 9);
            SizeF size = g.MeasureString(strWidth, font);
            Rectangle rc1 = new Rectangle(imageArea.Left + (imageArea.Width - (int)size.Width) / 2 - 2, pt1.Y - ((int)size.Height - h1) / 2 - 2, (int)size.Width + 2, (int)size.Height + 2);
            g.FillRectangle(Brushes.WhiteSmoke, rc1);
            g.DrawString(strWidth, font, Brushes.Black, rc1.X + 2, rc1.Y + 2);
            size = g.MeasureString(strHeight, font);
            Rectangle rc2 = new Rectangle(pt3.X - ((int)size.Width - h1) / 2 - 2, imageArea.Top + (imageArea.Height - (int)size.Height) / 2 - 2, (int)size.Width - 2, (int)size.Height + 2);
            g.FillRectangle(Brushes.WhiteSmoke, rc2);
            g.DrawString(strHeight, font, Brushes.Black, rc2.X + 2, rc2.Y + 2);
            font.Dispose();
            g.Dispose();
            // A new bitmap is made on every call, so the previous background is disposed before
            // being replaced.
            if (this.BackgroundImage != null) this.BackgroundImage.Dispose();
            this.BackgroundImage = bmp;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            // The print size depends on rate, so it is recomputed last.
            LoadPrintSize();
        }

        private void LoadPrintSize()
        {
            if (thumbnailImage == null)
                return;

            // Image pixels are scaled to screen by rate, then by the fit factor capped at 1, or by
            // viewZoom. Example: a 200x400 thumbnail at rate 1.5 is 300x600; a 300x300 page gives
            // ratios 1 and 0.5, so the print size becomes 150x300.
            this.printWidth = (int)(thumbnailImage.Width * rate);
            this.printHeight = (int)(thumbnailImage.Height * rate);
            float overRate = 1;
            if (viewFitable)
            {
                float r1 = imageArea.Width / (float)printWidth;
                float r2 = imageArea.Height / (float)printHeight;
                overRate = r1 < r2 ? r1 : r2;
                if (overRate > 1)
                {
                    overRate = 1;
                }
            }
            else
            {
                overRate = viewZoom;
            }
            this.printWidth = (int)(printWidth * overRate);
            this.printHeight = (int)(printHeight * overRate);

            // Every recompute puts the selection back at the page corner with the page size,
            // dropping any earlier drag.
            selectRect = new Rectangle(imageArea.Left, imageArea.Top, imageArea.Width, imageArea.Height);
        }

        private bool MouseInSelectRect(MouseEventArgs e)
        {
            Rectangle rc = rectArea;
            if (rc.Left <= e.X && rc.Left + rc.Width >= e.X && rc.Top <= e.Y && rc.Top + rc.Height >= e.Y)
            {
                return true;
            }
            return false;
        }

        private bool MouseInImageRect(MouseEventArgs e)
        {
            // Edges count as inside, so a press on the page border also starts a drag.
            Rectangle rc = imageArea;
            if (rc.Left <= e.X && rc.Left + rc.Width >= e.X && rc.Top <= e.Y && rc.Top + rc.Height >= e.Y)
            {
                return true;
            }
            return false;
        }
    }
}
