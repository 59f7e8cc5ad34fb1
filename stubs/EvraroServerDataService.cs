// Stand-in for the map server client EvraroServerDataService: the server at an address is the folder
// <DataDirectory>/<address> on this machine, holding the map directory (directory.json: [{"BH","Guid","VersionID"}])
// and each stored map as <Guid>_<VersionID>.jmmap.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using Newtonsoft.Json;

namespace EvraroServerDataService
{
	/// <summary>
	/// Holds the client of the map server whose address was given last.
	/// </summary>
	public class PubData
	{
		/// <summary>
		/// Folder of the servers' folders: the EvraroServerDataDirectory setting, else "mapserver" beside the program.
		/// </summary>
		public static string DataDirectory { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
			ConfigurationManager.AppSettings["EvraroServerDataDirectory"] ?? "mapserver");

		static ServerMapService ser;

		public PubData(string ip)
		{
			ser = new ServerMapService(Path.Combine(DataDirectory, ip.Replace(':', '_')));
		}

		/// <summary>
		/// The client; null until an address is given.
		/// </summary>
		public static ServerMapService Ser {
			get { return ser; }
		}
	}

	public class ServerMapService
	{
		internal readonly string Folder;

		internal ServerMapService(string folder)
		{
			Folder = folder;
		}

		/// <summary>
		/// The text of the map's version (a diagram definition); FileNotFoundException when the server has no such map.
		/// </summary>
		public string ReadServerMapJson(string guid, string versionID)
		{
			return File.ReadAllText(Path.Combine(Folder, guid + "_" + versionID + ".jmmap"));
		}
	}

	/// <summary>
	/// The map directory of the current map server.
	/// </summary>
	public class DirectorySolution
	{
		static readonly DirectorySolution instance = new DirectorySolution();
		List<EvraroMapDirectory> maps = new List<EvraroMapDirectory>();

		public static DirectorySolution Instace {
			get { return instance; }
		}

		/// <summary>
		/// Reads the directory from the server; InvalidOperationException before an address is given.
		/// </summary>
		public void ReadMindSolution()
		{
			if (PubData.Ser == null)
				throw new InvalidOperationException("No map server: give its address first (InitialService.SetServerIP).");
			maps = JsonConvert.DeserializeObject<List<EvraroMapDirectory>>(File.ReadAllText(Path.Combine(PubData.Ser.Folder, "directory.json")));
		}

		/// <summary>
		/// The maps read last.
		/// </summary>
		public List<EvraroMapDirectory> GetAllMindMap()
		{
			return maps;
		}
	}

	/// <summary>
	/// A stored map: its code (编号), its Guid and the version to read.
	/// </summary>
	public class EvraroMapDirectory
	{
		public string BH { get; set; }
		public string Guid { get; set; }
		public string VersionID { get; set; }
	}
}
