using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DraneNex.DataServer;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;

namespace ICSharpCode.SharpDevelop
{
	static class Program
	{
		/// <summary>
		/// The login window, then the workbench with the add-ins of ShareDevelop.addin.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) {
				MessageService.ShowException(e.Exception);
			};
			PersonOptionService.configDirectory = Application.StartupPath + "\\data";
			PersonOptionService.ServerIP = ConfigurationManager.AppSettings["ServerIP"];
			PersonOptionService.EvraroSoftPath = ConfigurationManager.AppSettings["EvraroSoftPath"];
			PersonOptionService.UserInfo = new UserInfo { Mac = GetMachineInfoClass.MAC };
			// the login fetches a cloud user's database through this proxy
			new DorneFen.PubData();

			LoginCaldebex login = new LoginCaldebex();
			if (login.ShowDialog() != DialogResult.OK)
				return;
			// a cloud user's database, fetched by the login, is applied and opened by InitSqlDBContact
			if (PersonOptionService.UserInfo.CaldebexId == "")
				DataContext.InitDataContext();
			else
				DataContext.InitSqlDBContact();
			AddInTree.Load(Path.Combine(Application.StartupPath, "ShareDevelop.addin"));
			WorkbenchSingleton.InitializeWorkbench();
			Application.Run(WorkbenchSingleton.MainForm);
			DataContext.CloseDataContext();
			login.M.ReleaseMutex();
			login.M.Close();
		}
	}
}
