/*
 * Displays a reduced thumbnail of a larger image and a red frame marking selectRect in full-image
 * pixels. LoadThumbnail, called by SetThumbnailImage and on every resize, pre-renders the fitted
 * thumbnail into BackgroundImage and sets imageArea, rate and the full-image size that the mouse
 * handlers depend on; OnPaint only computes and draws the frame. A press inside the frame starts a
 * drag that moves it, and a press and release without a drag recenters it on the release point.
 * Both raise SelectRectChange when a coordinate changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyreDor
{
    /// <summary>
    /// Shows a thumbnail scaled into a cached background bitmap. selectRect is in full-image
    /// pixels, where full size = thumbnail size / thumbnailRate.
    /// </summary>
    public class ThumbnailView : Control
    {
        public event EventHandler SelectRectChange;
        private Image thumbnailImage = null;
        
        /// <summary>
        /// Thumbnail pixels per full-image pixel, as passed to SetThumbnailImage; LoadThumbnail
        /// divides by it.
        /// </summary>
        private float thumbnailRate = 1f;
        private int fullImageWidth = 0;
        private int fullImageHeight = 0;
        /// <summary>
        /// Screen pixels per full-image pixel, set by LoadThumbnail.
        /// </summary>
        private float rate = 1f;
        private Rectangle selectRect;
        /// <summary>
        /// Screen form of selectRect from the last paint, used for hit tests and recentering.
        /// </summary>
        private Rectangle rectArea;
        private Rectangle imageArea;
        private bool dragRect = false;
        private int dragStartPx = 0;
        private int dragStartPy = 0;
        private int x = 0;
        private int y = 0;
        /// <summary>
        /// Kept for the control's lifetime and reused on every paint.
        /// </summary>
        private Pen penRect = new Pen(Color.Red, 2f);

        public ThumbnailView()
        {
            this.BackColor = Color.White;
        }

        public Image ThumbnailImage
        {
            get
            {
                // Returns the same instance that ClearThumbnailImage disposes.
                return this.thumbnailImage;
            }
        }

        public float ThumbailRate
        {
            get
            {
                return thumbnailRate;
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
                selectRect = value;
                Invalidate();
            }
        }

        public void SetThumbnailImage(Image thumbImage, float thumbRate)
        {
            // Both fields are stored before LoadThumbnail reads them; thumbRate is used there as a
            // divisor.
            this.thumbnailImage = thumbImage;
            this.thumbnailRate = thumbRate;
            // ClearThumbnailImage later disposes the image passed in here.
            LoadThumbnail();
            Invalidate();
        }

        /// <summary>
        /// BackgroundImage is the bitmap built by LoadThumbnail, so it is disposed too.
        /// </summary>
        public void ClearThumbnailImage()
        {
            // rate, imageArea and selectRect keep their values; OnPaint draws nothing while the
            // thumbnail is null.
            if (this.thumbnailImage != null)
            {
                this.thumbnailImage.Dispose();
                this.thumbnailImage = null;
            }
            if (this.BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();
                this.BackgroundImage = null;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The background bitmap is sized to the client, so it is rebuilt to stay 1:1 instead
            // of being stretched.
            LoadThumbnail();
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Once started, the drag follows the pointer until mouse up, even outside the frame.
            if (dragRect)
            {
                int dx = e.X - dragStartPx;
                int dy = e.Y - dragStartPy;
                // Dividing by rate converts screen travel to full-image pixels. Example: at rate
                // 0.05, 2 px of travel moves the selection 40 px.
                int cx =  selectRect.X + (int)(dx * 1f / rate);
                int cy =  selectRect.Y + (int)(dy * 1f / rate);
                bool changeRect = false;
                // Per axis, X must stay above 0 and below the full width minus the selection
                // width; otherwise that axis holds still.
                if (cx > 0 && cx < fullImageWidth - selectRect.Width)
                {
                    selectRect.X = cx;
                    changeRect = true;
                }
                if (cy > 0 && cy < fullImageHeight - selectRect.Height)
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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a press inside the frame starts a drag; any other press is handled on mouse up.
            if (MouseInSelectRect(e))
            {
                this.dragRect = true;
                this.dragStartPx = e.X;
                this.dragStartPy = e.Y;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.dragRect)
            {
                this.dragRect = false;
                this.dragStartPx = 0;
                this.dragStartPy = 0;
            }
            else
            {
                // A release that did not end a drag recenters the frame on the release point,
                // clamped to the drawn image, and converts the result back to full-image pixels.
                if (this.thumbnailImage == null)
                    return;
                int x = e.X;
                int y = e.Y;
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
                // Example: at rate 0.05, imageArea left 2 and a clamped left of 52 give cx 1000.
                int cx = (int)((currentLeft - imageArea.Left) * 1f / rate);
                int cy = (int)((currentTop - imageArea.Top) * 1f / rate);
                bool changedRect = false;
                // Unlike during a drag, 0 is accepted here.
                if (cx >= 0 && cx < fullImageWidth - selectRect.Width)
                {
                    selectRect.X = cx;
                    changedRect = true;
                }
                if (cy >= 0 && cy < fullImageHeight - selectRect.Height)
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

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.thumbnailImage == null)
                return;
            // Recomputed every paint so a SelectRect set from outside shows up, with the same 2 px
            // inset on each side.
            rectArea = new Rectangle(imageArea.Left + (int)(selectRect.X * rate) + 2, imageArea.Top + (int)(selectRect.Y * rate) + 2, (int)(selectRect.Width * rate) - 4, (int)(selectRect.Height * rate) - 4);
            DrawSelectRect(e.Graphics);
        }

        private void DrawThumbnailImage(Graphics g)
        {
            // Draws onto the given Graphics the same picture that LoadThumbnail renders into the
            // bitmap.
            g.DrawImage(thumbnailImage, imageArea);
            g.DrawRectangle(Pens.Black, imageArea);
        }

        private void DrawSelectRect(Graphics g)
        {
            g.DrawRectangle(this.penRect, rectArea);
        }

        /// <summary>
        /// Renders a WhiteSmoke fill, the fitted thumbnail and a black border into a client-sized
        /// bitmap, stretched as BackgroundImage. With no width or height (a minimized form) the
        /// last one stays until the next resize.
        /// </summary>
        private void LoadThumbnail()
        {
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
                return;
            Bitmap bitmap = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
            Graphics g = Graphics.FromImage(bitmap);
            g.FillRectangle(Brushes.WhiteSmoke, 0, 0, ClientRectangle.Width, ClientRectangle.Height);
            if (thumbnailImage != null)
            {
                float imageWidth = 0;
                float imageHeight = 0;
                try
                {
                    imageWidth = thumbnailImage.Width;
                    imageHeight = thumbnailImage.Height;
                }
                catch
                {
                }
                // If reading the size throws, both stay 0 and only the fill reaches the bitmap;
                // rate and the full size then keep their earlier values.
                if (imageWidth != 0 && imageHeight != 0)
                {
                    float rateX = ClientRectangle.Width * 1f / imageWidth;
                    float rateY = ClientRectangle.Height * 1f / imageHeight;
                    float r = rateX < rateY ? rateX : rateY;
                    int w = (int)(imageWidth * r);
                    int h = (int)(imageHeight * r);
                    // A centered fit, inset 2 px so the border lies inside the fitted area.
                    imageArea = new Rectangle(ClientRectangle.Width / 2 - w / 2 + 2, ClientRectangle.Height / 2 - h / 2 + 2, w - 4, h - 4);
                    // rate maps full-image pixels to the screen. Example: a 400 px thumbnail of a
                    // 4000 px image (rate 0.1) fitted at r 0.5 gives rate 0.05, and fullImageWidth
                    // is 4000.
                    rate = r * thumbnailRate;
                    fullImageWidth = (int)(imageWidth / thumbnailRate);
                    fullImageHeight = (int)(imageHeight / thumbnailRate);
                    g.DrawImage(thumbnailImage, imageArea);
                    g.DrawRectangle(Pens.Black, imageArea);
                }
            }
            g.Dispose();
            // The old bitmap is disposed before the new one replaces it.
            if (this.BackgroundImage != null)
                this.BackgroundImage.Dispose();
            this.BackgroundImage = bitmap;
            // The bitmap already matches the client size, so Stretch draws it unscaled until the
            // next resize rebuilds it.
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private bool MouseInSelectRect(MouseEventArgs e)
        {
            Rectangle r = rectArea;
            if(r.Left <= e.X && r.Left + r.Width >= e.X && r.Top <= e.Y && r.Top + r.Height >= e.Y)
            {
                return true;
            }
            return false;
        }

        private bool MouseInImageRect(MouseEventArgs e)
        {
            Rectangle r = imageArea;
            if (r.Left <= e.X && r.Left + r.Width >= e.X && r.Top <= e.Y && r.Top + r.Height >= e.Y)
            {
                return true;
            }
            return false;
        }
    }
}
