using System;
using System.IO;
using System.Windows.Forms;
using GalsaNo;
using GalsaNo.FlowControl;

namespace Examples
{
	/// <summary>
	/// `Examples.exe screens`: the template-map window (档案背脊图) for three records, their templates served by the sample
	/// map server "localhost" of the map server stand-in; `Examples.exe flowview`: the flow viewer with one template.
	/// Both need an X display.
	/// </summary>
	static class ScreensExample
	{
		const string Records = "{\"data\":["
			+ "{\"modelIndex\":\"DA-01\",\"全宗号\":\"J012\",\"年度\":\"2024\",\"案卷题名\":\"二〇二四年度党委会议纪要汇编\"},"
			+ "{\"modelIndex\":\"DA-02\",\"案卷题名\":\"人事任免\",\"日期\":\"2024-03-15\"},"
			+ "{\"modelIndex\":\"DA-01\",\"全宗号\":\"J012\",\"年度\":\"2023\",\"案卷题名\":\"基建档案\"}]}";

		public static void Run()
		{
			new InitialService().SetServerIP("localhost");
			Application.Run(new FrmShowMobanMap(Records) { Text = "档案背脊图", Width = 1200, Height = 760 });
		}

		public static void RunFlowView()
		{
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mapserver", "localhost", "6f1c2a8e-0d3b-4f4e-9a51-2c7d1e5b0a01_2.jmmap");
			UcFlowView view = new UcFlowView { Dock = DockStyle.Fill };
			Form form = new Form { Text = "UcFlowView", Width = 900, Height = 640 };
			form.Controls.Add(view);
			form.Load += delegate { view.LoadMap(File.ReadAllText(file), Path.GetDirectoryName(file)); };
			Application.Run(form);
		}
	}
}
