/*
 * Shows a palette as one row of colour swatches and reports clicks and hovering on them. Either
 * InitColorList overload fills colorDatas. Each paint through DrawRows works out the swatch size
 * from the drawing rectangle, draws every swatch, and records each swatch's rectangle and index in
 * nodeRowRects. The mouse handlers hit-test against those recorded rectangles, so hit-testing
 * reflects the last paint and finds nothing between a palette change and the next paint. Hover
 * state is kept in activeColorIndex, which the drawing reads to outline the hovered swatch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;
using CyreDor.Base;

namespace CyreDor
{
    public class EvraroColorSelector : ContainerView
    {
        /// <summary>
        /// Shared by ColorClick and ColorActivedChanged; the second argument is the swatch's Color
        /// itself rather than an EventArgs.
        /// </summary>
        public delegate void ColorSelectorEventHandler(object sender, System.Drawing.Color e);
        /// <summary>
        /// Occurs after the tree color node is click
        /// </summary>
        [Description("Occurs after the tree color node is click")]
        public event ColorSelectorEventHandler ColorClick;
        /// <summary>
        /// Occurs after the tree color node is click
        /// </summary>
        [Description("Occurs after the tree color node is click")]
        public event ColorSelectorEventHandler ColorActivedChanged;
        /// <summary>
        /// Occurs after the tree color node is click
        /// </summary>
        [Description("Occurs after the tree color node is click")]
        public event EventHandler ColorLeave;
        #region Constructors
        public EvraroColorSelector()
            : base()
        {
            // Must exist before InitColorList and the first paint or mouse event, because both
            // clear it and NodeInNodeRow reads it.
            nodeRowRects = new System.Collections.Specialized.ListDictionary();
            // Loads the built-in palette, so a new selector has swatches without any further
            // setup.
            InitColorList();
        }
        #endregion
        #region Color List
        /// <summary>
        /// Fills the palette with the built-in set: six groups of HTML hex strings, five of fifteen
        /// and one of eleven, 86 in all, each parsed in order by ColorTranslator.FromHtml. List
        /// order is display order, left to right, and a repeated string becomes a separate swatch.
        /// </summary>
        public void InitColorList()
        {
            List<string> lstColorString = new List<string>();
            lstColorString.AddRange(new String[] { "#CC0033", 
                                                    "#FF0000",
                                                    "#CD5C5C",
                                                    "#EE6363",
                                                    "#F08080",
                                                    "#FF69B4",
                                                    "#FFC0CB",
                                                    "#FFC0CB",
                                                    "#FFCC99",
                                                    "#FFCCCC",
                                                    "#FFE4E1",
                                                    "#E6E6FA",
                                                    "#FFF0F5",
                                                    "#FFE1FF",
                                                    "#FFF5EE" });
            lstColorString.AddRange(new String[] { 
                                                    "#003366",
                                                    "#27408B",
                                                    "#333399",
                                                    "#336699",
                                                    "#006699",
                                                    "#666699",
                                                    "#6699CC",
                                                    "#0099CC",
                                                    "#3399CC",
                                                    "#00BFFF",
                                                    "#87CEFF",
                                                    "#B0C4DE",
                                                    "#ADD8E6",
                                                    "#B0E2FF",
                                                    "#F0F8FF" });
            lstColorString.AddRange(new String[] { 
                                                    "#003300",
                                                    "#006633",
                                                    "#336666",
                                                    "#336600",
                                                    "#00CD66",
                                                    "#32CD32",
                                                    "#66CC99",
                                                    "#66CCCC",
                                                    "#339933",
                                                    "#669933",
                                                    "#3CB371",
                                                    "#90EE90",
                                                    "#CAFF70",
                                                    "#B3EE3A",
                                                    "#F0FFF0" });
            lstColorString.AddRange(new String[] { 
                                                    "#CC6600",
                                                    "#FF6600",
                                                    "#FF9933",
                                                    "#FF9966",
                                                    "#FF9900",
                                                    "#FFCC33",
                                                    "#FFCC00",
                                                    "#FFCC99",
                                                    "#FFFF00",
                                                    "#FFFF99",
                                                    "#FFFFCC",
                                                    "#FFDAB9",
                                                    "#FFE7BA",
                                                    "#FFFAF0",
                                                    "#FDF5E6" });
            lstColorString.AddRange(new String[] { 
                                                    "#663366",
                                                    "#990066",
                                                    "#993399",
                                                    "#9966CC",
                                                    "#CC99CC",
                                                    "#CCCCFF",
                                                    "#FFBBFF",
                                                    "#E6E6FA",
                                                    "#CD950C",
                                                    "#FFC125",
                                                    "#CDBA96",
                                                    "#FFD39B",
                                                    "#FFE7BA",
                                                    "#C1CDC1",
                                                    "#F0FFFF" });
            lstColorString.AddRange(new String[] { 
                                                    "#000000",
                                                    "#1C1C1C",
                                                    "#696969",
                                                    "#9C9C9C",
                                                    "#B5B5B5",
                                                    "#CFCFCF",
                                                    "#D3D3D3",
                                                    "#E8E8E8",
                                                    "#DCDCDC",
                                                    "#F5F5F5",
                                                    "#FFFAFA" });
            this.colorDatas.Clear();
            // Dropping the old rectangles keeps a click before the next paint from mapping to an
            // index in the new palette; no repaint is requested, so the caller must invalidate for
            // the strip to update.
            this.nodeRowRects.Clear();
            foreach (string col in lstColorString)
            {
                this.colorDatas.Add(System.Drawing.ColorTranslator.FromHtml(col));
            }
        }
        /// <summary>
        /// Replaces the palette with the given colours in their order. A null list makes AddRange
        /// throw. No repaint is requested here, and until the next paint no swatch is hit.
        /// </summary>
        public void InitColorList(List<Color> lstColor)
        {
            this.colorDatas.Clear();
            this.nodeRowRects.Clear();
            this.colorDatas.AddRange(lstColor);
        }
        #endregion
        #region Members
        protected int indent = 19;
        /// <summary>
        /// DrawRows overwrites itemheight and itemwidth on every paint, so these initial values
        /// only hold before the first paint.
        /// </summary>
        protected int itemheight = 20;
        protected int itemwidth = 16;
        protected int bottomBuffer = 24;
        /// <summary>
        /// Gap in pixels between neighbouring swatches, added to itemwidth to get the step from one
        /// swatch to the next.
        /// </summary>
        protected int slideBuffer = 1;
        /// <summary>
        /// Maps each drawn swatch's Rectangle to its palette index; it is rebuilt on each paint,
        /// cleared on a palette change and searched linearly by NodeInNodeRow.
        /// </summary>
        protected ListDictionary nodeRowRects;
        /// <summary>
        /// Index of the hovered swatch, or -1 when the pointer is over no swatch; RenderColorNode
        /// outlines the swatch with this index.
        /// </summary>
        private int activeColorIndex = -1;
        private List<System.Drawing.Color> colorDatas = new List<System.Drawing.Color>();
        #endregion
        #region Methods

        public override bool PreProcessMessage(ref Message msg)
        {
            if (msg.Msg == WM_KEYDOWN)
            {
                Keys keyData = (Keys)((int)((long)msg.WParam) | (int)ModifierKeys);
                Keys key = (Keys)((int)((long)msg.WParam));
                switch (key)
                {
                    case Keys.Left:
                        break;
                    case Keys.Up:
                        break;
                    case Keys.Right:
                        break;
                    case Keys.Down:
                        break;
                }
            }
            return base.PreProcessMessage(ref msg);
        }
        #endregion
        #region Overrides
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        /// <summary>
        /// Only a press inside a swatch raises ColorClick. A press before the first paint after a
        /// palette is loaded finds no rectangles and raises nothing.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int n = NodeInNodeRow(e);
            if (n >= 0)
            {
                if (ColorClick != null)
                {
                    ColorClick(this, this.colorDatas[n]);
                }
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Events fire only when the hovered index changes. Entering a swatch or moving onto
            // another raises ColorActivedChanged with its colour. Moving off every swatch onto a
            // gap or blank area raises ColorLeave. Moving within one swatch raises nothing.
            int oldActiveIndex = this.activeColorIndex;
            this.activeColorIndex = -1;
            int n = NodeInNodeRow(e);
            if (n >= 0)
            {
                this.activeColorIndex = n;
            }
            if (this.activeColorIndex != oldActiveIndex)
            {
                if (this.activeColorIndex >= 0)
                {
                    if (ColorActivedChanged != null)
                    {
                        ColorActivedChanged(this, this.colorDatas[n]);
                    }
                }
                else
                {
                    if (ColorLeave != null)
                    {
                        ColorLeave(this, EventArgs.Empty);
                    }
                }
            }
            // Repaints on every move, changed or not, so the outline follows activeColorIndex.
            this.Invalidate();
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clearing hover here means the next paint draws no outline.
            if (this.activeColorIndex != -1)
            {
                this.activeColorIndex = -1;
                this.Invalidate();
            }
            // Raised on every leave, even when no swatch was hovered or ColorLeave already fired
            // on moving to a gap.
            if (ColorLeave != null)
            {
                ColorLeave(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// 绘制头
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        protected override void DrawHeaders(Graphics g, Rectangle r)
        {
        }
        /// <summary>
        /// 绘制行
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        protected override void DrawRows(Graphics g, Rectangle r)
        {
            // Confines the white fill to the rows area; RenderColorNode later replaces this clip
            // with one per swatch.
            using (Region clip = new Region(r)) g.Clip = clip;
            // Height is one less than r, which puts the outline's bottom edge, drawn at Top +
            // itemheight, on the last row of r. Width is an equal share of r.Width less the gap,
            // clamped to 6..40. Example: r 200 wide with 10 colours gives 20 - 1 = 19, so swatches
            // step by 20 px. With 86 colours the share is 2 - 1 = 1, raised to 6, and the row
            // needs 86 × 7 = 602 px.
            itemheight = r.Height - 1;
            // Dividing by at least 1 keeps an empty palette from dividing by zero; the loop then
            // draws nothing.
            int count = colorDatas.Count > 0 ? colorDatas.Count : 1;
            itemwidth = (int)((float)(r.Width) / (float)(count)) - slideBuffer;
            if (itemwidth < 6) itemwidth = 6;
            if (itemwidth > 40) itemwidth = 40;
            Rectangle sr = r;
            using (SolidBrush brush = new SolidBrush(System.Drawing.Color.White)) g.FillRectangle(brush, sr);
            // Rebuilt during the draw so that hit-testing matches the layout just painted.
            nodeRowRects.Clear(); 
            for (int i = 0; i < colorDatas.Count; i++)
            {
                RenderColorNode(colorDatas[i], g, sr, i);
            }
        }
        /// <summary>
        /// 绘制附加
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        protected override void DrawExtra(Graphics g, Rectangle r)
        {
        }
        /// <summary>
        /// 绘制背景
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        protected override void DrawBackground(Graphics g, Rectangle r)
        {
            using (SolidBrush brush = new SolidBrush(this.BackColor)) g.FillRectangle(brush, r);
        }
        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        protected override void DrawBorder(Graphics g, Rectangle r)
        {
        }
        #endregion
        #region Helper Methods
        /// <summary>
        /// Draws swatch n at x = r.Left + n × (itemwidth + slideBuffer) and records its rectangle
        /// for hit-testing. Example: itemwidth 19, slideBuffer 1, r.Left 0 and n 3 give x 60. Each
        /// index gets its own x, so the rectangles added as keys stay distinct.
        /// </summary>
        private void RenderColorNode(Color c, Graphics g, Rectangle r, int n)
        {
            int indenting = 0;
            int yoAdjust = 0;

            Rectangle rr = new Rectangle(r.Left + (itemwidth + slideBuffer) * n + indenting, r.Top + yoAdjust, itemwidth, itemheight);
            nodeRowRects.Add(rr, n);
            // The clip is one pixel larger than the swatch on the right and bottom because
            // DrawRectangle's outline reaches Left + Width and Top + Height.
            using (Region clip = new Region(new Rectangle(rr.Left, rr.Top, rr.Width + 1, rr.Height + 1))) g.Clip = clip;
            using (SolidBrush brush = new SolidBrush(c)) g.FillRectangle(brush, rr.Left, rr.Top, rr.Width, rr.Height);
            if (this.activeColorIndex == n)
            {
                g.DrawRectangle(System.Drawing.Pens.Black, rr.Left, rr.Top, rr.Width, rr.Height);
            }
        }
        /// <summary>
        /// Returns the palette index of the first recorded rectangle that contains the pointer, or
        /// -1. A ListDictionary enumerates Keys and Values in matching order, so the two
        /// enumerators stay paired. Bounds are inclusive on both sides: a swatch at Left 0 with
        /// width 19 matches x 0 through 19, so the one-pixel gap column at x 19 counts as that
        /// swatch.
        /// </summary>
        private int NodeInNodeRow(MouseEventArgs e)
        {
            IEnumerator rectEnumerator = nodeRowRects.Keys.GetEnumerator();
            IEnumerator nodeEnumerator = nodeRowRects.Values.GetEnumerator();
            while (rectEnumerator.MoveNext() && nodeEnumerator.MoveNext())
            {
                Rectangle rowRect = (Rectangle)(rectEnumerator.Current);
                if ((rowRect.Left <= e.X && rowRect.Left + rowRect.Width >= e.X)
                && (rowRect.Top <= e.Y && rowRect.Top + rowRect.Height >= e.Y))
                {
                    return (int)nodeEnumerator.Current;
                }
            }
            return -1;
        }
        #endregion
    }
}
