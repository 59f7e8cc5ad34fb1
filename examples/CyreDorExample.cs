using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CyreDor;

namespace Examples
{
	/// <summary>
	/// `Examples.exe cyredor`: part 006's controls in one window, each with content; the line at the bottom tells what
	/// they report. Pictures are drawn here.
	/// </summary>
	static class CyreDorExample
	{
		public static void Run()
		{
			Form form = new Form { Text = "CyreDor", ClientSize = new Size(800, 560), BackColor = Color.White };
			Label status = new Label { Dock = DockStyle.Bottom, Height = 24, Text = "点击、悬停、拖动试试", ForeColor = Color.SteelBlue };
			form.Controls.Add(status);
			Action<string, Control, int, int> caption = (text, c, x, y) => {
				form.Controls.Add(new Label { Text = text, Location = new Point(x, y - 18), AutoSize = true });
				c.Location = new Point(x, y);
				form.Controls.Add(c);
			};

			// 颜色条
			EvraroColorSelector colors = new EvraroColorSelector { Size = new Size(776, 22) };
			colors.ColorActivedChanged += (s, c) => status.Text = "悬停颜色 " + ColorTranslator.ToHtml(c);
			colors.ColorClick += (s, c) => { status.Text = "选中颜色 " + ColorTranslator.ToHtml(c); status.BackColor = c; };
			caption("EvraroColorSelector", colors, 12, 28);

			// 日期
			EvraroDatePicker date = new EvraroDatePicker { Size = new Size(220, 28), ShowYear = true, BorderStyle = BorderStyle.FixedSingle };
			date.InitTimeControl();
			date.Value = DateTime.Now.AddDays(-3);
			caption("EvraroDatePicker (点击选日期)", date, 12, 78);

			// 带图标的下拉列表
			ImageList widths = new ImageList { ImageSize = new Size(28, 16) };
			DropDownListView lineWidth = new DropDownListView { Size = new Size(150, 24), SmallImageList = widths, IconAreaWidth = 32 };
			string[] names = { "最细", "细", "中等", "粗", "最粗" };
			for (int i = 0; i < names.Length; i++) {
				Bitmap icon = new Bitmap(28, 16);
				using (Graphics g = Graphics.FromImage(icon))
				using (Pen pen = new Pen(Color.DimGray, i + 1))
					g.DrawLine(pen, 2, 8, 26, 8);
				widths.Images.Add(icon);
				lineWidth.Items.Add(new DropDownListItem { Text = names[i], Value = (i + 1).ToString(), ImageIndex = i });
			}
			lineWidth.SelectedValueSet = "3";
			lineWidth.SelectedValueChanged += (s, e) => status.Text = "线宽 " + lineWidth.SelectedValue;
			caption("DropDownListView", lineWidth, 260, 78);

			// 下拉一个控件: 主题图片列表
			PictureListView themes = new PictureListView { Size = new Size(330, 200), BorderStyle = BorderStyle.None, ItemWidth = 100, ItemHeight = 86 };
			Color[] tints = { Color.SteelBlue, Color.SeaGreen, Color.Coral, Color.MediumPurple, Color.Goldenrod, Color.SlateGray };
			foreach (Color tint in tints)
				themes.ImageButtons.Add(new ImageButton { Image = Picture(90, 74, tint, Color.White), Tip = tint.Name });
			DropDownListView theme = new DropDownListView { Size = new Size(200, 24), Text = "选择主题样式...", DropDownControl = themes, DropDownSizeMode = SizeMode.UseDropDownControl };
			themes.Click += (s, e) => {
				theme.Image = themes.SelectedImageButton.Image;
				theme.Text = themes.SelectedImageButton.Tip;
				status.Text = "主题 " + theme.Text;
				theme.AutoDropDown();
			};
			caption("DropDownListView + 控件", theme, 440, 78);

			// 标签
			TagListView tags = new TagListView { Size = new Size(380, 90), ShowSelectedButton = true };
			foreach (string t in new[] { "流程", "思维导图", "组织结构", "会议", "计划", "设计", "需求", "测试", "发布", "文档", "归档", "草稿" })
				tags.AddTagButton(new TagButton { Text = t, Num = t.Length > 2 ? "3" : "" });
			int added = 0;
			tags.TagButtonClick += (s, e) => status.Text = "标签 " + ((TagButton)s).Text + (((TagButton)s).Selected ? " 选中" : " 取消");
			tags.TagDeleteClick += (s, e) => { status.Text = "删除 " + ((TagButton)s).Text; tags.RemoveTagButton((TagButton)s); };
			tags.TagAddClick += (s, e) => { tags.AddTagButton(new TagButton { Text = "新标签" + (++added) }); status.Text = "添加 新标签" + added; };
			caption("TagListView (滚轮滚动)", tags, 12, 130);

			// 缩略图
			ThumbnailView thumbnail = new ThumbnailView { Size = new Size(380, 240) };
			thumbnail.SetThumbnailImage(Picture(400, 250, Color.SteelBlue, Color.LightYellow), 0.25f);
			thumbnail.SelectRect = new Rectangle(0, 0, 500, 350);
			thumbnail.SelectRectChange += (s, e) => status.Text = "ThumbnailView " + thumbnail.SelectRect;
			caption("ThumbnailView (拖动或点击)", thumbnail, 12, 290);

			// The view draws the frame; the picture is its BackgroundImage, fitted and centred by Zoom.
			ThumbnailAreaView area = new ThumbnailAreaView { Size = new Size(380, 240), BackgroundImage = Picture(800, 600, Color.SeaGreen, Color.Honeydew), BackgroundImageLayout = ImageLayout.Zoom };
			area.SelectRect = new Rectangle(0, 0, 200, 150);
			area.SelectRectChange += (s, e) => status.Text = "ThumbnailAreaView " + area.SelectRect;
			caption("ThumbnailAreaView (拖动或点击)", area, 408, 290);

			Application.Run(form);
		}

		/// <summary>A gradient with a grid and a few boxes, standing for a map picture.</summary>
		static Bitmap Picture(int w, int h, Color dark, Color light)
		{
			Bitmap bitmap = new Bitmap(w, h);
			using (Graphics g = Graphics.FromImage(bitmap))
			using (LinearGradientBrush fill = new LinearGradientBrush(new Rectangle(0, 0, w, h), light, Color.FromArgb(80, dark), 45f))
			using (Pen grid = new Pen(Color.FromArgb(40, dark)))
			using (SolidBrush box = new SolidBrush(dark)) {
				g.FillRectangle(fill, 0, 0, w, h);
				for (int x = 0; x < w; x += w / 10)
					g.DrawLine(grid, x, 0, x, h);
				for (int y = 0; y < h; y += h / 8)
					g.DrawLine(grid, 0, y, w, y);
				for (int i = 0; i < 4; i++)
					g.FillRectangle(box, w * (i + 1) / 6, h * (i % 2 + 1) / 4, w / 8, h / 10);
			}
			return bitmap;
		}
	}
}
