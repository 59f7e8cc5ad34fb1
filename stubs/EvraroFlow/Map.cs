// Stand-in for the diagram engine's model (EvraroFlow.Map.Core, .Attribute, .Schema, .CustomRule, .Theme, .Style):
// plain classes with exactly the properties GalsaNo reads and writes. OutputFlowElement writes every public property of
// the style, props, position, action, anchor, box, connection, point and ruler classes, leaving out "" and the number -1,
// so those classes hold nothing else and their numbers start at -1 ("unset").
using System.Collections.Generic;
using System.Drawing;
using EvraroFlow.Map.Core.Attribute;
using EvraroFlow.Map.Core.CustomProperty;
using EvraroFlow.Map.Core.CustomRule;

namespace EvraroFlow.Map.Core
{
	/// <summary>
	/// A shape of a diagram: an element, or a linker (Name "linker").
	/// </summary>
	public abstract class ShapeBase
	{
		public ShapeBase()
		{
			CustomRulers = new List<ShapeCustomRuler>();
		}

		public string Name { get; set; }
		public string Id { get; set; }
		public bool Locked { get; set; }
		public bool Togglered { get; set; }
		public string TogglerId { get; set; }
		public string Tags { get; set; }
		public string GroupID { get; set; }
		public ElementProps Props { get; set; }
		public ElementFontStyle FontStyle { get; set; }
		public ElementLineStyle LineStyle { get; set; }
		public List<ShapeCustomRuler> CustomRulers { get; set; }
	}

	public class ElementBase : ShapeBase
	{
		public string Title { get; set; }
		public string Category { get; set; }
		public string Content { get; set; }
		public string ContentHash { get; set; }
		public ElementBoxInfo BoxInfo { get; set; }
		public List<ElementBoxInfo> ShortLinkInfo { get; set; }
		public List<CustomPropertyInfo> CustomPropertys { get; set; }
		public List<ElementTextBlock> TextBlock { get; set; }
		public ElementFillStyle FillStyle { get; set; }
		public ElementShapeStyle ShapeStyle { get; set; }
		public List<ElementPath> Path { get; set; }
		public List<ElementPath> DrawIcon { get; set; }
		public List<ElementAnchor> Anchors { get; set; }
		public List<string> ResizeDir { get; set; }
	}

	/// <summary>
	/// A connector from From to To through the bend points Points.
	/// </summary>
	public class LinkerBase : ShapeBase
	{
		public string LinkerType { get; set; }
		public string Text { get; set; }
		public LinkerConnection From { get; set; }
		public LinkerConnection To { get; set; }
		public List<LinkerPoint> Points { get; set; }
	}
}

namespace EvraroFlow.Map.Core.Attribute
{
	public class ElementFontStyle
	{
		public bool Bold { get; set; }
		public bool Italic { get; set; }
		public bool Underline { get; set; }
		public string Color { get; set; }
		public string FontFamily { get; set; }
		public float Size { get; set; } = -1;
		public string TextAlign { get; set; }
		public string Orientation { get; set; }
		public string VAlign { get; set; }
	}

	public class ElementFillStyle
	{
		public string FileId { get; set; }
		public string Display { get; set; }
		public string Type { get; set; }
		public float Alpha { get; set; } = -1;
		public float Radius { get; set; } = -1;
		public string Color { get; set; }
		public string GradientType { get; set; }
		public string BeginColor { get; set; }
		public string EndColor { get; set; }
		public float Angle { get; set; } = -1;
		public string ImageX { get; set; }
		public string ImageY { get; set; }
		public string ImageH { get; set; }
		public string ImageW { get; set; }
	}

	public class ElementLineStyle
	{
		public string LineColor { get; set; }
		public string LineStyle { get; set; }
		public int LineWidth { get; set; } = -1;
		public string BeginArrowStyle { get; set; }
		public string EndArrowStyle { get; set; }
	}

	public class ElementShapeStyle
	{
		public float Alpha { get; set; } = -1;
	}

	public class ElementBoxInfo
	{
		public string BoxGUID { get; set; }
		public string BoxTag { get; set; }
		public string BoxText { get; set; }
		public string BoxType { get; set; }
	}

	public class ElementTextBlock
	{
		public string Text { get; set; }
		public ElementTextBlockPosition Position { get; set; }
		public ElementFontStyle FontStyle { get; set; }
	}

	/// <summary>
	/// X, Y, W, H are expressions of the shape's size, e.g. "w/2", "h-10".
	/// </summary>
	public class ElementTextBlockPosition
	{
		public string X { get; set; }
		public string Y { get; set; }
		public string W { get; set; }
		public string H { get; set; }
		public int SpaceTop { get; set; } = -1;
		public int SpaceBottom { get; set; } = -1;
		public int SpaceLeft { get; set; } = -1;
		public int SpaceRight { get; set; } = -1;
	}

	public class ElementProps
	{
		public float X { get; set; } = -1;
		public float Y { get; set; } = -1;
		public float W { get; set; } = -1;
		public float H { get; set; } = -1;
		public float Angle { get; set; } = -1;
		public float Zindex { get; set; } = -1;
	}

	/// <summary>
	/// Actions draw the outline; RefPath names a shared outline instead.
	/// </summary>
	public class ElementPath
	{
		public List<ElementPathAction> Actions { get; set; }
		public string RefPath { get; set; }
		public ElementLineStyle LineStyle { get; set; }
		public ElementFillStyle FillStyle { get; set; }
	}

	public class ElementPathAction
	{
		public string Action { get; set; }
		public string X { get; set; }
		public string Y { get; set; }
		public string X1 { get; set; }
		public string Y1 { get; set; }
		public string X2 { get; set; }
		public string Y2 { get; set; }
	}

	public class ElementAnchor
	{
		public string X { get; set; }
		public string Y { get; set; }
	}

	/// <summary>
	/// One end of a linker: the point and the shape (Id) it is attached to.
	/// </summary>
	public class LinkerConnection
	{
		public string Id { get; set; }
		public float X { get; set; } = -1;
		public float Y { get; set; } = -1;
		public float Angle { get; set; } = -1;
		public float MovePointX { get; set; } = -1;
		public float MovePointY { get; set; } = -1;
		public string LinkLinkerID { get; set; }
		public string LinkLinkerPoint { get; set; }
	}

	public class LinkerPoint
	{
		public float X { get; set; } = -1;
		public float Y { get; set; } = -1;
	}
}

namespace EvraroFlow.Map.Core.Schema
{
	public static class ElementSchema
	{
		/// <summary>
		/// The defaults of a new element, before its definition overrides them: a 100 x 70 box at 0,0 and empty lists.
		/// </summary>
		public static void InitDefaultElement(EvraroFlow.Map.Core.ElementBase element)
		{
			element.Props = new ElementProps { X = 0, Y = 0, W = 100, H = 70, Angle = 0, Zindex = 0 };
			element.CustomPropertys = new List<CustomPropertyInfo>();
			element.CustomRulers = new List<ShapeCustomRuler>();
			element.TextBlock = new List<ElementTextBlock>();
			element.Path = new List<ElementPath>();
			element.Anchors = new List<ElementAnchor>();
			element.ResizeDir = new List<string>();
		}
	}

	/// <summary>
	/// A category of the shape library (the name's spelling is the engine's).
	/// </summary>
	public class SchmeaCategory
	{
		public string Name { get; set; }
		public string Text { get; set; }
		public string Group { get; set; }
		public int Index { get; set; }
		public List<EvraroFlow.Map.Core.ElementBase> ElementShapes { get; set; }
	}
}

namespace EvraroFlow.Map.Core.CustomRule
{
	/// <summary>
	/// A rule that MindDocView.ApplyCustomRuler applies: RulerText with {name} placeholders, written to ResultPropertyName.
	/// </summary>
	public class ShapeCustomRuler
	{
		public string Group { get; set; }
		public string ResultPropertyName { get; set; }
		public bool Enable { get; set; }
		public bool Valid { get; set; }
		public string RulerText { get; set; }
	}
}

namespace EvraroFlow.Map.Theme
{
	/// <summary>
	/// The styles a shape shows where it has none of its own.
	/// </summary>
	public class FlowTheme
	{
		public string Name { get; set; }
		public ElementFontStyle ElementFontStyle { get; set; }
		public ElementFillStyle ElementFillStyle { get; set; }
		public ElementLineStyle ElementLineStyle { get; set; }
		public ElementFontStyle LinkerFontStyle { get; set; }
		public ElementLineStyle LinkerLineStyle { get; set; }
	}

	/// <summary>
	/// The diagram's own custom properties and rules, and the rule group that ApplyCustomRuler applies.
	/// </summary>
	public class FlowData
	{
		public FlowData()
		{
			CustomPropertys = new List<CustomPropertyInfo>();
			CustomRulers = new List<ShapeCustomRuler>();
		}

		public string ApplyRulerGroup { get; set; }
		public List<CustomPropertyInfo> CustomPropertys { get; set; }
		public List<ShapeCustomRuler> CustomRulers { get; set; }
	}
}

namespace EvraroFlow.Map.Style
{
	/// <summary>
	/// The view's settings (MindDocView.MapStyle, SetMapStyle by property name); of them only BackColor goes into the
	/// diagram file. GridLineSize is the grid's step in the diagram's units; the Brush flags say what the format brush
	/// copies: the styles, the custom properties, the custom rules.
	/// </summary>
	public class MapStyles
	{
		public bool ShowRulerLine { get; set; }
		public bool ShowGridLine { get; set; }
		public bool SnapGridLine { get; set; }
		public float GridLineSize { get; set; } = 19.68f;
		public bool BrushStyle { get; set; } = true;
		public bool BrushProperty { get; set; }
		public bool BrushRuler { get; set; }
		public Color BackColor { get; set; } = Color.White;
		public Image BackgroundImage { get; set; }
	}
}
