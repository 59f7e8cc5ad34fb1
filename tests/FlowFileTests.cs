/*
 * Reads and writes diagram definitions. The JSON object that follows "var definition =" becomes
 * element and linker shapes, a theme, custom-property data and a background colour, and
 * OutputFlowElement writes them back. Further tests cover theme and shape-library files, the JSON
 * and colour helpers, filling a template from a record, laying out several records' charts from
 * map files in server folders under a temporary root, the printer list, and the print preview's
 * zoom and margins. Each test instance gets its own root, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvraroFlow;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Core.Schema;
using EvraroFlow.Map.Style;
using EvraroFlow.Map.Theme;
using EvraroServerDataService;
using GalsaNo;
using GalsaNo.Flow;
using GalsaNo.Output;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ShareDevelop.Tests
{
	/// <summary>
	/// Part 003's diagram files: definitions, themes and shape libraries read and written, a template filled with a record,
	/// the spine sheet from the map server stand-in (servers in a fresh folder), the printers and the print preview.
	/// </summary>
	public class FlowFileTests : IDisposable
	{
		/// <summary>
		/// A new Guid per test instance keeps server folders and saved files apart between tests.
		/// </summary>
		readonly string Root = Path.Combine(Path.GetTempPath(), "sdflow-" + Guid.NewGuid().ToString("N"));

		/// <summary>Two boxes and a linker with two bend points; the first box's text comes from the property 题名.</summary>
		const string Template = @"var definition = {
			""page"": { ""fontPtSize"": true, ""backgroundColor"": ""250,250,245"" },
			""theme"": { ""name"": ""蓝"", ""shape"": { ""fillStyle"": { ""type"": ""solid"", ""color"": ""219,234,254"" } }, ""linker"": { ""lineStyle"": { ""lineWidth"": 1 } } },
			""mapData"": { ""customPropertys"": [ { ""name"": ""题名"", ""readOnly"": false, ""hidden"": false, ""formulaRegular"": false,
				""propertyType"": ""Text"", ""propertyFormat"": { ""maxLength"": 6 } } ] },
			""elements"": {
				""a1"": { ""id"": ""a1"", ""name"": ""rectangle"", ""props"": { ""x"": 100, ""y"": 100, ""w"": 120, ""h"": 60, ""zindex"": 1 },
					""textBlock"": [ { ""position"": { ""x"": 0, ""y"": 0, ""w"": ""w"", ""h"": ""h"" }, ""text"": ""题名"", ""fontStyle"": { ""size"": 12, ""bold"": 1 } } ],
					""path"": [ { ""actions"": [ { ""action"": ""move"", ""x"": 0, ""y"": 0 }, { ""action"": ""line"", ""x"": ""w"", ""y"": ""h"" } ] } ],
					""customRulers"": [ { ""resultPropertyName"": ""Text"", ""enable"": 1, ""rulerText"": ""《{题名}》"" } ] },
				""a2"": { ""id"": ""a2"", ""name"": ""rectangle"", ""props"": { ""x"": 100, ""y"": 220, ""w"": 120, ""h"": 80 } },
				""l1"": { ""id"": ""l1"", ""name"": ""linker"", ""from"": { ""id"": ""a1"", ""x"": 220, ""y"": 130 }, ""to"": { ""id"": ""a2"", ""x"": 220, ""y"": 260 },
					""points"": [ { ""x"": 250, ""y"": 130 }, { ""x"": 250, ""y"": 260 } ], ""props"": { ""zindex"": 3 } } }
		};";

		public FlowFileTests()
		{
			// WriteServer puts server folders under this root, and SetServerIP is then given those
			// folder names.
			PubData.DataDirectory = Root;
		}

		public void Dispose()
		{
			if (Directory.Exists(Root))
				Directory.Delete(Root, true);
		}

		/// <summary>
		/// InputElement fills new lists; elements come first and linkers after them, so in Template
		/// a1 and a2 are at 0 and 1 and l1 is at 2.
		/// </summary>
		static List<ShapeBase> Read(string content, out FlowTheme theme, out FlowData data, out string backColor)
		{
			List<ElementBase> elements = new List<ElementBase>();
			List<LinkerBase> linkers = new List<LinkerBase>();
			theme = null;
			data = null;
			backColor = "";
			new InputFlowElement().InputElement(content, elements, linkers, ref theme, ref data, ref backColor);
			return elements.Cast<ShapeBase>().Concat(linkers).ToList();
		}

		static JObject Json(string definition)
		{
			// Drops everything before the first brace and the trailing semicolon, so "var
			// definition = {...};" parses as plain JSON.
			return JObject.Parse(definition.Substring(definition.IndexOf('{')).TrimEnd(';'));
		}

		/// <summary>A map server at the address: its directory and the maps (Guid_VersionID.jmmap).</summary>
		void WriteServer(string address, string directory, params string[] maps)
		{
			Directory.CreateDirectory(Path.Combine(Root, address));
			File.WriteAllText(Path.Combine(Root, address, "directory.json"), directory);
			// maps is read in pairs, a file name without extension and then its content.
			for (int i = 0; i < maps.Length; i += 2)
				File.WriteAllText(Path.Combine(Root, address, maps[i] + ".jmmap"), maps[i + 1]);
		}

		[Fact]
		public void DefinitionReadsIntoShapesAndItsSavedFileReadsBackTheSame()
		{
			FlowTheme theme;
			FlowData data;
			string backColor;
			List<ShapeBase> shapes = Read(Template, out theme, out data, out backColor);
			Assert.Equal(new[] { "a1", "a2", "l1" }, shapes.Select(s => s.Id));
			// The second bend point of l1 is at x = 250.
			Assert.Equal(250, ((LinkerBase)shapes[2]).Points[1].X);
			Assert.Equal("蓝", theme.Name);
			Assert.Equal("题名", data.CustomPropertys[0].Name);
			Assert.Equal("250,250,245", backColor);

			OutputFlowElement output = new OutputFlowElement(true);
			string saved = output.SaveFlowElement(shapes, theme, data, new InputFlowElement().GetHtmlColor(backColor), "档案盒", "");
			output.SaveFileContent(Root + "/saved/a.jmmap", saved);
			List<ShapeBase> again = Read(File.ReadAllText(Root + "/saved/a.jmmap"), out theme, out data, out backColor);
			// text left null is written as null and reads back as ""
			Assert.Equal(saved.Replace(": null", ": \"\""), output.SaveFlowElement(again, theme, data, new InputFlowElement().GetHtmlColor(backColor), "档案盒", ""));
		}

		[Fact]
		public void DefinitionInAWebPageIsFoundPastTheStylesBeforeIt()
		{
			FlowTheme theme;
			FlowData data;
			string backColor;
			// Only the first script's definition is read; the later "var more" object is not.
			List<ShapeBase> shapes = Read("<style>body{margin:0}</style><script>var definition = {\"elements\":{\"a1\":{\"id\":\"a1\",\"name\":\"rectangle\"}}};</script>"
			                              + "<script>var more = {};</script>", out theme, out data, out backColor);
			Assert.Equal("a1", shapes.Single().Id);
			// A theme or map data of null is passed over.
			shapes = Read("var definition = {\"theme\":null,\"mapData\":null,\"elements\":{\"a1\":{\"id\":\"a1\",\"name\":\"rectangle\"}}};", out theme, out data, out backColor);
			Assert.Equal("a1", shapes.Single().Id);
		}

		[Fact]
		public void UnreadableDefinitionChangesNothing()
		{
			List<ElementBase> elements = new List<ElementBase>();
			FlowTheme theme = new FlowTheme();
			FlowData data = null;
			string backColor = "1,2,3";
			// The definition lacks its closing brace, so parsing fails and neither the lists nor
			// the ref arguments change.
			new InputFlowElement().InputElement("var definition = {\"elements\": {};", elements, new List<LinkerBase>(), ref theme, ref data, ref backColor);
			Assert.Empty(elements);
			Assert.NotNull(theme);
			Assert.Equal("1,2,3", backColor);
		}

		[Fact]
		public void UnsetNumbersAndEmptyTextAreLeftOutOfTheSavedFile()
		{
			FlowTheme theme;
			FlowData data;
			string backColor;
			// Theme and data are passed as null; l1's props declared only zindex, and no unset
			// number is added when writing.
			JObject saved = Json(new OutputFlowElement(true).SaveFlowElement(Read(Template, out theme, out data, out backColor), null, null, Color.White, "", ""));
			Assert.Equal("{\"zindex\":3.0}", saved["elements"]["l1"]["props"].ToString(Newtonsoft.Json.Formatting.None));
			// a1 set only size and bold, yet italic and underline are written too, in this order.
			Assert.Equal(new[] { "bold", "italic", "underline", "size" }, ((JObject)saved["elements"]["a1"]["textBlock"][0]["fontStyle"]).Properties().Select(p => p.Name));
		}

		[Fact]
		public void FontSizesSavedInPixelsReadBackInPoints()
		{
			FlowTheme theme;
			FlowData data;
			string backColor;
			// false writes sizes in pixels: 12 pt becomes 16 px (12 x 4 / 3), and reading converts
			// back to 12 pt.
			string saved = new OutputFlowElement(false).SaveFlowElement(Read(Template, out theme, out data, out backColor), null, null, Color.White, "", "");
			Assert.Equal(16, (float)Json(saved)["elements"]["a1"]["textBlock"][0]["fontStyle"]["size"]);
			Assert.Equal(12, ((ElementBase)Read(saved, out theme, out data, out backColor)[0]).TextBlock[0].FontStyle.Size);
		}

		[Fact]
		public void UnknownCustomPropertyTypeIsRefused()
		{
			FlowTheme theme;
			FlowData data;
			string backColor;
			// "Colour" is not a known property type, so reading throws ArgumentException.
			Assert.Throws<ArgumentException>(() => Read(Template.Replace("\"Text\"", "\"Colour\""), out theme, out data, out backColor));
		}

		[Fact]
		public void ThemeFileReadsIntoAFlowTheme()
		{
			// The theme's 14 is read as pixels and becomes 10.5 pt (14 x 3 / 4); with no
			// fillStyle, ElementFillStyle stays null.
			FlowTheme theme = new InputFlowElement().InputTheme("var theme = {\"name\":\"绿\",\"shape\":{\"fontStyle\":{\"size\":14,\"color\":\"0,128,0\"}},"
			                                                    + "\"linker\":{\"lineStyle\":{\"lineWidth\":2,\"endArrowStyle\":\"solidArrow\"}}};");
			Assert.Equal("绿", theme.Name);
			Assert.Equal(10.5f, theme.ElementFontStyle.Size);
			Assert.Equal("0,128,0", theme.ElementFontStyle.Color);
			Assert.Equal("solidArrow", theme.LinkerLineStyle.EndArrowStyle);
			Assert.Null(theme.ElementFillStyle);
		}

		[Fact]
		public void UnreadableThemeIsNull()
		{
			Assert.Null(new InputFlowElement().InputTheme("var theme = {\"name\":;"));
		}

		[Fact]
		public void ShapeLibraryCategoryWritesAndReadsBack()
		{
			FlowTheme theme;
			FlowData data;
			string backColor;
			// OfType keeps only the two rectangles, because the linker is not an ElementBase.
			SchmeaCategory category = new SchmeaCategory { Name = "archive", Text = "档案", ElementShapes = Read(Template, out theme, out data, out backColor).OfType<ElementBase>().ToList() };
			OutputFlowElement output = new OutputFlowElement(false);
			string saved = output.SaveFlowSchema(category);
			SchmeaCategory read = new InputFlowElement().InputSchema(saved);
			Assert.Equal("archive", read.Name);
			Assert.Equal("档案", read.Text);
			Assert.Equal(new[] { "a1", "a2" }, read.ElementShapes.Select(s => s.Id));
			Assert.Equal(saved.Replace(": null", ": \"\""), output.SaveFlowSchema(read));
		}

		/// <summary>
		/// One property for each value kind MindJsonManage handles: colour, font, string list,
		/// bool, int, float and string.
		/// </summary>
		class Sample
		{
			public Color Back { get; set; }
			public Font Font { get; set; }
			public List<string> Tags { get; set; }
			public bool Shown { get; set; }
			public int Count { get; set; }
			public float Rate { get; set; }
			public string Name { get; set; }
		}

		[Fact]
		public void MindJsonManageWritesAnObjectsPropertiesAndReadsThemBack()
		{
			Sample sample = new Sample { Back = Color.FromArgb(37, 99, 235), Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold), Tags = new List<string> { "a", "b" },
				Shown = true, Count = -1, Rate = 0.5f };
			JObject json = MindJsonManage.CreateJsonObject(sample);
			// Keys are lower camel case; Count at -1 and Name at null are not written.
			Assert.Equal(new[] { "back", "font", "tags", "shown", "rate" }, json.Properties().Select(p => p.Name));
			// A list becomes one comma-joined string and a bool becomes 1.
			Assert.Equal("a,b", (string)json["tags"]);
			Assert.Equal(1, (int)json["shown"]);
			// Reading fills the object passed in, so Count keeps 7 because the JSON has no count
			// key.
			Sample read = (Sample)MindJsonManage.CreateObjectByJson(json, new Sample { Count = 7 });
			Assert.Equal(sample.Back.ToArgb(), read.Back.ToArgb());
			Assert.Equal(new[] { sample.Font.Name, "9", "True" }, new[] { read.Font.Name, read.Font.Size.ToString(), read.Font.Bold.ToString() });
			Assert.Equal(sample.Tags, read.Tags);
			Assert.True(read.Shown);
			Assert.Equal(7, read.Count);
			Assert.Equal(0.5f, read.Rate);
			Assert.Null(read.Name);

			// A fractional font size written where the decimal separator is a comma reads back with its style.
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try {
				json = MindJsonManage.CreateJsonObject(new Sample { Font = new Font(FontFamily.GenericSansSerif, 9.5f, FontStyle.Italic) });
				read = (Sample)MindJsonManage.CreateObjectByJson(json, new Sample());
			} finally {
				// Restored in finally so a failed assertion does not leave the thread in German
				// culture.
				Thread.CurrentThread.CurrentCulture = culture;
			}
			Assert.True(read.Font.Size == 9.5f && read.Font.Italic && !read.Font.Bold);
		}

		[Fact]
		public void FlowJsonConvertConvertsColoursAndLineStyles()
		{
			Assert.Equal(Color.FromArgb(37, 99, 235).ToArgb(), FlowJsonConvert.GetHtmlColor("#2563EB").ToArgb());
			// rgb() notation and a bare comma list are both read as colours.
			Assert.Equal(Color.FromArgb(1, 2, 3), FlowJsonConvert.GetHtmlColor("rgb(1,2,3)"));
			// A negative component becomes 0.
			Assert.Equal(Color.FromArgb(1, 0, 3), FlowJsonConvert.GetHtmlColor("1,-2,3"));
			// A colour name is not read and gives White.
			Assert.Equal(Color.White, FlowJsonConvert.GetHtmlColor("blue"));
			// The alpha channel is dropped from the string.
			Assert.Equal("255,239,201", FlowJsonConvert.GetColorStr(Color.FromArgb(128, 255, 239, 201)));
			Assert.Equal(Color.FromArgb(136, 255, 60), FlowJsonConvert.GetLightColor(Color.FromArgb(100, 255, 0)));
			Assert.Equal(Color.FromArgb(153, 0, 195), FlowJsonConvert.GetDarkerColor(Color.FromArgb(200, 0, 255)));
			Assert.Equal(new[] { "solid", "dashed", "dashdot" }, new[] { "Solid", "Dash", "DashDot" }.Select(FlowJsonConvert.GetHtmlLineStyle));
			// Matching is case-sensitive: "Dashed" with a capital falls back to Solid.
			Assert.Equal(new[] { "Dash", "DashDot", "Solid" }, new[] { "dashed", "dashdot", "Dashed" }.Select(FlowJsonConvert.GetObjectLineStyle));
			Assert.Equal(new[] { 0, 4, 6, 6 }, new[] { -1, 4, 5, 9 }.Select(FlowJsonConvert.GetObjectLineWidth));
		}

		[Fact]
		public void LoadFlowMapFillsTheTemplateWithTheRecord()
		{
			UcLoadFlow flow = new UcLoadFlow();
			// The ruler 《{题名}》 takes the record's value cut to the property's maxLength of 6,
			// giving 《会议纪要汇编》; keys the template does not define, such as 编号, are ignored.
			flow.LoadFlowMap(Template, new Dictionary<string, string> { { "题名", "会议纪要汇编二〇二四" }, { "编号", "7" } });
			List<ShapeBase> shapes = flow.GetShape();
			Assert.Equal("《会议纪要汇编》", ((ElementBase)shapes[0]).TextBlock[0].Text);
			Assert.Equal(3, shapes.Count);
			// The bound runs from x 100 to 250, where the linker bends, and from y 100 to 300, the
			// bottom of a2.
			Assert.Equal(new RectangleF(100, 100, 150, 200), flow.GetShapeBound());
		}

		[Fact]
		public void LoadMapLaysEachRecordsChartToTheRightWithItsLinkersWhole()
		{
			// The server's directory lists T1 as map g1 version 2, stored as g1_2.jmmap.
			WriteServer("archive-server", "[{\"BH\":\"T1\",\"Guid\":\"g1\",\"VersionID\":\"2\"}]", "g1_2", Template);
			new InitialService().SetServerIP("archive-server");
			MindDocView view = new MindDocView();
			// The record with modelIndex X9 has no map and adds nothing; the second T1 chart is
			// shifted right by 170, so its boxes are at 270 and its linker points move from 220
			// and 250 to 390 and 420.
			new DanganBoxManage().LoadMap(view, "{\"data\":[{\"modelIndex\":\"T1\",\"题名\":\"一\"},{\"modelIndex\":\"X9\",\"题名\":\"无\"},{\"modelIndex\":\"T1\",\"题名\":\"二\"}]}");
			Assert.Equal(new[] { "《一》", "《二》" }, view.Elements.Where(e => e.TextBlock.Count > 0).Select(e => e.TextBlock[0].Text));
			Assert.Equal(new[] { 100f, 100f, 270f, 270f }, view.Elements.Select(e => e.Props.X));
			LinkerBase second = view.Linkers.Last();
			Assert.Equal(new[] { 390f, 420f, 420f, 390f }, new[] { second.From.X, second.Points[0].X, second.Points[1].X, second.To.X });
			// The custom rulers are cleared from the elements once they have been applied.
			Assert.All(view.Elements, e => Assert.Empty(e.CustomRulers));
		}

		[Fact]
		public void SetServerIPPointsTheMapDirectoryAtThatServer()
		{
			WriteServer("server-a", "[{\"BH\":\"A1\",\"Guid\":\"ga\",\"VersionID\":\"1\"}]");
			WriteServer("server-b", "[{\"BH\":\"B1\",\"Guid\":\"gb\",\"VersionID\":\"4\"},{\"BH\":\"B2\",\"Guid\":\"gc\",\"VersionID\":\"1\"}]");
			// Only server-b's entries are listed after the address is switched to it.
			new InitialService().SetServerIP("server-b");
			DirectorySolution.Instace.ReadMindSolution();
			Assert.Equal(new[] { "B1/gb/4", "B2/gc/1" }, DirectorySolution.Instace.GetAllMindMap().Select(m => m.BH + "/" + m.Guid + "/" + m.VersionID));
		}

		/// <summary>Needs CUPS with the queues "Office" and "PDF", "PDF" the default (see the README).</summary>
		[Fact]
		public void LocalPrintersListTheDefaultFirstAndEachPrinterOnce()
		{
			string defaultPrinter = new PrinterSettings().PrinterName;
			// The default printer comes first, then every other installed printer in the order the
			// system lists them.
			Assert.Equal(new[] { defaultPrinter }.Concat(PrinterSettings.InstalledPrinters.Cast<string>().Where(p => p != defaultPrinter)),
			             LocalPrinter.GetLocalPrinters());
		}

		/// <summary>
		/// Exposes the protected mouse handlers as one drag: press, move, then release.
		/// </summary>
		class Preview : PrintView
		{
			public void Drag(Point from, Point to)
			{
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
				OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
				OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
			}
		}

		[Fact]
		public void PrintViewFitsOrZoomsTheImageOnThePageAndTheDraggedPartGivesTheMargins()
		{
			// ViewRect is the 200 x 300 page, so a 400 x 600 image fits at 0.5.
			Preview view = new Preview { Size = new Size(460, 660), ViewRect = new Rectangle(0, 0, 200, 300) };
			int changes = 0;
			view.SelectRectChange += delegate { changes++; };
			Bitmap image = new Bitmap(400, 600);
			using (Graphics g = Graphics.FromImage(image))
				g.Clear(Color.Red);
			view.ThumbnailImage = image;
			Assert.Equal(0.5f, view.GetPrintRate());
			// Once fitting is off, the print rate follows ViewZoom directly.
			view.ViewFitable = false;
			view.ViewZoom = 1;
			Assert.Equal(1f, view.GetPrintRate());

			// A drag raises SelectRectChange once.
			view.Drag(new Point(100, 100), new Point(60, 80));
			Assert.Equal(new Point(-10, 10), view.SelectRect.Location);
			Assert.Equal(1, changes);
			view.LoadPrintMargin();
			Assert.Equal(new[] { -20, -10 }, new[] { view.PrintLeftMargin, view.PrintTopMargin });
			Bitmap shot = new Bitmap(460, 660);
			view.DrawToBitmap(shot, new Rectangle(0, 0, 460, 660));
			// The image is drawn at (100, 100), and outside the page the preview is painted
			// WhiteSmoke.
			Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(100, 100).ToArgb());
			Assert.Equal(Color.WhiteSmoke.ToArgb(), shot.GetPixel(10, 10).ToArgb());

			// A page wider than the area but not as high: a click beside it centres it on the click's height, kept in the area.
			view.ThumbnailImage = new Bitmap(1000, 1000);
			// At 0.25 the 1000 x 1000 image is 250 px on a side.
			view.ViewZoom = 0.25f;
			view.DrawToBitmap(shot, new Rectangle(0, 0, 460, 660));
			view.Drag(new Point(10, 400), new Point(10, 400));
			Assert.Equal(132, view.SelectRect.Y);
			view.LoadPrintMargin();
			Assert.Equal(51, view.PrintTopMargin);
		}
	}
}
