using System.Diagnostics;
using ICSharpCode.SharpDevelop.Gui;

namespace ICSharpCode.SharpDevelop
{
	public static class WorkBenchService
	{
		/// <summary>
		/// Closes the main window, which ends the program; before the workbench exists there is nothing to close.
		/// </summary>
		public static void CloseWindow()
		{
			if (WorkbenchSingleton.MainForm != null)
				WorkbenchSingleton.MainForm.Close();
		}
	}

	public static class WebBrowseService
	{
		/// <summary>
		/// Opens the address (a site or a file:// page) in the system's browser.
		/// </summary>
		public static void OpenSite(string url)
		{
			Process.Start(url);
		}
	}
}
