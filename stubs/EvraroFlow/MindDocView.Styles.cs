// Stand-in for the diagram engine's view EvraroFlow.MindDocView, its style side: a shape's styles as shown (its own
// style over the theme's over the view's defaults), the setters by key (a style property's name), the text's position
// and margins, the map's settings by key and clearing a shape's own styles. Each setter call is one undo step.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Core.Attribute;

namespace EvraroFlow
{
	public partial class MindDocView
	{
		static readonly ElementFontStyle DefaultFontStyle = new ElementFontStyle {
			FontFamily = "微软雅黑", Size = 12, Color = "50,50,50", TextAlign = "center", VAlign = "middle", Orientation = "horizontal"
		};
		static readonly ElementFillStyle DefaultFill = new ElementFillStyle {
			Type = "solid", Color = "255,255,255", BeginColor = "255,255,255", EndColor = "255,255,255", GradientType = "linear", FileId = ""
		};
		static readonly ElementLineStyle DefaultElementLine = new ElementLineStyle {
			LineColor = "50,50,50", LineStyle = "solid", LineWidth = 1, BeginArrowStyle = "none", EndArrowStyle = "none"
		};
		static readonly ElementLineStyle DefaultLinkerLine = new ElementLineStyle {
			LineColor = "50,50,50", LineStyle = "solid", LineWidth = 1, BeginArrowStyle = "none", EndArrowStyle = "solidArrow"
		};

		/// <summary>
		/// Where SetTextPosition puts the first text block (X, Y, W, H of ElementTextBlockPosition): "m" on the shape, the
		/// others beside it ("t" above, "b" below, "l" left, "r" right, "lt" above left, ...).
		/// </summary>
		static readonly Dictionary<string, string[]> TextPositions = new Dictionary<string, string[]> {
			{ "m", new[] { "0", "0", "w", "h" } },
			{ "t", new[] { "0", "-30", "w", "30" } },
			{ "b", new[] { "0", "h", "w", "30" } },
			{ "l", new[] { "-w", "0", "w", "h" } },
			{ "r", new[] { "w", "0", "w", "h" } },
			{ "lt", new[] { "-w", "-30", "w", "30" } },
			{ "rt", new[] { "w", "-30", "w", "30" } },
			{ "lb", new[] { "-w", "h", "w", "30" } },
			{ "rb", new[] { "w", "h", "w", "30" } }
		};

		#region styles as shown

		/// <summary>
		/// A new style with each property of the last layer that sets it (strings not null, numbers not -1; the bools of
		/// any layer there is).
		/// </summary>
		static T Merge<T>(params T[] layers) where T : class, new()
		{
			T merged = new T();
			foreach (T layer in layers.Where(l => l != null)) {
				foreach (PropertyInfo property in typeof(T).GetProperties()) {
					object value = property.GetValue(layer, null);
					if (value == null || (value is float && (float)value == -1) || (value is int && (int)value == -1))
						continue;
					property.SetValue(merged, value, null);
				}
			}
			return merged;
		}

		public ElementFontStyle GetElementFontStyle(ElementBase element)
		{
			return Merge(DefaultFontStyle, theme != null ? theme.ElementFontStyle : null, element.FontStyle);
		}

		public ElementFillStyle GetElementFillStyle(ElementBase element)
		{
			return Merge(DefaultFill, theme != null ? theme.ElementFillStyle : null, element.FillStyle);
		}

		public ElementLineStyle GetElementLineStyle(ElementBase element)
		{
			return Merge(DefaultElementLine, theme != null ? theme.ElementLineStyle : null, element.LineStyle);
		}

		/// <summary>
		/// The path's own fill over the element's; the element's when there is no such path.
		/// </summary>
		public ElementFillStyle GetElementPathFillStyle(ElementBase element, int pathIndex)
		{
			ElementPath path = PathAt(element, pathIndex);
			return Merge(DefaultFill, theme != null ? theme.ElementFillStyle : null, element.FillStyle, path != null ? path.FillStyle : null);
		}

		public ElementLineStyle GetElementPathLineStyle(ElementBase element, int pathIndex)
		{
			ElementPath path = PathAt(element, pathIndex);
			return Merge(DefaultElementLine, theme != null ? theme.ElementLineStyle : null, element.LineStyle, path != null ? path.LineStyle : null);
		}

		public ElementFontStyle GetLinkerFontStyle(LinkerBase linker)
		{
			return Merge(DefaultFontStyle, theme != null ? theme.LinkerFontStyle : null, linker.FontStyle);
		}

		public ElementLineStyle GetLinkerLineStyle(LinkerBase linker)
		{
			return Merge(DefaultLinkerLine, theme != null ? theme.LinkerLineStyle : null, linker.LineStyle);
		}

		static ElementPath PathAt(ElementBase element, int pathIndex)
		{
			return element.Path != null && pathIndex >= 0 && pathIndex < element.Path.Count ? element.Path[pathIndex] : null;
		}

		/// <summary>
		/// Where the first text block is, as SetTextPosition names it: "m" when its middle is on the shape (or there is
		/// no text block), else "l"/"r" and "t"/"b" for the side(s) its middle is beyond.
		/// </summary>
		public string GetElementTextDirection(ElementBase element)
		{
			ElementTextBlock block = element.TextBlock != null ? element.TextBlock.FirstOrDefault() : null;
			if (block == null || block.Position == null)
				return "m";
			System.Drawing.RectangleF r = BlockRectangle(block.Position, new System.Drawing.RectangleF(0, 0, 100, 100));
			float x = r.X + r.Width / 2, y = r.Y + r.Height / 2;
			string code = (x < 0 ? "l" : x > 100 ? "r" : "") + (y < 0 ? "t" : y > 100 ? "b" : "");
			return code == "" ? "m" : code;
		}

		#endregion

		#region setters

		/// <summary>
		/// Sets the style's property named key (the value converted to its type).
		/// </summary>
		static void SetValue(object style, string key, object value)
		{
			PropertyInfo property = style.GetType().GetProperty(key);
			if (property == null || !property.CanWrite)
				throw new ArgumentException("no style property " + key + " in " + style.GetType().Name, "key");
			property.SetValue(style, ConvertTo(value, property.PropertyType), null);
		}

		static object ConvertTo(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value))
				return value;
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A shape's own style starts as a copy of the style it showed until then.
		/// </summary>
		static T OwnStyle<T>(T inherited) where T : class, new()
		{
			return inherited != null ? (T)Copy(inherited) : new T();
		}

		void SetElementFont(ElementBase element, string key, object value)
		{
			if (element.FontStyle == null)
				element.FontStyle = OwnStyle(theme != null ? theme.ElementFontStyle : null);
			SetValue(element.FontStyle, key, value);
			// a text block's own font would hide the change
			foreach (ElementTextBlock block in (element.TextBlock ?? new List<ElementTextBlock>()).Where(b => b.FontStyle != null))
				SetValue(block.FontStyle, key, value);
		}

		void SetLinkerFont(LinkerBase linker, string key, object value)
		{
			if (linker.FontStyle == null)
				linker.FontStyle = OwnStyle(theme != null ? theme.LinkerFontStyle : null);
			SetValue(linker.FontStyle, key, value);
		}

		/// <summary>
		/// Keys: the ElementFontStyle properties (Bold, Italic, Underline, Color "r,g,b", FontFamily, Size in points,
		/// TextAlign left/center/right, VAlign top/middle/bottom, Orientation).
		/// </summary>
		public void SetElementFontStyle(ElementBase element, string key, object value)
		{
			Edit(delegate { SetElementFont(element, key, value); });
		}

		/// <summary>
		/// The font key for every selected shape, elements and linkers.
		/// </summary>
		public void SetFontStyle(string key, object value)
		{
			Edit(delegate {
				foreach (ShapeBase shape in selected)
					SetFont(shape, key, value);
			});
		}

		void SetFont(ShapeBase shape, string key, object value)
		{
			if (shape is ElementBase)
				SetElementFont((ElementBase)shape, key, value);
			else
				SetLinkerFont((LinkerBase)shape, key, value);
		}

		/// <summary>
		/// Every selected shape's font one point larger, up to 60.
		/// </summary>
		public void AddFontSizeStyle()
		{
			StepFontSize(1);
		}

		/// <summary>
		/// Every selected shape's font one point smaller, down to 6.
		/// </summary>
		public void ReduceFontSizeStyle()
		{
			StepFontSize(-1);
		}

		void StepFontSize(int step)
		{
			Edit(delegate {
				foreach (ShapeBase shape in selected) {
					ElementFontStyle font = shape is ElementBase ? GetElementFontStyle((ElementBase)shape) : GetLinkerFontStyle((LinkerBase)shape);
					SetFont(shape, "Size", Math.Max(6, Math.Min(60, (int)font.Size + step)));
				}
			});
		}

		/// <summary>
		/// Keys: LineColor "r,g,b", LineWidth (0 = no line), LineStyle solid/dashed/dot/dashdot.
		/// </summary>
		public void SetElementLineStyle(ElementBase element, string key, object value)
		{
			Edit(delegate {
				if (element.LineStyle == null)
					element.LineStyle = OwnStyle(theme != null ? theme.ElementLineStyle : null);
				SetValue(element.LineStyle, key, value);
			});
		}

		public void SetElementPathLineStyle(ElementBase element, int pathIndex, string key, object value)
		{
			Edit(delegate {
				ElementPath path = element.Path[pathIndex];
				if (path.LineStyle == null)
					path.LineStyle = OwnStyle(element.LineStyle ?? (theme != null ? theme.ElementLineStyle : null));
				SetValue(path.LineStyle, key, value);
			});
		}

		/// <summary>
		/// Keys: the ElementFillStyle properties (Color, BeginColor, EndColor "r,g,b", GradientType linear/radial, Angle in
		/// radians, Alpha 0 to 1, FileId).
		/// </summary>
		public void SetElementFillStyle(ElementBase element, string key, object value)
		{
			SetElementFillStyle(element, null, new[] { key }, new[] { value });
		}

		/// <summary>
		/// The fill type (none, solid, gradient, image) and one key.
		/// </summary>
		public void SetElementFillStyle(ElementBase element, string fillType, string key, object value)
		{
			SetElementFillStyle(element, fillType, new[] { key }, new[] { value });
		}

		/// <summary>
		/// The fill type (null: as it is) and the keys with the values at the same places, in one step.
		/// </summary>
		public void SetElementFillStyle(ElementBase element, string fillType, string[] keys, object[] values)
		{
			Edit(delegate {
				if (element.FillStyle == null)
					element.FillStyle = OwnStyle(theme != null ? theme.ElementFillStyle : null);
				SetFill(element.FillStyle, fillType, keys, values);
			});
		}

		public void SetElementPathFillStyle(ElementBase element, int pathIndex, string key, object value)
		{
			SetElementPathFillStyle(element, pathIndex, null, new[] { key }, new[] { value });
		}

		public void SetElementPathFillStyle(ElementBase element, int pathIndex, string fillType, string key, object value)
		{
			SetElementPathFillStyle(element, pathIndex, fillType, new[] { key }, new[] { value });
		}

		public void SetElementPathFillStyle(ElementBase element, int pathIndex, string fillType, string[] keys, object[] values)
		{
			Edit(delegate {
				ElementPath path = element.Path[pathIndex];
				if (path.FillStyle == null)
					path.FillStyle = OwnStyle(element.FillStyle ?? (theme != null ? theme.ElementFillStyle : null));
				SetFill(path.FillStyle, fillType, keys, values);
			});
		}

		static void SetFill(ElementFillStyle fill, string fillType, string[] keys, object[] values)
		{
			if (keys.Length != values.Length)
				throw new ArgumentException("as many values as keys", "values");
			if (fillType != null)
				fill.Type = fillType;
			for (int i = 0; i < keys.Length; i++)
				SetValue(fill, keys[i], values[i]);
		}

		/// <summary>
		/// Keys: the ElementFontStyle properties, as for an element.
		/// </summary>
		public void SetLinkerFontStyle(LinkerBase linker, string key, object value)
		{
			Edit(delegate { SetLinkerFont(linker, key, value); });
		}

		/// <summary>
		/// Keys: LineColor, LineWidth, LineStyle, BeginArrowStyle and EndArrowStyle (none, solidArrow, dashedArrow, normal,
		/// solidDiamond, dashedDiamond, solidCircle, dashedCircle, cross).
		/// </summary>
		public void SetLinkerLineStyle(LinkerBase linker, string key, object value)
		{
			Edit(delegate {
				if (linker.LineStyle == null)
					linker.LineStyle = OwnStyle(theme != null ? theme.LinkerLineStyle : null);
				SetValue(linker.LineStyle, key, value);
			});
		}

		/// <summary>
		/// The element shows the theme again: its own font, line and fill, its paths' and its text blocks' are gone.
		/// </summary>
		public void ClearElementStyle(ElementBase element)
		{
			Edit(delegate { ClearStyle(element); });
		}

		public void ClearLinkerStyle(LinkerBase linker)
		{
			Edit(delegate { ClearStyle(linker); });
		}

		static void ClearStyle(ShapeBase shape)
		{
			shape.FontStyle = null;
			shape.LineStyle = null;
			ElementBase element = shape as ElementBase;
			if (element == null)
				return;
			element.FillStyle = null;
			foreach (ElementPath path in element.Path ?? new List<ElementPath>()) {
				path.FillStyle = null;
				path.LineStyle = null;
			}
			foreach (ElementTextBlock block in element.TextBlock ?? new List<ElementTextBlock>())
				block.FontStyle = null;
		}

		#endregion

		#region text of the selected elements

		/// <summary>
		/// For each selected element: dir (when not empty) places its first text block (see TextPositions; a block is made
		/// when it has none), xAlign (left/center/right) and yAlign (top/middle/bottom), when not empty, align its text.
		/// </summary>
		public void SetTextPosition(string dir, string xAlign, string yAlign)
		{
			if (!string.IsNullOrEmpty(dir) && !TextPositions.ContainsKey(dir))
				throw new ArgumentException("m, t, b, l, r, lt, rt, lb or rb", "dir");
			List<ElementBase> elements = selected.OfType<ElementBase>().ToList();
			Edit(delegate {
				foreach (ElementBase element in elements) {
					if (!string.IsNullOrEmpty(dir)) {
						if (element.TextBlock == null)
							element.TextBlock = new List<ElementTextBlock>();
						if (element.TextBlock.Count == 0)
							element.TextBlock.Add(new ElementTextBlock { Text = "" });
						ElementTextBlock block = element.TextBlock[0];
						if (block.Position == null)
							block.Position = new ElementTextBlockPosition();
						string[] place = TextPositions[dir];
						block.Position.X = place[0];
						block.Position.Y = place[1];
						block.Position.W = place[2];
						block.Position.H = place[3];
					}
					if (!string.IsNullOrEmpty(xAlign))
						SetElementFont(element, "TextAlign", xAlign);
					if (!string.IsNullOrEmpty(yAlign))
						SetElementFont(element, "VAlign", yAlign);
				}
			});
		}

		/// <summary>
		/// The margin ("top", "bottom", "left", "right") of the first text block of each selected element, in pixels.
		/// </summary>
		public void SetTextSpace(string side, int space)
		{
			string key;
			switch (side) {
				case "top":
					key = "SpaceTop";
					break;
				case "bottom":
					key = "SpaceBottom";
					break;
				case "left":
					key = "SpaceLeft";
					break;
				case "right":
					key = "SpaceRight";
					break;
				default:
					throw new ArgumentException("top, bottom, left or right", "side");
			}
			List<ElementBase> elements = selected.OfType<ElementBase>().Where(e => e.TextBlock != null && e.TextBlock.Count > 0).ToList();
			Edit(delegate {
				foreach (ElementBase element in elements) {
					if (element.TextBlock[0].Position == null)
						element.TextBlock[0].Position = new ElementTextBlockPosition();
					SetValue(element.TextBlock[0].Position, key, space);
				}
			});
		}

		#endregion

		/// <summary>
		/// Sets the MapStyle property named key (ShowGridLine, SnapGridLine, ShowRulerLine, GridLineSize, BrushStyle,
		/// BrushProperty, BrushRuler, BackColor, BackgroundImage (null: none)). A view setting, not an undo step.
		/// </summary>
		public void SetMapStyle(string key, object value)
		{
			SetValue(mapStyle, key, value);
			Invalidate();
		}
	}
}
