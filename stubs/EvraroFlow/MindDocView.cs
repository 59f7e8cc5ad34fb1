// Stand-in for the diagram engine's view EvraroFlow.MindDocView, its document side: a plain control that holds the
// shapes, the diagram's data, theme and style, applies the custom rules and copies shapes out. The editor side is in
// MindDocView.Editor.cs, the styles in MindDocView.Styles.cs, the drawing in MindDocView.Drawing.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Core.Attribute;
using EvraroFlow.Map.Core.CustomProperty;
using EvraroFlow.Map.Core.CustomRule;
using EvraroFlow.Map.Style;
using EvraroFlow.Map.Theme;

namespace EvraroFlow
{
	public partial class MindDocView : Control
	{
		List<ShapeBase> shapes = new List<ShapeBase>();
		FlowData mapData;
		FlowTheme theme;
		MapStyles mapStyle = new MapStyles();
		// where the diagram's point 0,0 is on the control; a diagram point p is drawn at offset + p * zoom
		PointF offset;
		float zoom = 1;

		public MindDocView()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
			SetStyle(ControlStyles.Selectable, true);
		}

		public MapStyles MapStyle {
			get { return mapStyle; }
			set {
				mapStyle = value;
				Invalidate();
			}
		}

		public IEnumerable<ElementBase> Elements {
			get { return shapes.OfType<ElementBase>(); }
		}

		public IEnumerable<LinkerBase> Linkers {
			get { return shapes.OfType<LinkerBase>(); }
		}

		/// <summary>
		/// Holds the shapes (in the order given) and the diagram's data, which may be null. A new document: nothing is
		/// selected and there is nothing to undo.
		/// </summary>
		public void LoadFlowDoc(List<ShapeBase> shapes, FlowData data)
		{
			this.shapes = new List<ShapeBase>(shapes);
			mapData = data;
			ResetEditor();
			Invalidate();
		}

		/// <summary>
		/// The theme shows where a shape has no style of its own; true clears the elements' (first) or the linkers'
		/// (second) own styles, so that the theme shows on all of them. Clearing styles is a step that Undo takes back;
		/// a theme given with false, false (as when a diagram is loaded) is not.
		/// </summary>
		public void SetMapTheme(FlowTheme theme, bool clearElementStyle, bool clearLinkerStyle)
		{
			if (!clearElementStyle && !clearLinkerStyle) {
				this.theme = theme;
				Invalidate();
				return;
			}
			Edit(delegate {
				this.theme = theme;
				foreach (ShapeBase shape in shapes) {
					ElementBase element = shape as ElementBase;
					if (element != null ? clearElementStyle : clearLinkerStyle)
						ClearStyle(shape);
				}
			});
		}

		/// <summary>
		/// Places the drawing so that the middle of its shapes is in the middle of the control, at the present zoom.
		/// </summary>
		public void AdjustFlowCenter()
		{
			RectangleF bound = GetShapesBound(shapes);
			offset = new PointF(ClientSize.Width / 2f - (bound.X + bound.Width / 2) * zoom, ClientSize.Height / 2f - (bound.Y + bound.Height / 2) * zoom);
			Invalidate();
		}

		/// <summary>
		/// Applies the enabled rules of the diagram's rule group (every group when ApplyRulerGroup is empty): first the
		/// diagram's own rules, then each shape's. A rule's RulerText with each {name} replaced by the value of the custom
		/// property of that name (the shape's own, else the diagram's), shown in its format, goes to ResultPropertyName:
		/// "Text" is the shape's text (an element's first text block), any other name a custom property (the shape's,
		/// for a diagram rule the diagram's). Valid tells whether every name and the target were found; an invalid
		/// rule changes nothing.
		/// </summary>
		public void ApplyCustomRuler()
		{
			List<CustomPropertyInfo> mapProperties = mapData != null ? mapData.CustomPropertys : new List<CustomPropertyInfo>();
			if (mapData != null) {
				foreach (ShapeCustomRuler ruler in RulersToApply(mapData.CustomRulers)) {
					CustomPropertyInfo target = mapProperties.Find(p => p.Name == ruler.ResultPropertyName);
					string result = RulerResult(ruler, mapProperties);
					ruler.Valid = result != null && target != null;
					if (ruler.Valid)
						target.SetValue(result);
				}
			}
			foreach (ShapeBase shape in shapes) {
				ElementBase element = shape as ElementBase;
				List<CustomPropertyInfo> own = element != null && element.CustomPropertys != null ? element.CustomPropertys : new List<CustomPropertyInfo>();
				foreach (ShapeCustomRuler ruler in RulersToApply(shape.CustomRulers)) {
					string result = RulerResult(ruler, own.Concat(mapProperties).ToList());
					CustomPropertyInfo target = own.Find(p => p.Name == ruler.ResultPropertyName);
					bool toText = ruler.ResultPropertyName == "Text" && (element == null || (element.TextBlock != null && element.TextBlock.Count > 0));
					ruler.Valid = result != null && (toText || target != null);
					if (!ruler.Valid)
						continue;
					if (!toText)
						target.SetValue(result);
					else if (element != null)
						element.TextBlock[0].Text = result;
					else
						((LinkerBase)shape).Text = result;
				}
			}
			Invalidate();
		}

		IEnumerable<ShapeCustomRuler> RulersToApply(List<ShapeCustomRuler> rulers)
		{
			string group = mapData != null ? mapData.ApplyRulerGroup : null;
			return (rulers ?? new List<ShapeCustomRuler>()).Where(r => r.Enable && (string.IsNullOrEmpty(group) || r.Group == group));
		}

		/// <summary>
		/// The rule's text with its placeholders filled, or null when a name is not found.
		/// </summary>
		static string RulerResult(ShapeCustomRuler ruler, List<CustomPropertyInfo> properties)
		{
			bool found = true;
			string result = Regex.Replace(ruler.RulerText ?? "", @"\{([^{}]+)\}", m => {
				CustomPropertyInfo property = properties.Find(p => p.Name == m.Groups[1].Value);
				if (property == null) {
					found = false;
					return "";
				}
				string value = property.GetValue() == null ? "" : property.GetValue().ToString();
				return property.PropertyFormat == null ? value : property.PropertyFormat.Show(value);
			});
			return found ? result : null;
		}

		/// <summary>
		/// Copies of all the shapes for pasting elsewhere: each with a new Id (the linkers' ends and togglers follow), with
		/// the theme's styles where the shape had none.
		/// </summary>
		public List<ShapeBase> GetShapePaste()
		{
			Dictionary<string, string> ids = new Dictionary<string, string>();
			foreach (ShapeBase shape in shapes.Where(s => s.Id != null))
				ids[shape.Id] = Guid.NewGuid().ToString("N");
			List<ShapeBase> copies = new List<ShapeBase>();
			foreach (ShapeBase shape in shapes) {
				ShapeBase copy = (ShapeBase)Copy(shape);
				copy.Id = NewId(ids, copy.Id);
				copy.TogglerId = NewId(ids, copy.TogglerId);
				ElementBase element = copy as ElementBase;
				LinkerBase linker = copy as LinkerBase;
				if (element != null && theme != null) {
					element.FontStyle = element.FontStyle ?? (ElementFontStyle)Copy(theme.ElementFontStyle);
					element.FillStyle = element.FillStyle ?? (ElementFillStyle)Copy(theme.ElementFillStyle);
					element.LineStyle = element.LineStyle ?? (ElementLineStyle)Copy(theme.ElementLineStyle);
				}
				if (linker != null) {
					if (theme != null) {
						linker.FontStyle = linker.FontStyle ?? (ElementFontStyle)Copy(theme.LinkerFontStyle);
						linker.LineStyle = linker.LineStyle ?? (ElementLineStyle)Copy(theme.LinkerLineStyle);
					}
					foreach (LinkerConnection end in new[] { linker.From, linker.To }.Where(c => c != null)) {
						end.Id = NewId(ids, end.Id);
						end.LinkLinkerID = NewId(ids, end.LinkLinkerID);
					}
				}
				copies.Add(copy);
			}
			return copies;
		}

		static string NewId(Dictionary<string, string> ids, string id)
		{
			string newId;
			return id != null && ids.TryGetValue(id, out newId) ? newId : id;
		}

		/// <summary>
		/// A deep copy of the model object: its lists and objects are copied too.
		/// </summary>
		static object Copy(object o)
		{
			if (o == null || o is string || o.GetType().IsValueType)
				return o;
			IList list = o as IList;
			if (list != null) {
				IList listCopy = (IList)Activator.CreateInstance(o.GetType());
				foreach (object item in list)
					listCopy.Add(Copy(item));
				return listCopy;
			}
			object copy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, null);
			for (Type t = o.GetType(); t != null; t = t.BaseType) {
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					field.SetValue(copy, Copy(field.GetValue(o)));
			}
			return copy;
		}

		/// <summary>
		/// The rectangle around the elements' boxes and the linkers' ends and bend points; empty when there is nothing.
		/// </summary>
		public RectangleF GetShapesBound(List<ShapeBase> shapes)
		{
			List<PointF> points = new List<PointF>();
			foreach (ShapeBase shape in shapes) {
				LinkerBase linker = shape as LinkerBase;
				if (linker != null)
					points.AddRange(LinkerLine(linker));
				else if (shape.Props != null) {
					points.Add(new PointF(shape.Props.X, shape.Props.Y));
					points.Add(new PointF(shape.Props.X + shape.Props.W, shape.Props.Y + shape.Props.H));
				}
			}
			if (points.Count == 0)
				return RectangleF.Empty;
			float left = points.Min(p => p.X), top = points.Min(p => p.Y);
			return new RectangleF(left, top, points.Max(p => p.X) - left, points.Max(p => p.Y) - top);
		}

		static List<PointF> LinkerLine(LinkerBase linker)
		{
			List<PointF> line = new List<PointF>();
			if (linker.From != null)
				line.Add(new PointF(linker.From.X, linker.From.Y));
			if (linker.Points != null)
				line.AddRange(linker.Points.Select(p => new PointF(p.X, p.Y)));
			if (linker.To != null)
				line.Add(new PointF(linker.To.X, linker.To.Y));
			return line;
		}
	}
}
