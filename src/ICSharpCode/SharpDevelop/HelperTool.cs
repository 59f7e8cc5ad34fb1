/*
 * Static layout helpers that measure a string with Graphics.MeasureString and return a rectangle
 * of exactly that size placed inside a container. The placement is either centered both ways, or
 * left-aligned after a margin and set vertically centered, 4 pixels below the top, or 4 pixels
 * above the bottom.
 */
using System.Drawing;

namespace ICSharpCode.SharpDevelop
{
	/// <summary>
	/// Description of HelperTool.
	/// </summary>
	class HelperTool
	{
		public HelperTool()
		{
		}
		
		#region helperMethods
		public static RectangleF _TextAlignCenterMiddle(Graphics graphics, RectangleF rect, string text, Font font) {
			//文字在容器水平垂直居中
			SizeF sf = graphics.MeasureString(text, font);
			// For example, a 74x22 rect at the origin and text measuring 40x13 give a 40x13
			// rectangle at (17, 4.5); text larger than the container yields negative offsets.
			return new RectangleF(new PointF(rect.Left + ((rect.Width - sf.Width) / 2), rect.Top + ((rect.Height - sf.Height) / 2)), sf);
		}

		public static RectangleF _TextAlignLeftMiddle(Graphics graphics, RectangleF rect, string text, Font font, float leftMargin = 0) {			//文字在容器左对齐垂直居中
			SizeF sf = graphics.MeasureString(text, font);
			return new RectangleF(new PointF(rect.Left + leftMargin, rect.Top + ((rect.Height - sf.Height) / 2)), sf);
		}

		public static RectangleF _TextAlignLeftTop(Graphics graphics, RectangleF rect, string text, Font font, float leftMargin = 0) {
			//文字在容器左对齐垂直居上
			SizeF sf = graphics.MeasureString(text, font);
			return new RectangleF(new PointF(rect.Left + leftMargin, rect.Top + 4), sf);
		}
		public static RectangleF _TextAlignLeftBottom(Graphics graphics, RectangleF rect, string text, Font font, float leftMargin = 0) {
			//文字在容器左对齐垂直居下
			SizeF sf = graphics.MeasureString(text, font);
			return new RectangleF(new PointF(rect.Left + leftMargin, rect.Bottom - sf.Height - 4), sf);
		}
		#endregion
	}
}
