using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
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

namespace Examples
{
	/// <summary>
	/// `Examples.exe flow`: part 003's diagram files against the sample map server "localhost" of the map server stand-in
	/// (mapserver/localhost beside the program): its directory, a template read and saved, a theme, a shape library, the
	/// JSON and colour helpers, a template filled with a record, the spine sheet of three records, and the print preview
	/// of that sheet, in a window for five seconds. Files go to a fresh temporary folder. The controls need an X display
	/// (xvfb-run -a on a machine without one).
	/// </summary>
	static class FlowExample
	{
		public static void Run()
		{
			string root = Path.Combine(Path.GetTempPath(), "sharedevelop-flow-" + Guid.NewGuid().ToString("N"));

			Console.WriteLine("== map server (InitialService.SetServerIP(\"localhost\"): " + Path.Combine(PubData.DataDirectory, "localhost") + ")");
			new InitialService().SetServerIP("localhost");
			DirectorySolution.Instace.ReadMindSolution();
			List<EvraroMapDirectory> maps = DirectorySolution.Instace.GetAllMindMap();
			foreach (EvraroMapDirectory map in maps)
				Console.WriteLine(map.BH + ": map " + map.Guid + ", version " + map.VersionID);
			string spine = PubData.Ser.ReadServerMapJson(maps[0].Guid, maps[0].VersionID);

			Console.WriteLine("\n== " + maps[0].BH + " read (InputFlowElement.InputElement) and saved (OutputFlowElement)");
			InputFlowElement input = new InputFlowElement();
			List<ElementBase> elements = new List<ElementBase>();
			List<LinkerBase> linkers = new List<LinkerBase>();
			FlowTheme theme = null;
			FlowData data = null;
			string backColor = "";
			input.InputElement(spine, elements, linkers, ref theme, ref data, ref backColor);
			Console.WriteLine("theme " + theme.Name + ", background " + backColor + ", properties "
			                  + string.Join(", ", data.CustomPropertys.Select(p => p.Name + " (" + p.PropertyFormat.PropertyType + ")")));
			foreach (ElementBase e in elements)
				Console.WriteLine("  " + e.Id + " " + e.Name + " at " + e.Props.X + "," + e.Props.Y + " " + e.Props.W + "x" + e.Props.H + ": " + e.TextBlock[0].Text);
			foreach (LinkerBase l in linkers)
				Console.WriteLine("  " + l.Id + " " + l.From.Id + " -> " + l.To.Id + ": " + Line(l));
			List<ShapeBase> shapes = elements.Cast<ShapeBase>().Concat(linkers).ToList();
			OutputFlowElement output = new OutputFlowElement(true);
			string file = Path.Combine(root, "spine.jmmap");
			string saved = output.SaveFlowElement(shapes, theme, data, input.GetHtmlColor(backColor), "档案盒背脊", "示例");
			output.SaveFileContent(file, saved);
			List<ElementBase> again = new List<ElementBase>();
			List<LinkerBase> againLinkers = new List<LinkerBase>();
			input.InputElement(File.ReadAllText(file), again, againLinkers, ref theme, ref data, ref backColor);
			Console.WriteLine("SaveFileContent -> " + file + " (" + new FileInfo(file).Length + " bytes), read back: "
			                  + again.Count + " shapes and " + againLinkers.Count + " linker(s), the same when saved again (text left null reads back as \"\"): "
			                  + (output.SaveFlowElement(again.Cast<ShapeBase>().Concat(againLinkers).ToList(), theme, data, input.GetHtmlColor(backColor), "档案盒背脊", "示例")
			                     == saved.Replace(": null", ": \"\"")));

			Console.WriteLine("\n== theme (InputTheme)");
			FlowTheme green = input.InputTheme("var theme = {\"name\":\"绿\",\"shape\":{\"fontStyle\":{\"size\":14,\"color\":\"0,128,0\"},\"fillStyle\":{\"type\":\"solid\",\"color\":\"220,252,231\"}},"
			                                   + "\"linker\":{\"lineStyle\":{\"lineWidth\":2,\"endArrowStyle\":\"solidArrow\"}}};");
			Console.WriteLine(green.Name + ": shape text " + green.ElementFontStyle.Size + "pt (14px) in " + green.ElementFontStyle.Color + " on " + green.ElementFillStyle.Color
			                  + ", linker width " + green.LinkerLineStyle.LineWidth + " with " + green.LinkerLineStyle.EndArrowStyle);

			Console.WriteLine("\n== shape library (SaveFlowSchema, InputSchema)");
			string library = new OutputFlowElement(false).SaveFlowSchema(new SchmeaCategory { Name = "archive", Text = "档案", ElementShapes = elements });
			SchmeaCategory category = input.InputSchema(library);
			Console.WriteLine("SaveFlowSchema -> " + library.Length + " characters; InputSchema -> " + category.Name + " \"" + category.Text + "\": "
			                  + string.Join(", ", category.ElementShapes.Select(e => e.Id + " " + e.Props.W + "x" + e.Props.H)));

			Console.WriteLine("\n== MindJsonManage, FlowJsonConvert");
			JObject json = MindJsonManage.CreateJsonObject(new MapStyles { ShowRulerLine = true, BackColor = Color.FromArgb(250, 250, 245) });
			MapStyles style = (MapStyles)MindJsonManage.CreateObjectByJson(json, new MapStyles());
			Console.WriteLine("CreateJsonObject -> " + json.ToString(Newtonsoft.Json.Formatting.None) + "; CreateObjectByJson -> ShowRulerLine " + style.ShowRulerLine
			                  + ", BackColor " + FlowJsonConvert.GetColorStr(style.BackColor));
			Color blue = FlowJsonConvert.GetHtmlColor("#2563EB");
			Console.WriteLine("#2563EB = " + FlowJsonConvert.GetColorStr(blue) + ", lighter " + FlowJsonConvert.GetColorStr(FlowJsonConvert.GetLightColor(blue))
			                  + ", darker " + FlowJsonConvert.GetColorStr(FlowJsonConvert.GetDarkerColor(blue)) + "; rgb(1,2,3) = " + FlowJsonConvert.GetColorStr(FlowJsonConvert.GetHtmlColor("rgb(1,2,3)")));
			Console.WriteLine("DashDot -> " + FlowJsonConvert.GetHtmlLineStyle("DashDot") + " -> " + FlowJsonConvert.GetObjectLineStyle("dashdot") + "; width 5 -> " + FlowJsonConvert.GetObjectLineWidth(5));

			Console.WriteLine("\n== " + maps[1].BH + " filled with a record (UcLoadFlow.LoadFlowMap)");
			UcLoadFlow flow = new UcLoadFlow();
			flow.LoadFlowMap(PubData.Ser.ReadServerMapJson(maps[1].Guid, maps[1].VersionID), new Dictionary<string, string> { { "案卷题名", "人事任免" }, { "日期", "2024-03-15" } });
			foreach (ElementBase e in flow.GetShape().OfType<ElementBase>())
				Console.WriteLine("  " + e.Id + ": " + e.TextBlock[0].Text);
			Console.WriteLine("GetShapeBound -> " + flow.GetShapeBound());

			Console.WriteLine("\n== spine sheet of three records (DanganBoxManage.LoadMap)");
			string records = "{\"data\":[{\"modelIndex\":\"DA-01\",\"全宗号\":\"J012\",\"年度\":\"2024\",\"案卷题名\":\"二〇二四年度党委会议纪要汇编\"},"
				+ "{\"modelIndex\":\"DA-02\",\"案卷题名\":\"人事任免\",\"日期\":\"2024-03-15\"},{\"modelIndex\":\"DA-01\",\"全宗号\":\"J012\",\"年度\":\"2023\",\"案卷题名\":\"基建档案\"}]}";
			Console.WriteLine(records);
			MindDocView sheet = new MindDocView { Size = new Size(760, 480) };
			new DanganBoxManage().LoadMap(sheet, records);
			foreach (ElementBase e in sheet.Elements)
				Console.WriteLine("  at " + e.Props.X + "," + e.Props.Y + ": " + e.TextBlock[0].Text);
			foreach (LinkerBase l in sheet.Linkers)
				Console.WriteLine("  linker " + Line(l));

			Console.WriteLine("\n== print preview of the sheet (PrintView)");
			Bitmap image = new Bitmap(sheet.Width, sheet.Height);
			sheet.DrawToBitmap(image, new Rectangle(Point.Empty, sheet.Size));
			Form window = new Form { Text = "PrintView", ClientSize = new Size(460, 660) };
			PrintView preview = new PrintView { Dock = DockStyle.Fill, ViewWidth = "29.7", ViewHeight = "21" };
			window.Controls.Add(preview);
			preview.ViewRect = new Rectangle(0, 0, 297, 210);
			preview.ThumbnailImage = image;
			Console.WriteLine("A4 across, image " + image.Width + "x" + image.Height + ": fitted at " + preview.GetPrintRate());
			preview.ViewFitable = false;
			preview.ViewZoom = 1;
			Console.WriteLine("zoom 1: print rate " + preview.GetPrintRate() + ", margins " + preview.PrintLeftMargin + "," + preview.PrintTopMargin);
			preview.ViewFitable = true;
			Timer close = new Timer { Interval = 5000 };
			close.Tick += delegate { window.Close(); };
			close.Start();
			Application.Run(window);
			Console.WriteLine("window closed");
		}

		static string Line(LinkerBase linker)
		{
			return string.Join(" -> ", new[] { new PointF(linker.From.X, linker.From.Y) }.Concat(linker.Points.Select(p => new PointF(p.X, p.Y)))
			                   .Concat(new[] { new PointF(linker.To.X, linker.To.Y) }).Select(p => p.X + "," + p.Y));
		}
	}
}
