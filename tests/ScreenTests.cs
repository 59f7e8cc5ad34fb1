/*
 * Opens FrmShowMobanMap for records whose modelIndex matches a template listed on a map server.
 * Tests then drive its toolbar, flow view and property panel through their handlers and synthetic
 * mouse and key events, and assert on the shapes' model. The constructor writes a directory.json
 * that maps T1 to a guid and version, plus a template file named from those two, and points
 * PubData.DataDirectory at that folder; Dispose restores the old value. Open keeps the view, the
 * panel and the first record's shapes in fields. Answer supplies a dialog's reply (a colour or a
 * path), and Messages collects the boxes shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyreDor;
using EvraroFlow;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Core.Attribute;
using EvraroFlow.Map.Style;
using EvraroFlow.Map.Theme;
using EvraroServerDataService;
using GalsaNo;
using GalsaNo.Flow;
using GalsaNo.FlowControl;
using GalsaNo.Output;
using Newtonsoft.Json;
using Xunit;

namespace ShareDevelop.Tests
{
	/// <summary>
	/// Part 003's screens: the template-map window (档案背脊图) for two records of one template on a map server in the test's
	/// folder, its property panel, the flow viewer and the print window, driven through their own handlers.
	/// </summary>
	public class ScreenTests : ProgramTest
	{
		/// <summary>
		/// Box a (text from 题名; gradient, dashed border, bold 14 pt top left, a top margin; two regions, the second red),
		/// box b (no style of its own) and a linker from a to b. Charted at 100,100, the second record's at 220,100.
		/// </summary>
		const string Template = @"var definition = {""page"":{""fontPtSize"":true,""backgroundColor"":""250,250,245""},
			""mapData"":{""customPropertys"":[{""name"":""题名"",""readOnly"":false,""hidden"":false,""formulaRegular"":false,""propertyType"":""Text"",""propertyFormat"":{}}]},
			""elements"":{
			""a"":{""id"":""a"",""name"":""rectangle"",""props"":{""x"":0,""y"":0,""w"":100,""h"":60,""zindex"":1},
				""textBlock"":[{""position"":{""x"":0,""y"":0,""w"":""w"",""h"":""h"",""spaceTop"":4},""text"":""""}],
				""fontStyle"":{""size"":14,""bold"":1,""textAlign"":""left"",""vAlign"":""top""},
				""fillStyle"":{""type"":""gradient"",""gradientType"":""radial"",""beginColor"":""255,255,255"",""endColor"":""0,0,255"",""alpha"":0.555,""angle"":0.5},
				""lineStyle"":{""lineStyle"":""dashed"",""lineWidth"":3},
				""path"":[{""actions"":[{""action"":""close""}]},{""actions"":[{""action"":""close""}],""fillStyle"":{""type"":""solid"",""color"":""255,0,0""}}],
				""customRulers"":[{""resultPropertyName"":""Text"",""enable"":1,""rulerText"":""{题名}""}]},
			""b"":{""id"":""b"",""name"":""rectangle"",""props"":{""x"":10,""y"":100,""w"":80,""h"":40,""zindex"":2}},
			""l"":{""id"":""l"",""name"":""linker"",""linkerType"":""normal"",""from"":{""id"":""a"",""x"":50,""y"":60},""to"":{""id"":""b"",""x"":50,""y"":100},
				""lineStyle"":{""lineWidth"":2,""beginArrowStyle"":""solidCircle"",""endArrowStyle"":""solidArrow""},""fontStyle"":{""size"":10},""props"":{""zindex"":3}}}};";

		/// <summary>
		/// Field initializers run before the constructor body, so this holds the value from before
		/// the test changed it, for Dispose to restore.
		/// </summary>
		readonly string oldServers = PubData.DataDirectory;
		FrmShowMobanMap form;
		MindDocView view;
		UcFlowProperty panel;
		/// <summary>
		/// The first two elements and the first linker of the view, which belong to the first
		/// record; FirstOrDefault leaves them null when the window shows no shapes.
		/// </summary>
		ElementBase a, b;
		LinkerBase l;

		public ScreenTests()
		{
			// The server folder is named srv, and its template file name joins the Guid and
			// VersionID from directory.json.
			Directory.CreateDirectory(Path.Combine(Root, "maps", "srv"));
			File.WriteAllText(Path.Combine(Root, "maps", "srv", "directory.json"), "[{\"BH\":\"T1\",\"Guid\":\"g\",\"VersionID\":\"1\"}]");
			File.WriteAllText(Path.Combine(Root, "maps", "srv", "g_1.jmmap"), Template);
			PubData.DataDirectory = Path.Combine(Root, "maps");
		}

		public override void Dispose()
		{
			if (form != null)
				form.Dispose();
			PubData.DataDirectory = oldServers;
			base.Dispose();
		}

		/// <summary>The window shown as the example opens it; a, b, l are the first record's shapes.</summary>
		void Open(string server = "srv", string records = "{\"data\":[{\"modelIndex\":\"T1\",\"题名\":\"甲\"},{\"modelIndex\":\"T1\",\"题名\":\"乙\"}]}")
		{
			// "localhost" reads the mapserver folder beside the test binaries, which holds the DA
			// templates; any other server uses the maps folder under Root.
			if (server == "localhost")
				PubData.DataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mapserver");
			// The server name picks which subfolder of DataDirectory the window reads its
			// directory and templates from.
			new InitialService().SetServerIP(server);
			form = new FrmShowMobanMap(records) { Width = 1000, Height = 700 };
			form.Show();
			view = Get<MindDocView>(form, "flowView");
			panel = Get<UcFlowProperty>(form, "ucFlowProperty");
			a = view.Elements.FirstOrDefault();
			b = view.Elements.ElementAtOrDefault(1);
			l = view.Linkers.FirstOrDefault();
		}

		/// <summary>
		/// Looks up a property-panel control by its field name.
		/// </summary>
		T P<T>(string control) => Get<T>(panel, control);

		/// <summary>
		/// The panel's title, which names what is selected.
		/// </summary>
		string Shown => P<Label>("lblPropertyTypeFlow").Text;

		string[] Lists(params string[] names) => names.Select(n => P<DropDownListView>(n).SelectedValue).ToArray();

		decimal[] Numbers(params string[] names) => names.Select(n => P<NumericUpDown>(n).Value).ToArray();

		/// <summary>
		/// Setting Value raises the box's ValueChanged as a user's edit would. Setting the value
		/// the box already holds raises nothing, so some tests step away and then back.
		/// </summary>
		void Set(string box, decimal value) => P<NumericUpDown>(box).Value = value;

		/// <summary>A user's pick in the panel's list.</summary>
		void Pick(string list, string value) => P<DropDownListView>(list).SelectedValue = value;

		void Press(string control) => Press(P<Control>(control));

		/// <summary>
		/// Calls OnClick directly, which raises Click without going through PerformClick.
		/// </summary>
		static void Press(Control control) => Call(control, "OnClick", EventArgs.Empty);

		/// <summary>
		/// Presses the button while Answer supplies the colour to the dialog that the press opens.
		/// </summary>
		void Colour(string button, Color colour) => Answer(() => Press(button), colour);

		ToolStripItem Item(string name) => Get<ToolStripItem>(form, name);

		void Menu(string item) => Item(item).PerformClick();

		/// <summary>A press at one point of the drawing and a release at another (the same for a click).</summary>
		void Mouse(float x, float y, float toX, float toY)
		{
			// Drawing points become view pixels as offset + point × ZoomValue, cut to int; with
			// offset 20,20 and zoom 1, point 100,100 lands at 120,120. The move goes straight to
			// the release point, so a drag is a single step.
			PointF o = Get<PointF>(view, "offset");
			Func<float, float, MouseEventArgs> at = (px, py) => new MouseEventArgs(MouseButtons.Left, 1, (int)(o.X + px * view.ZoomValue), (int)(o.Y + py * view.ZoomValue), 0);
			Call(view, "OnMouseDown", at(x, y));
			Call(view, "OnMouseMove", at(toX, toY));
			Call(view, "OnMouseUp", at(toX, toY));
		}

		void Click(float x, float y) => Mouse(x, y, x, y);

		/// <summary>A click near an element's corner, on a linker's middle.</summary>
		void Click(ShapeBase shape)
		{
			// A linker is clicked at From.X, halfway between its ends' Y values, which lies on a
			// vertical linker such as l. An element is clicked 5 in from its top left corner,
			// inside the shape.
			LinkerBase linker = shape as LinkerBase;
			if (linker != null)
				Click(linker.From.X, (linker.From.Y + linker.To.Y) / 2);
			else
				Click(shape.Props.X + 5, shape.Props.Y + 5);
		}

		[Fact]
		public void WindowShowsTheRecordsTemplatesSideBySideWithTheCanvasProperties()
		{
			Open("localhost", "{\"data\":[{\"modelIndex\":\"DA-01\",\"全宗号\":\"J012\",\"年度\":\"2024\",\"案卷题名\":\"党委会议纪要\"},"
			     + "{\"modelIndex\":\"DA-09\"},{\"modelIndex\":\"DA-02\",\"案卷题名\":\"人事任免\",\"日期\":\"2024-03-15\"}]}");
			// DA-01 gives two shapes with text built from its fields, and DA-09 gives none;
			// DA-02's date 2024-03-15 shows as 2024.03. Its shape sits at x 270, beside DA-01's at
			// 100. With nothing selected the canvas panel shows and nothing can be undone.
			Assert.Equal(new[] { "J012-2024", "党委会议纪要", "人事任免 2024.03" }, view.Elements.Select(e => e.TextBlock[0].Text));
			Assert.Equal(new[] { 100f, 100f, 270f }, view.Elements.Select(e => e.Props.X));
			Assert.True(Shown == "属性-流程图" && P<Panel>("panelPropertyFlowMap").Visible);
			Assert.Equal(new[] { "19.68" }, Lists("dplistFlowGridSize"));
			Assert.False(Item("toolBtnFlowUndo").Enabled);
		}

		[Fact]
		public void FileMenuSavesTheMapAndItsPictureAndExits()
		{
			Open();
			string map = Path.Combine(Root, "spine.jmmap"), png = Path.Combine(Root, "spine.png"), bmp = Path.Combine(Root, "spine.bmp");
			// The save dialog is answered with the path. Reading the file back with
			// InputFlowElement gives shapes that serialize the same as the view's.
			Assert.Equal(new[] { "保存成功" }, Messages(() => Answer(() => Menu("toolBtnFlowSaveFile"), map)));
			List<ElementBase> elements = new List<ElementBase>();
			List<LinkerBase> linkers = new List<LinkerBase>();
			FlowTheme theme = null;
			FlowData data = null;
			string back = "";
			new InputFlowElement().InputElement(File.ReadAllText(map), elements, linkers, ref theme, ref data, ref back);
			// what is left null reads back empty
			Func<IEnumerable<ShapeBase>, string> print = shapes => JsonConvert.SerializeObject(shapes).Replace(":null", ":\"\"").Replace(":[]", ":\"\"");
			Assert.Equal(print(view.OrderShapeList), print(elements.Concat<ShapeBase>(linkers)));

			Answer(() => Menu("toolBtnFlowSavePic"), png);
			Answer(() => Menu("toolBtnFlowSavePic"), bmp);
			// The extension picks the format: a PNG file starts with byte 0x89 followed by PNG,
			// and a BMP with BM.
			Assert.Equal("\u0089PNG BM", string.Concat(File.ReadAllBytes(png).Take(4).Select(c => (char)c)) + " " + string.Concat(File.ReadAllBytes(bmp).Take(2).Select(c => (char)c)));
			using (Image picture = Image.FromFile(png))
				Assert.Equal(new Size(400, 300), picture.Size);

			// The exit item disposes the window together with its panel.
			Menu("退出编辑流程图ToolStripMenuItem");
			Assert.True(form.IsDisposed && panel.IsDisposed);
		}

		/// <summary>Prints on the default printer: needs CUPS with a printer (see the README).</summary>
		[Fact]
		public void PrintMenuShowsTheMapInThePrintWindowThatPrintsIt()
		{
			Open();
			FrmPrint print = null;
			Size picture = Size.Empty;
			// The menu call does not return while the print window is up. A timer ticking every 50
			// ms from the message loop finds the visible FrmPrint, records its preview size and
			// presses Print.
			using (Timer timer = new Timer { Interval = 50 }) {
				timer.Tick += delegate {
					print = Application.OpenForms.OfType<FrmPrint>().FirstOrDefault(f => f.Visible);
					if (print == null)
						return;
					timer.Stop();
					picture = Get<PrintView>(print, "printView").ThumbnailImage.Size;
					Get<Button>(print, "btnPrint").PerformClick();
				};
				timer.Start();
				Assert.Empty(Messages(() => Menu("toolBtnFlowPrint")));
			}
			// the drawing reaches 320, 240
			Assert.Equal(new Size(340, 260), picture);
			Assert.False(print.Visible);
			print.Dispose();
		}

		/// <summary>Rate 1 with the picture dragged to the right: printed at its size in millimetres from that margin.</summary>
		[Fact]
		public void PrintWindowPrintsTheDraggedPartOfTheMapOnTheChosenPrinterAndPage()
		{
			using (FrmPrint print = new FrmPrint("var definition = {\"elements\":{\"w\":{\"id\":\"w\",\"name\":\"rectangle\",\"props\":{\"x\":0,\"y\":0,\"w\":580,\"h\":180},"
			                                     + "\"fillStyle\":{\"type\":\"solid\",\"color\":\"255,0,0\"}}}};")) {
				print.Show();
				// The printers are listed in the order LocalPrinter.GetLocalPrinters gives and the
				// last is chosen. Landscape is already checked for this wide drawing, and
				// unchecking fit leaves the rate at 100%.
				ComboBox printers = Get<ComboBox>(print, "cbPrinter");
				Assert.Equal(LocalPrinter.GetLocalPrinters(), printers.Items.Cast<string>());
				string chosen = printers.Items.Cast<string>().Last();
				printers.SelectedItem = chosen;
				Assert.True(Get<RadioButton>(print, "rbLandscape").Checked);
				Get<CheckBox>(print, "ckFit").Checked = false;
				PrintView preview = Get<PrintView>(print, "printView");
				// Dragging the preview 30 pixels right moves the picture, giving a left margin
				// over 10 mm and a top margin of 0.
				Call(preview, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 300, 300, 0));
				Call(preview, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 330, 300, 0));
				Call(preview, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 330, 300, 0));
				int left = preview.PrintLeftMargin;
				Assert.True(left > 10);
				Assert.Equal("比例 100%\n边距 " + left + ", 0 毫米", Get<Label>(print, "lblRate").Text);

				PrintDocument document = print.CreatePrintDocument();
				Assert.True(document.PrinterSettings.PrinterName == chosen && document.DefaultPageSettings.Landscape);
				// A 297 × 210 bitmap at 25.4 dpi is an A4 landscape page at one pixel per
				// millimetre. With a margin of 15, the red starts at 25, so x 27 is red and x 23
				// is not.
				using (Bitmap page = new Bitmap(297, 210)) {
					page.SetResolution(25.4f, 25.4f);
					using (Graphics g = Graphics.FromImage(page))
						Call(document, "OnPrintPage", new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, document.DefaultPageSettings));
					// the box starts 10 into the picture
					Assert.Equal(new[] { true, false }, new[] { left + 12, left + 8 }.Select(x => page.GetPixel(x, 100).ToArgb() == Color.Red.ToArgb()));
				}
			}
		}

		[Fact]
		public void UndoAndRedoByButtonsAndKeysAreEnabledAsTheViewSays()
		{
			Open();
			ToolStripItem undo = Item("toolBtnFlowUndo"), redo = Item("toolBtnFlowRedo");
			// b is at x 10 in the template and is charted at 100, so it sits at 110. Setting 300
			// makes one step to undo and none to redo.
			Click(b);
			Set("numElementPropX", 300);
			Assert.True(undo.Enabled && !redo.Enabled);
			Menu("toolBtnFlowUndo");
			Assert.Equal(110, view.SelectedElement.Props.X);
			Assert.True(!undo.Enabled && redo.Enabled);
			// Ctrl+Y redoes and Ctrl+Z undoes, as the buttons do; the last redo also refreshes the
			// panel's X box.
			Call(view, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Y));
			Assert.Equal(300, view.SelectedElement.Props.X);
			Call(view, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Z));
			Assert.Equal(110, view.SelectedElement.Props.X);
			Menu("toolBtnFlowRedo");
			Assert.Equal(new decimal[] { 300, 300 }, new[] { (decimal)view.SelectedElement.Props.X, P<NumericUpDown>("numElementPropX").Value });
		}

		[Fact]
		public void AlignDistributeAndMatchSizeMenusArrangeTheSelectedShapes()
		{
			Open();
			// The drag encloses the first record's a (100–200 × 100–160), b (110–190 × 200–240)
			// and l. Each align moves b against a, using widths 100 and 80 and heights 60 and 40,
			// and leaves b at 110,120.
			Mouse(90, 90, 210, 250);
			Func<ElementBase, float> cx = e => e.Props.X + e.Props.W / 2, cy = e => e.Props.Y + e.Props.H / 2;
			Menu("toolBtnFlowAlignLeft");
			Assert.Equal(a.Props.X, b.Props.X);
			Menu("toolBtnFlowAlignRight");
			Assert.Equal(a.Props.X + 100, b.Props.X + 80);
			Menu("toolBtnFlowAlignCenter");
			Assert.Equal(cx(a), cx(b));
			Menu("toolBtnFlowAlignTop");
			Assert.Equal(a.Props.Y, b.Props.Y);
			Menu("toolBtnFlowAlignMiddle");
			Assert.Equal(cy(a), cy(b));
			Menu("toolBtnFlowAlignBottom");
			Assert.Equal(a.Props.Y + 60, b.Props.Y + 40);

			// The larger drag selects all six shapes, those of both records.
			Mouse(90, 90, 400, 300);
			Func<Func<ElementProps, object>, string> all = f => string.Join(" ", view.Elements.Select(e => f(e.Props)));
			Menu("toolBtnFlowDistrubuteRow");
			// Row spread keeps the leftmost left edge (100) and the rightmost right edge (320, the
			// second a) and makes the three gaps equal: (220 − 360 total width) / 3 ≈ −46.67.
			// Going left to right: 100 + 100 − 46.67 = 153.33, + 80 − 46.67 = 186.67, + 100 −
			// 46.67 = 240.
			Assert.Equal("100 153.3333 186.6667 240 / 100 120 100 200", all(p => p.X) + " / " + all(p => p.Y));
			Menu("toolBtnFlowDistrubuteCol");
			// By column the span is 100 to 240 for heights totalling 200, so each gap is −20.
			// Ordered by top (a 100, second a 100, b 120, second b 200), the tops become 100, 140,
			// 180, 200.
			Assert.Equal("100 153.3333 186.6667 240 / 100 180 140 200", all(p => p.X) + " / " + all(p => p.Y));
			Menu("toolBtnFlowMatchSizeWidth");
			// Each match takes a's 100 × 60, and an undo comes before the next match, so each
			// starts from the original sizes.
			Assert.Equal("100x60 100x40 100x60 100x40", all(p => p.W + "x" + p.H));
			Menu("toolBtnFlowUndo");
			Menu("toolBtnFlowMatchSizeHeight");
			Assert.Equal("100x60 80x60 100x60 80x60", all(p => p.W + "x" + p.H));
			Menu("toolBtnFlowUndo");
			Menu("toolBtnFlowMatchSizeWidthHeight");
			Assert.Equal("100x60 100x60 100x60 100x60", all(p => p.W + "x" + p.H));
		}

		[Fact]
		public void GroupLayerAndBrushMenusActOnTheSelectionThatEnablesThem()
		{
			Open();
			Click(a);
			// With one shape selected, group and ungroup are off; to back is off because a is
			// already at the bottom. Indices count the six shapes of both records.
			Assert.Equal(new[] { false, false, true, false }, new[] { "toolBtnFlowGroup", "toolBtnFlowUnGroup", "toolBtnFlowElementFront", "toolBtnFlowElementBack" }.Select(n => Item(n).Enabled));
			Menu("toolBtnFlowElementFront");
			Assert.Same(a, view.OrderShapeList[5]);
			Menu("toolBtnFlowElementBackWard");
			Assert.Same(a, view.OrderShapeList[4]);
			Menu("toolBtnFlowElementBack");
			Assert.Same(a, view.OrderShapeList[0]);
			Menu("toolBtnFlowElementFrontWard");
			Assert.Same(a, view.OrderShapeList[1]);

			// The style brush copies a's style onto the next shape clicked.
			Menu("toolBtnFlowStyleFresh");
			Click(b);
			Assert.Equal(new[] { "gradient", "dashed" }, new[] { b.FillStyle.Type, b.LineStyle.LineStyle });

			// Grouping gives a, b and l one GroupID and swaps which of group and ungroup is
			// enabled; ungrouping clears it.
			Mouse(90, 90, 210, 250);
			Menu("toolBtnFlowGroup");
			Assert.True(a.GroupID != null && a.GroupID == b.GroupID && a.GroupID == l.GroupID);
			Assert.True(!Item("toolBtnFlowGroup").Enabled && Item("toolBtnFlowUnGroup").Enabled);
			Menu("toolBtnFlowUnGroup");
			Assert.Null(b.GroupID);
		}

		[Fact]
		public void LinkerMenusRetypeTheSelectedLinkerOrDrawANewOneAndThePropertyPanelHides()
		{
			Open();
			Click(l);
			Menu("toolBtnFlowLinkBroken");
			Assert.Equal("broken", l.LinkerType);
			Menu("toolBtnFlowLinkCurve");
			Assert.Equal(new[] { "curve", "curve" }, new[] { l.LinkerType, Lists("dplistFlowLinkerLinkType")[0] });

			// Clicking empty canvas clears the selection, so the line tool draws instead of
			// retyping. The drag runs from inside the second record's a (220–320 × 100–160) to
			// inside its b (230–310 × 200–240), linking elements 2 and 3.
			Click(50, 50);
			Menu("toolBtnFlowLinkLine");
			Mouse(270, 130, 260, 220);
			LinkerBase added = view.Linkers.Last();
			Assert.Equal(new[] { "normal", view.Elements.ElementAt(2).Id, view.Elements.ElementAt(3).Id }, new[] { added.LinkerType, added.From.Id, added.To.Id });
			Assert.True(view.SelectedLinker == added && Shown == "属性-连接线");

			SplitContainer split = Get<SplitContainer>(form, "splitContainer1");
			// The doc button collapses the property side, and a second press brings it back.
			Menu("toolBtnFlowDoc");
			Assert.True(split.Panel2Collapsed);
			Menu("toolBtnFlowDoc");
			Assert.False(split.Panel2Collapsed);
		}

		/// <summary>Showing a selection fills the panel and writes nothing back: the model stays, nothing to undo.</summary>
		[Fact]
		public void EachKindOfSelectionShowsItsPanelWithTheModelsValues()
		{
			Open();
			// The model as JSON before any click, compared at the end.
			string model = JsonConvert.SerializeObject(view.OrderShapeList);
			Click(a);
			Assert.True(Shown == "属性-图形(甲)" && P<Panel>("panelProperyFlowElement").Visible && !P<Panel>("panelPropertyFlowMap").Visible);
			Assert.True(P<RadioButton>("rdFlowElementFillGrident").Checked && !P<NumericUpDown>("numFlowFillGradentAngle").Enabled);
			Assert.Equal(new[] { "radial", "Dash", "3", "14" }, Lists("dplistFlowFillGrandentType", "dplistFlowElementBorderStyle", "dplistFlowElementBorderWidth", "dplistFlowElementFontSize"));
			// Alpha 0.555 shows as 55 and angle 0.5 rad (about 28.6°) as 28. The angle box is off
			// for a radial gradient, and dashed is listed as Dash.
			Assert.Equal(new decimal[] { 55, 28, 4, 100, 60 }, Numbers("numFlowElementFillAlpha", "numFlowFillGradentAngle", "numFlowElementSpaceTop", "numElementPropX", "numElementPropH"));
			Assert.True(P<EvraroButton>("btnFlowElementFontBlod").Selected && panel.ucSelectElementFont.btnFlowElementFontBlod.Selected);
			Assert.True(Get<EvraroButton>(P<UcSelectAlign>("ucSelectAlign"), "evraroButton0").Selected);

			// Two more clicks on the selected shape step into its regions, ending on index 1. That
			// region's own fill is solid red and it has no text panel.
			Click(a);
			Click(a);
			Assert.Equal(1, view.SelectedShapePathIndex);
			Assert.True(P<RadioButton>("rdFlowElementFillSoild").Checked && !P<Panel>("panelFlowElementText").Visible);
			Assert.Equal(Color.Red.ToArgb(), P<EvraroButton>("btnFlowElementFillColor").ButtonColor.ToArgb());

			Click(l);
			Assert.Equal("属性-连接线", Shown);
			Assert.Equal(new[] { "normal", "2", "solidCircle", "solidArrow", "10" },
			             Lists("dplistFlowLinkerLinkType", "dplistFlowLinkerLineWidth", "dplistFlowLinkerBeginArrow", "dplistFlowLinkerEndArrow", "dplistFlowLinkerFontSize"));

			// With all six shapes selected the panel shows the first element; an empty click
			// returns to the canvas.
			Mouse(90, 90, 400, 300);
			Assert.True(view.SelectedIds.Count == 6 && Shown == "属性-图形(甲)");
			Click(50, 50);
			Assert.Equal("属性-流程图", Shown);
			Assert.Equal(model, JsonConvert.SerializeObject(view.OrderShapeList));
			Assert.False(Item("toolBtnFlowUndo").Enabled);
		}

		[Fact]
		public void CanvasBackgroundTakesAColourAGalleryPictureOrALocalFileAndIsCleared()
		{
			Open();
			Colour("btnFlowBackColor", Color.Teal);
			Assert.Equal(Color.Teal.ToArgb(), view.MapStyle.BackColor.ToArgb());

			UcSelectBackImage gallery = P<UcSelectBackImage>("ucSelectFlowBackImage");
			// The gallery loads its groups while messages pump. A click at 30,56 picks the first
			// image of the first group and hides the gallery.
			P<DropDownListView>("dplistFlowBackImage").AutoDropDown();
			PumpUntil(() => gallery.collapseImgMapIcon.ImageGruops.Count == 4);
			Call(gallery.collapseImgMapIcon, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 30, 56, 0));
			Call(gallery.collapseImgMapIcon, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 56, 0));
			Assert.Same(gallery.collapseImgMapIcon.ImageGruops[0].ImageButtons[0].Image, view.MapStyle.BackgroundImage);
			Assert.False(gallery.Visible);

			string file = Path.Combine(Root, "back.png"), bad = Path.Combine(Root, "bad.png");
			new Bitmap(7, 5).Save(file, ImageFormat.Png);
			File.WriteAllText(bad, "no picture");
			// Browsing is answered with a 7 × 5 PNG. A file that is not a picture shows a message
			// and leaves the previous image in place.
			Answer(() => Press(gallery.btnBrowse), file);
			Assert.Equal(new Size(7, 5), view.MapStyle.BackgroundImage.Size);
			Assert.Equal(new[] { "无法解析的图片文件" }, Messages(() => Answer(() => Press(gallery.btnBrowse), bad)));
			Assert.Equal(new Size(7, 5), view.MapStyle.BackgroundImage.Size);
			Press("btnFlowClearBackGroundImage");
			Assert.Null(view.MapStyle.BackgroundImage);
		}

		[Fact]
		public void CanvasPanelSetsGridSizeGridLinesRulerAndBrushRange()
		{
			Open();
			// Each press toggles its box: grid lines and ruler turn on, brush style turns off, and
			// brush property and ruler turn on.
			Pick("dplistFlowGridSize", "39.4");
			foreach (string box in new[] { "ckFlowGridLine", "ckFlowRulerLine", "ckFlowBrushRangeStyle", "ckFlowBrushRangeProperty", "ckFlowBrushRangeRuler" })
				Press(box);
			MapStyles style = view.MapStyle;
			Assert.Equal(new object[] { 39.4f, true, true, false, true, true },
			             new object[] { style.GridLineSize, style.ShowGridLine, style.ShowRulerLine, style.BrushStyle, style.BrushProperty, style.BrushRuler });
		}

		/// <summary>The slip mended: the snap box switched the ruler and never set SnapGridLine, which the panel shows.</summary>
		[Fact]
		public void SnapToGridSetsSnapGridLineNotTheRulerAndThePanelShowsIt()
		{
			Open();
			// Selecting a shape and then the canvas refills the canvas panel, whose snap box
			// reflects SnapGridLine.
			Press("ckFlowGridSnap");
			Assert.True(view.MapStyle.SnapGridLine);
			Assert.False(view.MapStyle.ShowRulerLine || P<CheckBox>("ckFlowRulerLine").Checked);
			Click(a);
			Click(50, 50);
			Assert.True(P<CheckBox>("ckFlowGridSnap").Checked);
		}

		[Fact]
		public void ShapePanelSetsTheFill()
		{
			Open();
			Click(b);
			// None clears the fill; picking a colour then makes it solid in that colour, stored as
			// "r,g,b".
			P<RadioButton>("rdFlowElementFillNone").PerformClick();
			Assert.Equal("none", b.FillStyle.Type);
			Color violet = Color.FromArgb(200, 0, 255);
			Colour("btnFlowElementFillColor", violet);
			Assert.Equal(new[] { "solid", "200,0,255" }, new[] { b.FillStyle.Type, b.FillStyle.Color });
			P<RadioButton>("rdFlowElementFillGrident").PerformClick();
			// Switching to gradient starts a linear one from the lighter colour to a darker one,
			// 153,0,195 for violet.
			Assert.Equal(new[] { "gradient", "linear", FlowJsonConvert.GetColorStr(FlowJsonConvert.GetLightColor(violet)), "153,0,195" },
			             new[] { b.FillStyle.Type, b.FillStyle.GradientType, b.FillStyle.BeginColor, b.FillStyle.EndColor });
			Pick("dplistFlowFillGrandentType", "radial");
			Assert.True(b.FillStyle.GradientType == "radial" && !P<NumericUpDown>("numFlowFillGradentAngle").Enabled);
			Pick("dplistFlowFillGrandentType", "linear");
			// Degrees from the list or the box are stored in radians: 90 gives π/2 and 45 gives
			// π/4.
			Pick("dplistFlowFillGrandentDirection", "90");
			Assert.Equal(Math.PI / 2, b.FillStyle.Angle, 5);
			Set("numFlowFillGradentAngle", 45);
			Assert.Equal(Math.PI / 4, b.FillStyle.Angle, 5);
			Colour("btnFlowElementFillBeginColor", Color.Red);
			Colour("btnFlowElementFillEndColor", Color.Blue);
			// Swap exchanges the begin and end colours; alpha 30 is stored as 0.3.
			Press("btnFlowElementFillSwapColor");
			Assert.Equal(new[] { "0,0,255", "255,0,0" }, new[] { b.FillStyle.BeginColor, b.FillStyle.EndColor });
			Set("numFlowElementFillAlpha", 30);
			Assert.Equal(0.3f, b.FillStyle.Alpha);
			Press("btnFlowElementFillImageClear");
			Assert.Equal(new[] { "image", "" }, new[] { b.FillStyle.Type, b.FillStyle.FileId });
		}

		[Fact]
		public void ShapePanelAndFontPopupSetTheBorderFontAndText()
		{
			Open();
			Click(b);
			UcSelectElementFont popup = panel.ucSelectElementFont;
			Pick("dplistFlowElementBorderStyle", "Dot");
			Pick("dplistFlowElementBorderWidth", "4");
			Colour("btnFlowElementBorderColor", Color.Blue);
			Assert.Equal(new object[] { "dot", 4, "0,0,255" }, new object[] { b.LineStyle.LineStyle, b.LineStyle.LineWidth, b.LineStyle.LineColor });

			Pick("dplistFlowElementFontName", "黑体");
			popup.dplistFlowElementFontSize.SelectedValue = "20";
			Answer(() => Press(popup.btnFlowElementFontColor), Color.Red);
			Press("btnFlowElementFontBlod");
			Press(popup.btnFlowElementFontItaic);
			Press("btnFlowElementFontUnderline");
			// From size 20, two adds and one reduce give 21. Bold, italic and underline set from
			// either the panel or the popup show as selected in both.
			Press("btnFlowElementFontAdd");
			Press("btnFlowElementFontAdd");
			Press(popup.btnFlowElementFontReduce);
			ElementFontStyle font = b.FontStyle;
			Assert.Equal(new object[] { "黑体", 21f, "255,0,0", true, true, true }, new object[] { font.FontFamily, font.Size, font.Color, font.Bold, font.Italic, font.Underline });
			Assert.True(popup.btnFlowElementFontBlod.Selected && P<EvraroButton>("btnFlowElementFontItaic").Selected);

			popup.dplistFlowElementTextPosition.SelectedValue = "b";
			// The text goes to position b, and the align button 8 gives right and bottom; the four
			// spaces are set from both panel and popup.
			Press(Get<EvraroButton>(P<UcSelectAlign>("ucSelectAlign"), "evraroButton8"));
			Assert.Equal(new[] { "b", "right", "bottom" }, new[] { view.GetElementTextDirection(b), font.TextAlign, font.VAlign });
			Set("numFlowElementSpaceTop", 1);
			Set("numFlowElementSpaceBottom", 2);
			popup.numFlowElementSpaceLeft.Value = 3;
			Set("numFlowElementSpaceRight", 4);
			ElementTextBlockPosition at = b.TextBlock[0].Position;
			Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { at.SpaceTop, at.SpaceBottom, at.SpaceLeft, at.SpaceRight });
		}

		[Fact]
		public void ShapePanelPlacesAndResetsAShapeAndARegionTakesItsOwnFillAndLine()
		{
			Open();
			Click(a);
			// Alpha 50 and angle 45 are set on the shape first, so that the region's later values
			// equal the shape's.
			Set("numFlowElementFillAlpha", 50);
			Set("numFlowFillGradentAngle", 45);
			Click(a);
			Click(a);
			// A region's own fill type, alpha and angle, also when they go back to the shape's
			P<RadioButton>("rdFlowElementFillNone").PerformClick();
			Assert.Equal(new[] { "none", "gradient" }, new[] { a.Path[1].FillStyle.Type, a.FillStyle.Type });
			Set("numFlowElementFillAlpha", 80);
			Set("numFlowElementFillAlpha", 50);
			Set("numFlowFillGradentAngle", 90);
			Set("numFlowFillGradentAngle", 45);
			Assert.Equal(new[] { 0.5f, (float)(Math.PI / 4) }, new[] { a.Path[1].FillStyle.Alpha, a.Path[1].FillStyle.Angle });
			// Colour and border width now go to region 1, and the shape keeps its gradient and
			// width 3. Clearing the style then drops the shape's fill, line and font and the
			// region's fill.
			Colour("btnFlowElementFillColor", Color.Lime);
			Pick("dplistFlowElementBorderWidth", "4");
			Assert.Equal(new object[] { "0,255,0", 4, "gradient", 3 }, new object[] { a.Path[1].FillStyle.Color, a.Path[1].LineStyle.LineWidth, a.FillStyle.Type, a.LineStyle.LineWidth });
			Call(panel, "linkBtnFlowClearStyle_LinkClicked", null, null);
			Assert.True(a.FillStyle == null && a.LineStyle == null && a.FontStyle == null && a.Path[1].FillStyle == null);

			Click(b);
			// The four boxes place and size the shape directly.
			Set("numElementPropX", 300);
			Set("numElementPropY", 320);
			Set("numElementPropW", 90);
			Set("numElementPropH", 50);
			Assert.Equal(new[] { 300f, 320, 90, 50 }, new[] { b.Props.X, b.Props.Y, b.Props.W, b.Props.H });
		}

		[Fact]
		public void LinkerPanelAndFontPopupSetTypeFontAndLine()
		{
			Open();
			Click(l);
			UcSelectLinkerFont popup = panel.ucSelectLinkerFont;
			Pick("dplistFlowLinkerLinkType", "curve");
			popup.dplistFlowLinkerFontName.SelectedValue = "Arial";
			Pick("dplistFlowLinkerFontSize", "16");
			// From size 16, one add and two reduces give 15.
			Press("btnFlowLinkerFontAdd");
			Press(popup.btnFlowLinkerFontReduce);
			Press(popup.btnFlowLinkerFontReduce);
			Press("btnFlowLinkerFontBlod");
			Press(popup.btnFlowLinkerFontItaic);
			Press("btnFlowLinkerFontUnderline");
			Answer(() => Press(popup.btnFlowLinkerFontColor), Color.Red);
			ElementFontStyle font = l.FontStyle;
			Assert.Equal(new object[] { "curve", "Arial", 15f, true, true, true, "255,0,0" }, new object[] { l.LinkerType, font.FontFamily, font.Size, font.Bold, font.Italic, font.Underline, font.Color });

			// Line style values are stored lowercased, so DashDot becomes dashdot.
			Pick("dplistFlowLinkerLineStyle", "DashDot");
			Pick("dplistFlowLinkerLineWidth", "6");
			Pick("dplistFlowLinkerBeginArrow", "cross");
			Pick("dplistFlowLinkerEndArrow", "none");
			Colour("btnFlowLinkerLineColor", Color.Blue);
			ElementLineStyle line = l.LineStyle;
			Assert.Equal(new object[] { "dashdot", 6, "cross", "none", "0,0,255" }, new object[] { line.LineStyle, line.LineWidth, line.BeginArrowStyle, line.EndArrowStyle, line.LineColor });
		}

		[Fact]
		public void FlowViewLoadsADefinitionFileZoomsAndGivesItsThumbnail()
		{
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mapserver", "localhost", "6f1c2a8e-0d3b-4f4e-9a51-2c7d1e5b0a01_2.jmmap");
			// The flow view is hosted alone and loads a definition file from the localhost map
			// folder, holding two elements and a linker.
			UcFlowView flow = new UcFlowView { Dock = DockStyle.Fill };
			using (Form host = new Form { Width = 900, Height = 640 }) {
				host.Controls.Add(flow);
				host.Show();
				flow.LoadMap(File.ReadAllText(file), Path.GetDirectoryName(file));
				Assert.Equal(new[] { "a1", "a2", "l1" }, flow.FlowView.OrderShapeList.Select(s => s.Id));
				DropDownListView zoom = Get<DropDownListView>(flow, "cbZoomFlow");
				// The zoom-out button gives 1.5; two zoom-in presses bring it to 0.75, and the
				// list follows with 75.
				Call(flow, "btnZoomOutFlow_Click", null, null);
				Assert.Equal(1.5f, flow.FlowView.ZoomValue);
				Call(flow, "btnZoomInFlow_Click", null, null);
				Call(flow, "btnZoomInFlow_Click", null, null);
				Assert.Equal(new object[] { 0.75f, "75" }, new object[] { flow.FlowView.ZoomValue, zoom.SelectedValue });
				zoom.SelectedValue = "25";
				Assert.Equal(0.25f, flow.FlowView.ZoomValue);
				// Loading again resets the zoom to 1 and the list to 100.
				flow.LoadMap(File.ReadAllText(file), Path.GetDirectoryName(file));
				Assert.Equal(new object[] { 1f, "100" }, new object[] { flow.FlowView.ZoomValue, zoom.SelectedValue });

				// The thumbnail is 190 × 360, with the background colour at its corner.
				using (Bitmap thumb = (Bitmap)flow.GetThumbImage(false, true, false)) {
					Assert.Equal(new Size(190, 360), thumb.Size);
					Assert.Equal(Color.FromArgb(250, 250, 245).ToArgb(), thumb.GetPixel(2, 2).ToArgb());
				}
			}
		}
	}
}
