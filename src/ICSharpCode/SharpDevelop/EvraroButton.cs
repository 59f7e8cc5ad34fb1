/*
 * Owner-drawn button that paints itself in OnPaint as one of: a color swatch, an image with text
 * below, an image alone, an image with text to its right, or centered text. The mouse handlers
 * keep two flags, hovered and click, and invalidate the control so the next paint shows the hover
 * fill and the one-pixel press shift. Selected and ButtonColor repaint when set, while the other
 * property setters only store their value until the next repaint. Text placement comes from the
 * measuring helpers in HelperTool.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ICSharpCode.SharpDevelop
{
	/// <summary>
	/// Description of EvraroButton.
	/// </summary>
	public class EvraroButton : Control
	{
		public EvraroButton()
		{
			this.BackColor = SystemColors.Control;
			this.Size = new System.Drawing.Size(75, 23);
			this.Text = "evraro button";
		}
		Image image;
		Image selectedImage;
		/// <summary>
		/// Outline color for the FixedSingle border drawn last in DrawButton; no property exposes
		/// it, so it stays gray.
		/// </summary>
		Color borderColor = Color.Gray;
		bool selected = false;
		string tip = "";
		BorderStyle borderStyle = BorderStyle.FixedSingle;
		bool hoverBorder = true;
		Color hoverColor = Color.CornflowerBlue;
		/// <summary>
		/// DrawButton checks the mode flags in the order colorbutton, imageTextButton, imageButton,
		/// and the first one set wins; the two image modes apply only when an image is available.
		/// </summary>
		bool strechImage = false;
		bool imageButton = false;
		bool imageTextButton = false;
		bool colorbutton = false;
		Color buttonColor = Color.White;
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button image .")]
		public Image Image {
			get { return image; }
			set { image = value; }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button selected image .")]
		public Image SelectedImage {
			get { return selectedImage; }
			set { selectedImage = value; }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button Is Selected .")]
		public bool Selected {
			get { return selected; }
			// Repaints at once so the light steel blue outline and the SelectedImage swap show
			// immediately.
			set {
				selected = value;
				this.Invalidate();
			}
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button border .")]
		public BorderStyle BorderStyle {
			get { return borderStyle; }
			set { borderStyle = value; }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button have border is hoverd.")]
		public bool HoverBorder {
			get { return hoverBorder; }
			set { hoverBorder = value; }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button color is hoverd.")]
		public Color HoverColor {
			get { return hoverColor; }
			set { hoverColor = value; }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button image strech.")]
		public bool StrechImage {
			get { return strechImage; }
			set { strechImage = value; }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button show image .")]
		public bool ImageButton {
			get { return imageButton; }
			set { imageButton = value; }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button show image and text.")]
		public bool ImageTextButton {
			get { return imageTextButton; }
			set { imageTextButton = value; }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button show Color .")]
		public bool Colorbutton {
			get { return colorbutton; }
			set { colorbutton = value; }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button Color .")]
		public Color ButtonColor {
			get { return buttonColor; }
			set { buttonColor = value; this.Invalidate(); }
		}
		[System.ComponentModel.Category("Behavior"),	System.ComponentModel.Description("The button tip.")]
		public string Tip {
			get { return tip; }
			// The ToolTip is created on the first non-empty tip and reused afterwards, and each
			// non-empty value replaces the text registered for this control. The delays are in
			// milliseconds: 1 s before showing, 5 s visible, 0.5 s between reshows.
			set {
				tip = value;
				if (tip != "") {
					if (toolTip1 == null) {
						toolTip1 = new ToolTip();
						toolTip1.AutoPopDelay = 5000;
						toolTip1.InitialDelay = 1000;
						toolTip1.ReshowDelay = 500;
						toolTip1.ShowAlways = true;
					}
					toolTip1.SetToolTip(this, tip);
				}
			}
		}
		/// <summary>
		/// click is true from mouse down until mouse up and shifts drawn content one pixel right;
		/// hovered is true from the first mouse move until the pointer leaves.
		/// </summary>
		protected bool click = false;
		protected bool hovered = false;
		/// <summary>
		/// The background is painted before the content so that DrawButton's half-transparent hover
		/// fill blends with BackColor.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			Rectangle r = this.ClientRectangle;
			//根据按钮状态绘制相关图表,包含鼠标移动到按钮上和点击两种状态
			
			Graphics g = e.Graphics;
			DrawBackground(g, r);
			DrawButton(g, r);
		}
		
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			// Invalidates only on the change into the hovered state, so further movement over the
			// button causes no extra repaints.
			if(!hovered){
			hovered = true;
			this.Invalidate();
			}
		}
		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			click = true;
			this.Invalidate();
		}
		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			click = false;
			this.Invalidate();
		}

		
		protected override void OnMouseLeave(EventArgs e) {
			base.OnMouseLeave(e);
			hovered = false;
			Invalidate();
		}
		protected ToolTip toolTip1;
		
		
		#region drawing
		protected virtual void DrawBackground(Graphics g, Rectangle r) {
			using (SolidBrush brush = new SolidBrush(BackColor)) g.FillRectangle(brush, r);
		}
		protected virtual void DrawButton(Graphics g, Rectangle r) {
			// Width and height shrink by one because DrawRectangle covers width+1 by height+1
			// pixels; a 75x23 client area gives a 74x22 rect whose outline ends on the last pixel
			// column and row.
			Rectangle rect = new Rectangle(r.Left, r.Top, r.Width - 1, r.Height - 1);
			if (hovered) {
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(128, hoverColor))) g.FillRectangle(brush, rect);
				if (hoverBorder)
					using (Pen pen = new Pen(hoverColor, 1)) g.DrawRectangle(pen, rect);
			}
			int offset = 0;
			// Only horizontal positions add offset; vertical positions never do, and the stretched
			// image ignores it.
			if (click)
				offset = 1;
			
			Image showImage=this.image;
			// When selected and SelectedImage is set, it replaces Image in every image mode below.
			if(selected){
				g.DrawRectangle(Pens.LightSteelBlue,rect);
				if(selectedImage!=null)showImage=selectedImage;
			}
			if(colorbutton){
				// The swatch is inset 4 pixels on each side: a 74x22 rect gives a 66x14 swatch at
				// (4,4), or at (5,4) while pressed.
				Rectangle r2 = new Rectangle(rect.Left + 4 + offset, rect.Top + 4, rect.Width -8, rect.Height - 8);
				using (SolidBrush brush = new SolidBrush(this.buttonColor)) g.FillRectangle(brush, r2);
				g.DrawRectangle(Pens.Gray,r2);
			}else{
			
			RectangleF rs;
			if (imageTextButton && showImage != null) {
				rs = HelperTool._TextAlignCenterMiddle(g, rect, this.Text, this.Font);
				// The image is centered horizontally and the image-plus-text stack vertically; a
				// 60-pixel-high rect, 32-pixel image and 14-pixel text give top (60-32-14)/2+1 =
				// 8, and the text then starts at 8+32+2 = 42, at the horizontal position measured
				// for centered text.
				Rectangle rectImage = new Rectangle(rect.Left + (rect.Width - showImage.Width) / 2 + 1 + offset, rect.Top + ((rect.Height - showImage.Height - (int)rs.Height)) / 2 + 1, showImage.Width, showImage.Height);
				g.DrawImage(showImage, rectImage.Left, rectImage.Top);
				using (SolidBrush brush = new SolidBrush(this.ForeColor)) g.DrawString(this.Text, this.Font, brush, rs.Left, rectImage.Bottom + 2);
			}else {
				if (imageButton && showImage != null) {
					if (this.strechImage) {
						// Fills the rect inset by one pixel, scaling the image to that size.
						g.DrawImage(showImage, rect.Left + 1, rect.Top + 1, rect.Width - 2, rect.Height - 2);
					} else {
						g.DrawImage(showImage, rect.Left + (rect.Width - showImage.Width) / 2 + 1 + offset, rect.Top + (rect.Height - showImage.Height) / 2 + 1);
					}
				} else {
					if (showImage != null) {
						// The image sits at the left edge, vertically centered, and the text
						// starts right after the image width; only the measured top of the
						// left-middle rectangle is used.
						g.DrawImage(showImage, rect.Left + 1 + offset, rect.Top + (rect.Height - showImage.Height) / 2 + 1, showImage.Width, showImage.Height);
						rs = HelperTool._TextAlignLeftMiddle(g, rect, this.Text, this.Font, 0);
						using (SolidBrush brush = new SolidBrush(this.ForeColor)) g.DrawString(this.Text, this.Font, brush, rect.Left + 1 + offset + showImage.Width, rs.Top + 1);
					} else {
						using (SolidBrush brush = new SolidBrush(this.ForeColor)) g.DrawString(this.Text, this.Font, brush, HelperTool._TextAlignCenterMiddle(g, rect, this.Text, this.Font));
					}
				}
			}
			}
			// Drawn last so the border lies over the hover fill and hover border.
			if (borderStyle == BorderStyle.FixedSingle) {
				using (Pen pen = new Pen(borderColor, 1)) g.DrawRectangle(pen, rect);
			}

		}
		
		#endregion
	}

	/// <summary>
	/// The older name of EvraroButton, as the login window's designer still uses it.
	/// </summary>
	public class JsmButton : EvraroButton
	{
	}
}
