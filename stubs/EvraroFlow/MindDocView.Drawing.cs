// Stand-in for the diagram engine's view EvraroFlow.MindDocView, its drawing: boxes (fill, border, text blocks at their
// positions), linkers (lines through their points or a curve, arrow heads, text), the map's back colour and background
// image, grid, rulers, page lines, the shapes' bound and the selection, at the view's zoom; and images of the drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Core.Attribute;

namespace EvraroFlow
{
	public partial class MindDocView
	{
		/// <summary>
		/// A page: A4 upright at 96 dots an inch, in the diagram's units; pages are laid from the point 0,0.
		/// </summary>
		const float PageWidth = 794, PageHeight = 1123;

		bool drawPageLine, drawBoundLine;

		/// <summary>
		/// Draws the pages' edges (dashed) over the pages the drawing covers.
		/// </summary>
		public bool DrawPageLine {
			get { return drawPageLine; }
			set {
				drawPageLine = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Draws the rectangle around all the shapes (dashed).
		/// </summary>
		public bool DrawBoundLine {
			get { return drawBoundLine; }
			set {
				drawBoundLine = value;
				Invalidate();
			}
		}

		/// <summary>
		/// How many pages down the drawing reaches (at least 1).
		/// </summary>
		public int PageRowNum {
			get { return Math.Max(1, (int)Math.Ceiling(GetShapesBound(shapes).Bottom / PageHeight)); }
		}

		/// <summary>
		/// How many pages across the drawing reaches (at least 1).
		/// </summary>
		public int PageColNum {
			get { return Math.Max(1, (int)Math.Ceiling(GetShapesBound(shapes).Right / PageWidth)); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Render(e.Graphics, ClientRectangle, zoom, offset, true, mapStyle.ShowGridLine, mapStyle.ShowRulerLine, drawPageLine, drawBoundLine, true);
		}

		#region images

		/// <summary>
		/// The drawing on its back colour fitted into width x height (never enlarged; in the middle), or null when there is
		/// no such image.
		/// </summary>
		public Image GetThumbnail(int width, int height)
		{
			if (width <= 0 || height <= 0)
				return null;
			RectangleF bound = DrawingBound(10);
			float scale = Math.Min(1, Math.Min(width / bound.Width, height / bound.Height));
			PointF origin = new PointF((width - bound.Width * scale) / 2 - bound.X * scale, (height - bound.Height * scale) / 2 - bound.Y * scale);
			return RenderImage(width, height, scale, origin, true, false, false, false, false);
		}

		/// <summary>
		/// The whole drawing at 100% with a margin of 20: the back colour and image when showBackground (else transparent),
		/// the grid when showGrid, the shapes' bound when showBound, rulers when MapStyle.ShowRulerLine, page lines when
		/// DrawPageLine. Null when the image cannot be made.
		/// </summary>
		public Image GetThumbnailView(bool showBound, bool showBackground, bool showGrid)
		{
			RectangleF bound = DrawingBound(20);
			return RenderImage((int)Math.Ceiling(bound.Width), (int)Math.Ceiling(bound.Height), 1, new PointF(-bound.X, -bound.Y),
			                   showBackground, showGrid, mapStyle.ShowRulerLine, drawPageLine, showBound);
		}

		RectangleF DrawingBound(float margin)
		{
			RectangleF bound = GetShapesBound(shapes);
			bound.Inflate(margin, margin);
			return bound;
		}

		Image RenderImage(int width, int height, float scale, PointF origin, bool background, bool grid, bool ruler, bool pageLines, bool boundLine)
		{
			try {
				Bitmap image = new Bitmap(width, height);
				using (Graphics g = Graphics.FromImage(image))
					Render(g, new Rectangle(0, 0, width, height), scale, origin, background, grid, ruler, pageLines, boundLine, false);
				return image;
			} catch (ArgumentException) {
				return null;
			} catch (OutOfMemoryException) {
				return null;
			}
		}

		#endregion

		/// <summary>
		/// Draws into area with the diagram's point 0,0 at origin and scale pixels a unit; editing adds the selection, the
		/// selecting rectangle and a linker being drawn.
		/// </summary>
		void Render(Graphics g, Rectangle area, float scale, PointF origin, bool background, bool grid, bool ruler, bool pageLines, bool boundLine, bool editing)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			if (background) {
				g.Clear(mapStyle.BackColor);
				if (mapStyle.BackgroundImage != null) {
					using (TextureBrush brush = new TextureBrush(mapStyle.BackgroundImage, WrapMode.Tile))
						g.FillRectangle(brush, area);
				}
			} else
				g.Clear(Color.Transparent);
			if (grid)
				DrawGrid(g, area, scale, origin);
			GraphicsState state = g.Save();
			g.TranslateTransform(origin.X, origin.Y);
			g.ScaleTransform(scale, scale);
			if (pageLines)
				DrawPages(g, scale);
			foreach (ShapeBase shape in OrderShapeList) {
				if (shape is LinkerBase)
					DrawLinker(g, (LinkerBase)shape);
				else if (shape.Props != null)
					DrawElement(g, (ElementBase)shape);
			}
			if (boundLine) {
				RectangleF bound = DrawingBound(5);
				using (Pen pen = new Pen(Color.Gray, 1 / scale) { DashStyle = DashStyle.Dash })
					g.DrawRectangle(pen, bound.X, bound.Y, bound.Width, bound.Height);
			}
			if (editing)
				DrawSelection(g, scale);
			g.Restore(state);
			if (editing)
				DrawDragging(g, scale, origin);
			if (ruler)
				DrawRulers(g, area, scale, origin);
		}

		void DrawGrid(Graphics g, Rectangle area, float scale, PointF origin)
		{
			float step = mapStyle.GridLineSize * scale;
			if (step < 4)
				return;
			using (Pen pen = new Pen(Color.FromArgb(36, 0, 0, 0))) {
				for (float x = origin.X - (float)Math.Floor((origin.X - area.Left) / step) * step; x < area.Right; x += step)
					g.DrawLine(pen, x, area.Top, x, area.Bottom);
				for (float y = origin.Y - (float)Math.Floor((origin.Y - area.Top) / step) * step; y < area.Bottom; y += step)
					g.DrawLine(pen, area.Left, y, area.Right, y);
			}
		}

		void DrawPages(Graphics g, float scale)
		{
			int rows = PageRowNum, cols = PageColNum;
			using (Pen pen = new Pen(Color.FromArgb(160, 120, 120, 120), 1 / scale) { DashStyle = DashStyle.Dash }) {
				for (int col = 0; col <= cols; col++)
					g.DrawLine(pen, col * PageWidth, 0, col * PageWidth, rows * PageHeight);
				for (int row = 0; row <= rows; row++)
					g.DrawLine(pen, 0, row * PageHeight, cols * PageWidth, row * PageHeight);
			}
		}

		void DrawRulers(Graphics g, Rectangle area, float scale, PointF origin)
		{
			const int size = 18;
			float step = new float[] { 5, 10, 20, 50, 100, 200, 500, 1000, 2000 }.FirstOrDefault(s => s * scale >= 8);
			if (step == 0)
				step = 5000;
			using (Brush band = new SolidBrush(Color.FromArgb(245, 245, 245)))
			using (Font font = new Font(FontFamily.GenericSansSerif, 7)) {
				g.FillRectangle(band, area.Left, area.Top, area.Width, size);
				g.FillRectangle(band, area.Left, area.Top, size, area.Height);
				for (double at = Math.Ceiling((area.Left + size - origin.X) / scale / step) * step; origin.X + at * scale < area.Right; at += step) {
					float x = origin.X + (float)at * scale;
					bool major = Math.Abs(Math.IEEERemainder(at, step * 5)) < 0.01;
					g.DrawLine(Pens.Gray, x, area.Top + size - (major ? 10 : 4), x, area.Top + size);
					if (major)
						g.DrawString(at.ToString(CultureInfo.InvariantCulture), font, Brushes.DimGray, x + 1, area.Top);
				}
				for (double at = Math.Ceiling((area.Top + size - origin.Y) / scale / step) * step; origin.Y + at * scale < area.Bottom; at += step) {
					float y = origin.Y + (float)at * scale;
					bool major = Math.Abs(Math.IEEERemainder(at, step * 5)) < 0.01;
					g.DrawLine(Pens.Gray, area.Left + size - (major ? 10 : 4), y, area.Left + size, y);
					if (major) {
						// upwards along the band
						GraphicsState state = g.Save();
						g.TranslateTransform(area.Left, y - 1);
						g.RotateTransform(-90);
						g.DrawString(at.ToString(CultureInfo.InvariantCulture), font, Brushes.DimGray, 0, 0);
						g.Restore(state);
					}
				}
				g.DrawLine(Pens.Gray, area.Left, area.Top + size, area.Right, area.Top + size);
				g.DrawLine(Pens.Gray, area.Left + size, area.Top, area.Left + size, area.Bottom);
			}
		}

		void DrawElement(Graphics g, ElementBase element)
		{
			RectangleF box = Box(element);
			using (Brush brush = FillBrush(GetElementFillStyle(element), box)) {
				if (brush != null)
					g.FillRectangle(brush, box);
			}
			ElementLineStyle line = GetElementLineStyle(element);
			if (line.LineWidth > 0) {
				using (Pen pen = LinePen(line))
					g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
			}
			ElementFontStyle font = GetElementFontStyle(element);
			foreach (ElementTextBlock block in element.TextBlock ?? new List<ElementTextBlock>()) {
				RectangleF place = block.Position != null ? BlockRectangle(block.Position, box) : box;
				if (block.Position != null) {
					float left = Math.Max(0, block.Position.SpaceLeft), top = Math.Max(0, block.Position.SpaceTop);
					place = RectangleF.FromLTRB(place.Left + left, place.Top + top, place.Right - Math.Max(0, block.Position.SpaceRight),
					                            place.Bottom - Math.Max(0, block.Position.SpaceBottom));
				}
				DrawText(g, block.Text, block.FontStyle != null ? Merge(font, block.FontStyle) : font, place);
			}
		}

		static void DrawText(Graphics g, string text, ElementFontStyle font, RectangleF place)
		{
			if (string.IsNullOrEmpty(text) || place.Width <= 0 || place.Height <= 0)
				return;
			FontStyle style = (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0) | (font.Underline ? FontStyle.Underline : 0);
			using (Font drawn = new Font(string.IsNullOrEmpty(font.FontFamily) ? DefaultFontStyle.FontFamily : font.FontFamily, font.Size > 0 ? font.Size : DefaultFontStyle.Size, style, GraphicsUnit.Point))
			using (Brush brush = new SolidBrush(ToColor(font.Color, Color.Black)))
			using (StringFormat format = new StringFormat()) {
				format.Alignment = font.TextAlign == "left" ? StringAlignment.Near : font.TextAlign == "right" ? StringAlignment.Far : StringAlignment.Center;
				format.LineAlignment = font.VAlign == "top" ? StringAlignment.Near : font.VAlign == "bottom" ? StringAlignment.Far : StringAlignment.Center;
				// upright text: one character a line
				if (font.Orientation == "vertical")
					text = string.Join("\n", text.Replace("\r", "").Replace("\n", "").ToCharArray());
				g.DrawString(text, drawn, brush, place, format);
			}
		}

		void DrawLinker(Graphics g, LinkerBase linker)
		{
			List<PointF> points = LinkerDrawPoints(linker);
			if (points.Count < 2)
				return;
			ElementLineStyle line = GetLinkerLineStyle(linker);
			if (line.LineWidth > 0) {
				using (Pen pen = LinePen(line)) {
					g.DrawLines(pen, points.ToArray());
					pen.DashStyle = DashStyle.Solid;
					DrawArrow(g, pen, points[1], points[0], line.BeginArrowStyle);
					DrawArrow(g, pen, points[points.Count - 2], points[points.Count - 1], line.EndArrowStyle);
				}
			}
			if (!string.IsNullOrEmpty(linker.Text)) {
				PointF middle = points.Count % 2 == 0 ? new PointF((points[points.Count / 2 - 1].X + points[points.Count / 2].X) / 2,
				                                                   (points[points.Count / 2 - 1].Y + points[points.Count / 2].Y) / 2) : points[points.Count / 2];
				ElementFontStyle font = Merge(GetLinkerFontStyle(linker), new ElementFontStyle { TextAlign = "center", VAlign = "middle" });
				DrawText(g, linker.Text, font, new RectangleF(middle.X - 100, middle.Y - 15, 200, 30));
			}
		}

		/// <summary>
		/// The line as drawn: through From, the bend points and To; a "curve" linker bends smoothly from From to To.
		/// </summary>
		static List<PointF> LinkerDrawPoints(LinkerBase linker)
		{
			List<PointF> line = LinkerLine(linker);
			if (linker.LinkerType != "curve" || linker.From == null || linker.To == null)
				return line;
			PointF a = new PointF(linker.From.X, linker.From.Y), d = new PointF(linker.To.X, linker.To.Y);
			bool across = Math.Abs(d.X - a.X) >= Math.Abs(d.Y - a.Y);
			PointF b = across ? new PointF((a.X + d.X) / 2, a.Y) : new PointF(a.X, (a.Y + d.Y) / 2);
			PointF c = across ? new PointF((a.X + d.X) / 2, d.Y) : new PointF(d.X, (a.Y + d.Y) / 2);
			List<PointF> curve = new List<PointF>();
			for (int i = 0; i <= 20; i++) {
				float t = i / 20f, u = 1 - t;
				curve.Add(new PointF(u * u * u * a.X + 3 * u * u * t * b.X + 3 * u * t * t * c.X + t * t * t * d.X,
				                     u * u * u * a.Y + 3 * u * u * t * b.Y + 3 * u * t * t * c.Y + t * t * t * d.Y));
			}
			return curve;
		}

		/// <summary>
		/// An arrow head at tip, pointing away from from: a triangle ("solidArrow" filled, "dashedArrow" hollow), two strokes
		/// ("normal"), a diamond or a circle ("solid..." filled, "dashed..." hollow), a cross; none for "none" or unset.
		/// </summary>
		void DrawArrow(Graphics g, Pen pen, PointF from, PointF tip, string style)
		{
			if (string.IsNullOrEmpty(style) || style == "none")
				return;
			float dx = tip.X - from.X, dy = tip.Y - from.Y, length = (float)Math.Sqrt(dx * dx + dy * dy);
			if (length == 0)
				return;
			float size = 6 + 2 * pen.Width;
			PointF d = new PointF(dx / length * size, dy / length * size), n = new PointF(-d.Y / 2, d.X / 2);
			PointF back = new PointF(tip.X - d.X, tip.Y - d.Y);
			PointF[] shape;
			if (style.EndsWith("Diamond"))
				shape = new[] { tip, new PointF(back.X + n.X, back.Y + n.Y), new PointF(back.X - d.X, back.Y - d.Y), new PointF(back.X - n.X, back.Y - n.Y) };
			else if (style.EndsWith("Circle")) {
				RectangleF circle = new RectangleF((tip.X + back.X) / 2 - size / 2, (tip.Y + back.Y) / 2 - size / 2, size, size);
				using (Brush fill = new SolidBrush(style.StartsWith("solid") ? pen.Color : mapStyle.BackColor))
					g.FillEllipse(fill, circle);
				g.DrawEllipse(pen, circle);
				return;
			} else if (style == "normal" || style == "cross") {
				PointF at = style == "cross" ? new PointF(tip.X - d.X / 2, tip.Y - d.Y / 2) : tip;
				PointF reach = style == "cross" ? new PointF(d.X / 2, d.Y / 2) : d;
				g.DrawLine(pen, at.X - reach.X + n.X, at.Y - reach.Y + n.Y, at.X, at.Y);
				g.DrawLine(pen, at.X - reach.X - n.X, at.Y - reach.Y - n.Y, at.X, at.Y);
				if (style == "cross")
					g.DrawLine(pen, at.X + n.X, at.Y + n.Y, at.X - n.X, at.Y - n.Y);
				return;
			} else
				shape = new[] { tip, new PointF(back.X + n.X, back.Y + n.Y), new PointF(back.X - n.X, back.Y - n.Y) };
			using (Brush fill = new SolidBrush(style.StartsWith("solid") ? pen.Color : mapStyle.BackColor))
				g.FillPolygon(fill, shape);
			g.DrawPolygon(pen, shape);
		}

		void DrawSelection(Graphics g, float scale)
		{
			using (Pen pen = new Pen(Color.FromArgb(0, 120, 215), 1.5f / scale) { DashStyle = DashStyle.Dash })
			using (Brush handle = new SolidBrush(Color.FromArgb(0, 120, 215))) {
				foreach (ShapeBase shape in selected) {
					if (shape is LinkerBase) {
						foreach (PointF p in LinkerLine((LinkerBase)shape))
							g.FillRectangle(handle, p.X - 3 / scale, p.Y - 3 / scale, 6 / scale, 6 / scale);
					} else if (shape.Props != null) {
						RectangleF box = Box(shape);
						box.Inflate(3 / scale, 3 / scale);
						g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
					}
				}
			}
		}

		/// <summary>
		/// The selecting rectangle, the linker being drawn and which path of the selected element is selected.
		/// </summary>
		void DrawDragging(Graphics g, float scale, PointF origin)
		{
			if (drag == DragKind.Band) {
				Rectangle band = Rectangle.FromLTRB(Math.Min(pressAt.X, mouseAt.X), Math.Min(pressAt.Y, mouseAt.Y), Math.Max(pressAt.X, mouseAt.X), Math.Max(pressAt.Y, mouseAt.Y));
				using (Brush fill = new SolidBrush(Color.FromArgb(40, 0, 120, 215)))
					g.FillRectangle(fill, band);
				using (Pen pen = new Pen(Color.FromArgb(0, 120, 215)))
					g.DrawRectangle(pen, band);
			} else if (drag == DragKind.Linker) {
				using (Pen pen = new Pen(Color.FromArgb(0, 120, 215)) { DashStyle = DashStyle.Dash })
					g.DrawLine(pen, pressAt, mouseAt);
			}
			ElementBase element = SelectedElement;
			if (element != null && SelectedShapePathIndex >= 0 && element.Props != null) {
				using (Font font = new Font(FontFamily.GenericSansSerif, 8))
					g.DrawString("path " + (SelectedShapePathIndex + 1) + "/" + element.Path.Count, font, Brushes.RoyalBlue,
					             origin.X + element.Props.X * scale, origin.Y + element.Props.Y * scale - 16);
			}
		}

		static Pen LinePen(ElementLineStyle line)
		{
			Pen pen = new Pen(ToColor(line.LineColor, Color.Black), Math.Max(1, line.LineWidth));
			if (line.LineStyle == "dashed")
				pen.DashStyle = DashStyle.Dash;
			else if (line.LineStyle == "dot")
				pen.DashStyle = DashStyle.Dot;
			else if (line.LineStyle == "dashdot")
				pen.DashStyle = DashStyle.DashDot;
			return pen;
		}

		/// <summary>
		/// none: no fill; gradient: BeginColor to EndColor, linear at Angle (radians) or radial from the middle; otherwise
		/// (solid, and image, whose files the plain view does not fetch) Color. Alpha (0 to 1; unset: 1) for all.
		/// </summary>
		static Brush FillBrush(ElementFillStyle fill, RectangleF box)
		{
			int alpha = (int)(255 * (fill.Alpha >= 0 && fill.Alpha <= 1 ? fill.Alpha : 1));
			if (fill.Type == "none" || box.Width <= 0 || box.Height <= 0)
				return null;
			if (fill.Type != "gradient")
				return new SolidBrush(Color.FromArgb(alpha, ToColor(fill.Color, Color.White)));
			Color begin = Color.FromArgb(alpha, ToColor(fill.BeginColor, Color.White)), end = Color.FromArgb(alpha, ToColor(fill.EndColor, Color.White));
			if (fill.GradientType == "radial") {
				using (GraphicsPath path = new GraphicsPath()) {
					RectangleF round = box;
					round.Inflate(box.Width * 0.21f, box.Height * 0.21f);
					path.AddEllipse(round);
					return new PathGradientBrush(path) { CenterColor = begin, SurroundColors = new[] { end } };
				}
			}
			return new LinearGradientBrush(box, begin, end, fill.Angle > 0 ? (float)(fill.Angle * 180 / Math.PI) : 0);
		}

		/// <summary>
		/// A colour written "r,g,b", "rgb(r,g,b)" or "#rrggbb".
		/// </summary>
		static Color ToColor(string text, Color otherwise)
		{
			if (string.IsNullOrEmpty(text))
				return otherwise;
			try {
				if (text.StartsWith("#"))
					return ColorTranslator.FromHtml(text);
				string[] parts = text.Replace("rgb(", "").Replace(")", "").Split(',');
				int r, g, b;
				if (parts.Length == 3 && int.TryParse(parts[0], out r) && int.TryParse(parts[1], out g) && int.TryParse(parts[2], out b))
					return Color.FromArgb(Math.Max(0, Math.Min(255, r)), Math.Max(0, Math.Min(255, g)), Math.Max(0, Math.Min(255, b)));
			} catch (Exception) {
			}
			return otherwise;
		}

		#region text block positions

		/// <summary>
		/// A text block's rectangle on the box: X, Y (from the box's corner), W, H are numbers, w and h (the box's size),
		/// and +, -, *, / and brackets of them, e.g. "w/2", "h-10". What cannot be read counts as 0 for X, Y and as the
		/// box's width or height for W, H.
		/// </summary>
		static RectangleF BlockRectangle(ElementTextBlockPosition position, RectangleF box)
		{
			return new RectangleF(box.X + Evaluate(position.X, box, 0), box.Y + Evaluate(position.Y, box, 0),
			                      Evaluate(position.W, box, box.Width), Evaluate(position.H, box, box.Height));
		}

		static float Evaluate(string expression, RectangleF box, float otherwise)
		{
			if (string.IsNullOrEmpty(expression))
				return otherwise;
			string text = expression.Replace(" ", "");
			int at = 0;
			try {
				float value = Sum(text, ref at, box);
				return at == text.Length ? value : otherwise;
			} catch (FormatException) {
				return otherwise;
			}
		}

		static float Sum(string text, ref int at, RectangleF box)
		{
			float value = Product(text, ref at, box);
			while (at < text.Length && (text[at] == '+' || text[at] == '-')) {
				char operation = text[at++];
				float next = Product(text, ref at, box);
				value = operation == '+' ? value + next : value - next;
			}
			return value;
		}

		static float Product(string text, ref int at, RectangleF box)
		{
			float value = Factor(text, ref at, box);
			while (at < text.Length && (text[at] == '*' || text[at] == '/')) {
				char operation = text[at++];
				float next = Factor(text, ref at, box);
				value = operation == '*' ? value * next : value / next;
			}
			return value;
		}

		static float Factor(string text, ref int at, RectangleF box)
		{
			if (at >= text.Length)
				throw new FormatException();
			char c = text[at];
			if (c == '-') {
				at++;
				return -Factor(text, ref at, box);
			}
			if (c == '(') {
				at++;
				float value = Sum(text, ref at, box);
				if (at >= text.Length || text[at] != ')')
					throw new FormatException();
				at++;
				return value;
			}
			if (c == 'w' || c == 'h') {
				at++;
				return c == 'w' ? box.Width : box.Height;
			}
			int start = at;
			while (at < text.Length && (char.IsDigit(text[at]) || text[at] == '.'))
				at++;
			return float.Parse(text.Substring(start, at - start), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		#endregion
	}
}
