using System;
using System.IO;
using System.Linq;
using CaldebexMng;
using DorneFen;
using DraneNex.DataBase;
using DraneNex.DataServer;
using DraneNex.DB;
using ICSharpCode.SharpDevelop;
using JsmSoapService.PubData;

namespace Examples
{
	/// <summary>
	/// `Examples.exe sync`: the remote object store, cloud backup, mind-map files and map sharing of parts 004 and 008,
	/// against the stand-ins (the cloud file service runs in this process), with files made in a fresh folder.
	/// </summary>
	static class SyncExample
	{
		public static void Run()
		{
			string root = Path.Combine(Path.GetTempPath(), "sharedevelop-example-" + Guid.NewGuid().ToString("N"));
			string local = root + "\\local\\";
			Directory.CreateDirectory(root + "/local");
			PersonOptionService.configDirectory = root + "\\data";
			PersonOptionService.UserInfo = new UserInfo { CaldebexId = "u1", Name = "13800000001", UserRole = "cloud" };
			JsmService.DataDirectory = Path.Combine(root, "jsmdata");
			using (CaldebexMngServer server = new CaldebexMngServer(18734, Path.Combine(root, "cloudfiles"))) {
				new PubData();
				PubData.CaldebexWebService.Url = server.Url + "CaldebexMngService.asmx";
				Console.WriteLine("folder " + root + ", cloud file service " + PubData.CaldebexWebService.Url);

				Console.WriteLine("\n== remote object store (DataContext, role \"cloud\")");
				DataContext.InitDataContext();
				DataContext.InsertData("EvraroMindRecord", new EvraroMindRecord("r1", "13800000001", "open", "打开地图", "m1"));
				DataContext.InsertData("EvraroMindRecord", new EvraroMindRecord("r2", "13800000001", "edit", "修改节点", "m1"));
				DataContext.UpdateData("EvraroMindRecord", new[] { "Guid" }, new object[] { "r2" }, new[] { "Content" }, new object[] { "修改两个节点" });
				foreach (string json in DataContext.GetData("EvraroMindRecord", "or", new[] { "Type", "Type" }, new object[] { "open", "edit" }, "Guid", true))
					Console.WriteLine("GetData -> " + json);
				foreach (EvraroMindRecord r in DataContext.GetDataCollectionObject<EvraroMindRecord>("EvraroMindRecord", "Guid", new object[] { "r2" }, "", true))
					Console.WriteLine("GetDataCollectionObject -> " + r.Guid + " " + r.Type + " " + r.Content + " " + r.CreateTime);
				DataContext.DeleteData("EvraroMindRecord", "and", new[] { "Guid" }, new object[] { "r1" });
				Console.WriteLine("after DeleteData: " + DataContext.GetAllRecord("EvraroMindRecord", "", true).Length + " record(s)");

				Console.WriteLine("\n== cloud backup (EvraroMindSyncManage)");
				string db = local + "u1.db";
				File.WriteAllBytes(db, Enumerable.Range(0, 1500000).Select(i => (byte)(i * 7)).ToArray());
				EvraroMindSyncManage backup = new EvraroMindSyncManage();
				backup.Upload("u1", db, null, null);
				Console.WriteLine("Upload -> " + backup.getCloudHashFilePath("u1") + ", " + PubData.CaldebexWebService.GetFileLength(backup.getCloudHashFilePath("u1")) + " bytes");
				backup.Download("u1", db, null, null);
				Console.WriteLine("Download -> " + local + "u1bak.db, " + new FileInfo(local + "u1bak.db").Length + " bytes, same: "
					+ File.ReadAllBytes(db).SequenceEqual(File.ReadAllBytes(local + "u1bak.db")));

				Console.WriteLine("\n== mind-map files (MindSyncService)");
				MindSyncService sync = new MindSyncService();
				long current = 0, total = 0;
				File.WriteAllText(local + "Torlaromsln.xml", "<Solution name=\"示例\" />");
				sync.UploadMindSolution("u1", local + "Torlaromsln.xml", ref current, ref total);
				string serverSolution = PubData.CaldebexWebService.GetMindFileSolutionPath("u1");
				Console.WriteLine("UploadMindSolution -> " + serverSolution + " (" + current + "/" + total + " bytes)");
				Console.WriteLine("DownloadSolution -> " + sync.DownloadSolution("u1", local + "Torlaromsln.xml", serverSolution));
				File.WriteAllText(local + "map1.jmm", "var definition = {};");
				string serverMap = Path.GetDirectoryName(serverSolution) + "\\map1.jmm";
				sync.UploadMindMap(local + "map1.jmm", serverMap);
				Console.WriteLine("UploadMindMap -> " + serverMap + ", isFile " + PubData.CaldebexWebService.isFile(serverMap));
				Console.WriteLine("DownloadMindMap -> " + sync.DownloadMindMap(local + "map1.jmm", serverMap, ref current, ref total));
				Console.WriteLine("DownloadFile -> " + sync.DownloadFile(local + "copy.jmm", serverMap, ref current, ref total)
					+ ": " + File.ReadAllText(local + "copy.jmm"));
				Directory.CreateDirectory(server.RootDirectory + "/Share/files/img");
				File.WriteAllText(server.RootDirectory + "/Share/files/img/logo.txt", "资源文件");
				sync.DownloadResourceFile(local + "res\\img\\logo.txt", local + "res");
				Console.WriteLine("DownloadResourceFile -> " + File.ReadAllText(local + "res\\img\\logo.txt"));
				sync.DeleteLocalFile(local + "copy.jmm");
				Console.WriteLine("DeleteLocalFile -> exists " + File.Exists(local + "copy.jmm"));

				Console.WriteLine("\n== sharing a map (MindSyncService.ShareMindMap)");
				Console.WriteLine("first share -> " + sync.ShareMindMap("m1", "示例地图", "说明", "map", "hash1", "示例", "张三"));
				Console.WriteLine("second share -> " + sync.ShareMindMap("m1", "示例地图（改）", "说明", "map", "hash2", "示例", "张三"));
				foreach (System.Data.DataRow row in PubData.CaldebexWebService.GetDataInfo("EvraroShareMap", "GUID", "m1", "id").Tables["SQL"].Rows)
					Console.WriteLine("EvraroShareMap -> id " + row["id"] + ", " + row["Name"] + ", " + row["Hash"]);
			}
		}
	}
}
