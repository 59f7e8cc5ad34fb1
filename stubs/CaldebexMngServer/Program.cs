// Console host of the cloud file service stand-in (CaldebexMngServer in Stubs.dll): settings Port and RootDirectory.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace CaldebexMng
{
	static class Program
	{
		static void Main()
		{
			int port;
			if (!int.TryParse(ConfigurationManager.AppSettings["Port"], out port))
				port = 18733;
			string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
				ConfigurationManager.AppSettings["RootDirectory"] ?? "cloudfiles");
			CaldebexMngServer server = new CaldebexMngServer(port, root);
			Console.WriteLine("CaldebexMngService listens on " + server.Url + "CaldebexMngService.asmx, serving "
				+ CaldebexMngServer.VirtualRoot + " from " + server.RootDirectory + " (Ctrl+C stops it)");
			// the listener thread is a background thread: this one keeps the process alive until it is stopped
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
