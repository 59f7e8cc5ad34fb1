/*
 * Draws a collection of tags as wrapping, arrow-shaped markers, with a small label icon at the
 * left, an optional delete circle on the hovered tag and an optional round add button after the
 * last tag. Each paint, DrawRows rebuilds the hit rectangles (tagRowRects, rectClose, rectAdd)
 * from the fresh layout, and the mouse handlers test against whatever the last paint produced.
 * Hovering records activeTagButton and repaints, which widens that tag and places its delete
 * circle. Clicks raise TagAddClick with the control as sender, or TagDeleteClick or TagButtonClick
 * with the TagButton as sender. The laid-out height is fed to AdjustScrollbars, and the vertical
 * scroll value shifts the tags upward.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Specialized;

namespace CyreDor
{
    public class TagListView : ContainerListView
    {
        public event EventHandler TagButtonClick;
        public event EventHandler TagDeleteClick;
        public event EventHandler TagAddClick;

        private TagCollection tags = null;
        /// <summary>
        /// Maps each drawn tag's rectangle, in client coordinates with scrolling applied, to its
        /// TagButton; it is cleared and refilled in drawing order on every DrawRows.
        /// </summary>
        protected ListDictionary tagRowRects = null;
        /// <summary>
        /// Delete circle of the hovered tag from the last paint; it is reset to an empty rectangle
        /// each paint, so it stays empty when nothing is hovered or deletion is off.
        /// </summary>
        protected Rectangle rectClose = new Rectangle(0, 0, 0, 0);
        /// <summary>
        /// Add button area from the last paint; it stays empty when ShowAddButton is false.
        /// </summary>
        protected Rectangle rectAdd = new Rectangle(0, 0, 0, 0);
        /// <summary>
        /// Tag under the pointer; drawing widens this one by 10 px and gives it the delete circle.
        /// </summary>
        protected TagButton activeTagButton = null;
        /// <summary>
        /// Set when a press lands on a tag and cleared on mouse up.
        /// </summary>
        protected TagButton clickTagButton = null;
        /// <summary>
        /// Width taken by the vertical scrollbar: its width while shown, 0 while hidden.
        /// </summary>
        private int vsize;
        /// <summary>
        /// Subtracted from the usable height in AdjustScrollbars.
        /// </summary>
        private int hsize;

        /// <summary>
        /// Horizontal gap added after each tag before the next one starts.
        /// </summary>
        private int tagSplitWidth = 22;
        /// <summary>
        /// Extra vertical gap added when the layout wraps to a new row.
        /// </summary>
        private int tagSplitHeight = 12;
        /// <summary>
        /// Padding added to each tag's text width, and also the depth of the arrow point in
        /// CreateTagPoint, so the point covers this padding rather than the text.
        /// </summary>
        private int tagSpaceWidth = 8;

        private bool showAddButton = true;
        private bool showDeleteButton = true;
        private bool showSelectedButton = false;
        /// <summary>
        /// Bottom of the laid-out content in unscrolled coordinates from the last paint; DrawRows
        /// reruns AdjustScrollbars only when this changes.
        /// </summary>
        private int rectBottom = 0;
        
        public TagListView()
        {
            BackColor = Color.White;
            Size = new Size(220, 100);
            tags = new TagCollection();
            tagRowRects = new ListDictionary();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Behavior"),
        Description("The tag list.")]
        public TagCollection Tags
        {
            get { return tags; }
            // DrawImageGroup reads TagButtons from the collection without a null check, so a null
            // value here fails on the next paint; the setter also does not repaint.
            set { tags = value; }
        }

        [Category("Appearance"),
        DefaultValue(ColumnHeaderStyle.Nonclickable),
        Description("Specifies wether to show column headers, and wether they respond to mouse clicks.")]
        protected BorderStyle Borderstyle
        {
            // Exposes the base control's borderstyle field to subclasses.
            get { return borderstyle; }
            set { borderstyle = value; }
        }

        public bool ShowAddButton
        {
            get { return showAddButton; }
            // The setter does not invalidate, so a change shows at the next repaint.
            set { showAddButton = value; }
        }

        public bool ShowDeleteButton
        {
            get { return showDeleteButton; }
            // Like ShowAddButton, a change takes effect at the next repaint.
            set { showDeleteButton = value; }
        }

        public bool ShowSelectedButton
        {
            get { return showSelectedButton; }
            // When true, a click on a tag toggles its Selected flag and selected tags are drawn in
            // blue; a change takes effect at the next repaint.
            set { showSelectedButton = value; }
        } 

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Hit test against the rectangles of the last paint; the result is null when the
            // pointer is between tags.
            TagButton tagButton = TagButtonInNodeRow(e);
            // Repaint only when the hovered tag changes, because hovering widens a tag by 10 px
            // and so shifts every later tag and can change where rows wrap.
            if (activeTagButton != tagButton)
            {
                activeTagButton = tagButton;
                Invalidate();
            }

            // Hand cursor over the delete circle or the add button; both rectangles come from the
            // last paint.
            if (RectInArea(rectClose, new Point(e.X, e.Y)))
            {
                this.Cursor = Cursors.Hand;
            }
            else if (RectInArea(rectAdd, new Point(e.X, e.Y)))
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // The add button is checked first, so a press on it never reaches the tag hit test.
            if (RectInArea(rectAdd, new Point(e.X, e.Y)))
            {
                if (TagAddClick != null)
                {
                    // Raised with the control itself as sender, unlike the two tag events below.
                    TagAddClick(this, EventArgs.Empty);
                }
                Invalidate();
            }
            else
            {
                TagButton tagButton = TagButtonInNodeRow(e);
                if (tagButton != null)
                {
                    // Recorded for every press on a tag, whether it ends as a delete or a plain
                    // click.
                    clickTagButton = tagButton;
                    // rectClose exists only for the hovered tag and lies inside that tag's widened
                    // rectangle, so it is tested only after a tag hit. Example: a tag at currentX
                    // 40 with tagWidth 58 spans x 38 to 100, and its delete circle spans 82 to 94.
                    if (RectInArea(rectClose, new Point(e.X, e.Y)))
                    {
                        if (TagDeleteClick != null)
                        {
                            // The TagButton is the sender; a delete press neither toggles
                            // selection nor raises TagButtonClick.
                            TagDeleteClick(tagButton, EventArgs.Empty);
                        }
                    }
                    else
                    {
                        if (showSelectedButton)
                        {
                            // Selection is toggled before TagButtonClick fires, so handlers see
                            // the new state.
                            tagButton.Selected = !tagButton.Selected;
                        }
                        if (TagButtonClick != null)
                        {
                            TagButtonClick(tagButton, EventArgs.Empty);
                        }
                    }

                    // Repaint after the handlers, which may have added, removed or changed tags.
                    Invalidate();
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Ends the press recorded in OnMouseDown.
            clickTagButton = null;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving drops the hover, so the repaint removes the delete circle and restores the
            // tag's normal width.
            activeTagButton = null;
            Invalidate();
        }

        protected override void AdjustScrollbars()
        {
            int newHeight = rectBottom;
            // No header row is used, so the scrollbar starts at the top of the client area.
            headerBuffer = 0;
            this.vsize = this.vscrollBar.Width;
            this.vscrollBar.Left = this.ClientRectangle.Left + this.ClientRectangle.Width - this.vscrollBar.Width;
            this.vscrollBar.Top = this.ClientRectangle.Top + headerBuffer;
            this.vscrollBar.Height = this.ClientRectangle.Height - hsize - headerBuffer;
            // Maximum is the content height from the last layout; LargeChange is the visible
            // height minus hsize and a 4 px margin, clamped at 0 for very small controls.
            this.vscrollBar.Maximum = newHeight;
            this.vscrollBar.LargeChange = this.ClientRectangle.Height - headerBuffer - hsize - 4 > 0 ? this.ClientRectangle.Height - headerBuffer - hsize - 4 : 0;
            // Example: a 100 px high client with hsize 0 has a usable height of 96, so content
            // reaching 120 shows the scrollbar with LargeChange 96, while content reaching 90
            // hides it.
            if (newHeight > this.ClientRectangle.Height - headerBuffer - 4 - hsize)
            {
                this.vscrollBar.Show();
                this.vsize = this.vscrollBar.Width;
            }
            else
            {
                this.vscrollBar.Hide();
                // Hiding resets the scroll to 0, so content that now fits is drawn from the top
                // again; DrawImageGroup subtracts this value from every row.
                this.vscrollBar.Value = 0;
                this.vsize = 0;
            }
        }

        protected override void DrawBackground(Graphics g, Rectangle r)
        {
            // Plain fill with BackColor; the brush is disposed after each paint.
            using (SolidBrush brush = new SolidBrush(this.BackColor)) g.FillRectangle(brush, r);
        }

        protected override void DrawRows(Graphics g, Rectangle r)
        {
            int availableSpace = 0;
            int totalRend = 0;
            // Hit areas are rebuilt from scratch each paint. ListDictionary.Add throws on a
            // duplicate key, so keeping the last paint's entries would fail as soon as an
            // unchanged tag is drawn at the same rectangle again.
            tagRowRects.Clear();
            rectClose = new Rectangle(0, 0, 0, 0);
            rectAdd = new Rectangle(0, 0, 0, 0);
            // totalRend comes back as the unscrolled bottom of the content.
            DrawImageGroup(g, r, this.tags, ref totalRend);
            // The scrollbar is repositioned only when the content height changes, not on every
            // paint.
            if (rectBottom != totalRend)
            {
                rectBottom = totalRend;
                this.AdjustScrollbars();
            }
        }

        protected void DrawImageGroup(Graphics g, Rectangle sr, TagCollection tagCollection, ref int totalRend)
        {
            // The label icon sits 10 px in from the top-left corner and is 20 by 12 px.
            int gmStartX = 10;
            int gmStartY = 10;
            int gmMinHeight = 14;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            int labelWidth = 20;
            int labelHeight = 12;
            
            // The icon is a pentagon like the tags, but it is built from sr.Top without the scroll
            // offset, so it stays in place while the tags scroll under it.
            PointF[] gmPoint = new PointF[]{
				new PointF(sr.Left + gmStartX , sr.Top + gmStartY+2),
				new PointF(sr.Left + gmStartX + labelWidth-4 , sr.Top + gmStartY+2),
				new PointF(sr.Left + gmStartX  + labelWidth, sr.Top + gmStartY + (labelHeight/2) +2),
				new PointF(sr.Left + gmStartX   + labelWidth-4, sr.Top + gmStartY + labelHeight +2),
				new PointF(sr.Left + gmStartX , sr.Top + gmStartY + labelHeight+2)
			};

            g.DrawPolygon(Pens.Gray, gmPoint);
            // A 4 px dot just left of the icon's point.
            g.FillEllipse(Brushes.Gray, gmPoint[2].X - 8, gmPoint[2].Y - 2, 4, 4);

            Font gmFont = new Font("微软雅黑", 9f);
            // Tags start 10 px right of the icon, at sr.Left + 40, and every row moves up by the
            // scroll value.
            int currentX = sr.Left + gmStartX + labelWidth + 10;
            int currentY = sr.Top + gmStartY - vscrollBar.Value;
            if (tagCollection.TagButtons != null && tagCollection.TagButtons.Count > 0)
            {
                for (int i = 0; i < tagCollection.TagButtons.Count; i++)
                {
                    TagButton tagButton = tagCollection.TagButtons[i];
                    // Hidden tags take no space and get no hit rectangle.
                    if (!tagButton.Visible)
                        continue;
                    SizeF tagF = g.MeasureString(tagButton.Text, gmFont);
                    // Example: text measured at 40 px gives tagWidth 48; a Num measured at 14 px
                    // adds 20, giving 68.
                    int tagWidth = (int)tagF.Width + tagSpaceWidth;
                    int tagHeight = (int)tagF.Height;
                    int numWidth = 0;
                    int numHeight = 0;
                    if (tagButton.Num != "")
                    {
                        SizeF numF = g.MeasureString(tagButton.Num, gmFont);
                        numWidth = (int)numF.Width + 6;
                        numHeight = (int)numF.Height;
                        tagWidth += numWidth;
                    }
                    // Wrap when the tag plus a 20 px margin would pass sr.Width. Example: at
                    // currentX 40, a 48 px tag needs a width of at least 108. The row advances by
                    // this tag's text height plus tagSplitHeight. A tag too wide for any row still
                    // wraps once, leaving the row it left empty, and is then drawn past the right
                    // edge.
                    if (currentX + tagWidth + tagSpaceWidth + 12 > sr.Width)
                    {
                        currentX = sr.Left + gmStartX + labelWidth + 10;
                        currentY += tagHeight + tagSplitHeight;
                    }
                    if (activeTagButton == tagButton)
                    {
                        // The tag is widened after the wrap test, so the extra room for the delete
                        // circle never pushes the hovered tag itself onto a new row; later tags
                        // shift by 10 px.
                        tagWidth += 10; //for button
                    }
                  
                    Pen tagPen = Pens.LightGray;
                    Brush tagBrush = Brushes.WhiteSmoke;
                    // The selection colours apply only while ShowSelectedButton is on; otherwise
                    // Selected is kept but not drawn.
                    if (showSelectedButton && tagButton.Selected)
                    {
                        tagPen = Pens.DodgerBlue;
                        tagBrush = Brushes.LightSteelBlue;
                    }
                    // The drawing and hit rectangle extends 2 px beyond the text on each side, so
                    // the arrow point is clickable too.
                    Rectangle tagRect = new Rectangle(currentX - 2, currentY - 2, tagWidth + 4, tagHeight + 4);
                    tagRowRects.Add(tagRect, tagButton);
                    PointF[] tagPoints = CreateTagPoint(tagRect.Left, tagRect.Top, tagRect.Width, tagRect.Height);
                    g.FillPolygon(tagBrush, tagPoints);
                    g.DrawPolygon(tagPen, tagPoints);

                    g.DrawString(tagButton.Text, gmFont, Brushes.DimGray, currentX, currentY);
                    if (tagButton.Num != "")
                    {
                        // The count follows the text in parentheses, drawn at the measured text
                        // width.
                        g.DrawString("(" + tagButton.Num + ")", gmFont, Brushes.DodgerBlue, currentX + (int)tagF.Width, currentY);
                    }
                    if (showDeleteButton)
                    {
                        if (activeTagButton == tagButton)
                        {
                            // A 12 px circle at the right end of the widened tag; it is stored as
                            // the only delete hit area for this paint.
                            Rectangle rectDel = new Rectangle(currentX + tagWidth - 16, currentY + 2, 12, 12);
                            rectClose = rectDel;
                            Pen delPen = new Pen(Color.White, 2F);
                            g.FillEllipse(Brushes.Gray, rectDel);
                            g.DrawLine(delPen, rectDel.Left + 2, rectDel.Top + 2, rectDel.Right - 2, rectDel.Bottom - 2);
                            g.DrawLine(delPen, rectDel.Left + 2, rectDel.Bottom - 2, rectDel.Right - 2, rectDel.Top + 2);
                            delPen.Dispose();
                        }
                    }
                    // The next tag's rectangle starts 18 px after this one's right edge, because
                    // each rectangle reaches 2 px beyond its text on either side.
                    currentX = currentX + tagWidth + tagSplitWidth;
                }
            }
            if (showAddButton)
            {
                // The 18 px add button has its own wrap test, and the row advances by its height
                // of 18 plus tagSplitHeight rather than by a text height.
                if (currentX + 18 > sr.Width)
                {
                    currentX = sr.Left + gmStartX + labelWidth + 10;
                    currentY = currentY + 18 + tagSplitHeight;
                }
                Rectangle rectPlus = new Rectangle(currentX - 2, currentY, 18, 18);
                // Stored in the same scrolled client coordinates as the tags.
                rectAdd = rectPlus;
                Pen plusPen = new Pen(Color.Gray, 1.2f);
                g.DrawEllipse(plusPen, rectPlus);
                g.DrawLine(plusPen, rectPlus.Left + 4, rectPlus.Top + rectPlus.Height / 2, rectPlus.Right - 4, rectPlus.Top + rectPlus.Height / 2);
                g.DrawLine(plusPen, rectPlus.Left + rectPlus.Width / 2, rectPlus.Top + 4, rectPlus.Left + rectPlus.Width / 2, rectPlus.Bottom - 4);
                plusPen.Dispose();
            }
            // Adds 24 px for the last row and undoes the scroll offset, so the result does not
            // depend on scrolling. Example: a single row at scroll 0 with sr.Top 0 gives currentY
            // 10 and totalRend 34.
            totalRend = currentY + 20 + 4 + vscrollBar.Value;
            gmFont.Dispose();
            // Restores default smoothing for any later drawing on the same Graphics.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
        }

        /// <summary>
        /// Builds the tag outline: a rectangle whose right side is replaced by a point
        /// tagSpaceWidth deep. Example: left 0, top 0, width 60 and height 20 give (0,0), (52,0),
        /// (60,10), (52,20) and (0,20).
        /// </summary>
        public PointF[] CreateTagPoint(int left, int top, int markerWidth, int markerHeight)
        {
            PointF[] gmPoint = new PointF[]{
				new PointF(left , top),
				new PointF(left + markerWidth - tagSpaceWidth, top),
				new PointF(left+markerWidth , top + markerHeight/2),
				new PointF(left+markerWidth - tagSpaceWidth, top+markerHeight),
				new PointF(left , top + markerHeight)
			};
            return gmPoint;
        }

        private TagButton TagButtonInNodeRow(MouseEventArgs e)
        {
            // Walks keys and values in step; ListDictionary keeps insertion order, so the nth key
            // pairs with the nth value.
            IEnumerator rectEnumerator = tagRowRects.Keys.GetEnumerator();
            IEnumerator tagEnumerator = tagRowRects.Values.GetEnumerator();
            while (rectEnumerator.MoveNext() && tagEnumerator.MoveNext())
            {
                Rectangle r = (Rectangle)rectEnumerator.Current;
                // Edges are inclusive, and the first match in drawing order wins; the method
                // returns null when nothing matches, and results reflect the last paint.
                if (r.Left <= e.X && r.Left + r.Width >= e.X && r.Top <= e.Y && r.Top + r.Height >= e.Y)
                {
                    return (TagButton)tagEnumerator.Current;
                }
            }
            return null;
        }

        private bool RectInArea(Rectangle r, Point e)
        {
            // Unlike Rectangle.Contains, this test counts points on the right and bottom edges as
            // inside.
            if (r.Left <= e.X && r.Left + r.Width >= e.X && r.Top <= e.Y && r.Top + r.Height >= e.Y)
            {
                return true;
            }
            return false;
        }

        public void AddTagButton(TagButton tagButton)
        {
            // The repaint lays the tags out again and rebuilds the hit areas.
            this.tags.TagButtons.Add(tagButton);
            Invalidate();
        }

        public void RemoveTagButton(TagButton tagButton)
        {
            // As with AddTagButton, the next paint rebuilds the layout and hit areas.
            this.tags.TagButtons.Remove(tagButton);
            Invalidate();
        }

        public void ClearSelected()
        {
            // Nothing is repainted when there are no tags.
            if (tags != null && tags.TagButtons != null && tags.TagButtons.Count > 0)
            {
                for (int i = 0; i < tags.TagButtons.Count; i++)
                {
                    TagButton tagButton = tags.TagButtons[i];
                    tagButton.Selected = false;
                }
                Invalidate();
            }
        }

        public void SetTagVisible(List<string> lstTagName)
        {
            if (tags != null && tags.TagButtons != null && tags.TagButtons.Count > 0)
            {
                for (int i = 0; i < tags.TagButtons.Count; i++)
                {
                    TagButton tagButton = tags.TagButtons[i];
                    // Exact, case-sensitive match on Text: listed tags are shown and all others
                    // hidden, so an empty list hides every tag. lstTagName must be non-null
                    // whenever tags exist.
                    if (lstTagName.Contains(tagButton.Text))
                    {
                        tagButton.Visible = true;
                    }
                    else
                    {
                        tagButton.Visible = false;
                    }
                }
                Invalidate();
            }
        }

        public void ClearVisible()
        {
            if (tags != null && tags.TagButtons != null && tags.TagButtons.Count > 0)
            {
                for (int i = 0; i < tags.TagButtons.Count; i++)
                {
                    TagButton tagButton = tags.TagButtons[i];
                    if (!tagButton.Visible)
                    {
                        // Shows every tag again after SetTagVisible; the Selected flags are left
                        // unchanged.
                        tagButton.Visible = true;
                    }
                }
                Invalidate();
            }
        }
    }
}
