/*
 * Runs the program's cloud sync code against a CaldebexMngServer on a free loopback port, whose
 * files live in the cloud folder under Root. The constructor creates the proxy and points its Url
 * at the server, so the login window, the sync managers and the share service all reach it. Tests
 * put files in the cloud folder directly, drive the login form through the Get and Call helpers by
 * member name, then compare files on both sides. Dispose stops the server and closes any data
 * context a test left open.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CaldebexMng;
using DorneFen;
using DraneNex.DataBase;
using DraneNex.DataServer;
using ICSharpCode.SharpDevelop;
using Xunit;

namespace ShareDevelop.Tests
{
	/// <summary>
	/// The cloud file service stand-in on a free port, and the program's proxy pointed at it.
	/// </summary>
	public class CloudSyncTests : ProgramTest
	{
		readonly CaldebexMngServer server;
		readonly string cloud;

		public CloudSyncTests()
		{
			// Port 0 makes the system pick a free port; the listener is stopped so that the server
			// can bind that port.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			cloud = Path.Combine(Root, "cloudfiles");
			server = new CaldebexMngServer(port, cloud);
			// The proxy comes from PubData, and the next line sends it to the server's asmx
			// address.
			new PubData();
			PubData.CaldebexWebService.Url = server.Url + "CaldebexMngService.asmx";
		}

		public override void Dispose()
		{
			server.Dispose();
			DataContext.CloseDataContext();
			base.Dispose();
		}

		static byte[] Bytes(int count)
		{
			byte[] bytes = new byte[count];
			// Seeding with the count gives the same bytes for the same size on every run, so a
			// failure repeats.
			new Random(count).NextBytes(bytes);
			return bytes;
		}

		string Local(string path)
		{
			return Root + "\\" + path;
		}

		/// <summary>A user database in the cloud holding one record.</summary>
		void CloudDatabase(string caldebexId, string guid)
		{
			// The program's own DataContext writes a record for the user "seed"; the test then
			// relies on that database being at localdata/seed/seed.db and copies it to the cloud
			// as jsdt<id>.db.
			Directory.CreateDirectory(Root + "/data/AppData/sysdata");
			File.WriteAllText(Root + "/data/AppData/sysdata/JsmData.db", "");
			PersonOptionService.UserInfo = new UserInfo { CaldebexId = "seed" };
			DataContext.InitSqlDBContact();
			DataContext.InsertData("EvraroMindPPT", new EvraroMindPPT("云端", "", "map", "张三", caldebexId, guid, ""));
			DataContext.CloseDataContext();
			Directory.CreateDirectory(cloud + "/CloudFile");
			File.Copy(Root + "/localdata/seed/seed.db", cloud + "/CloudFile/jsdt" + caldebexId + ".db");
		}

		LoginCaldebex PasswordLogin()
		{
			LoginCaldebex login = new LoginCaldebex();
			login.Show();
			Get<ComboBox>(login, "comboBox1").Text = "13800000001";
			// The password box's Enter handler runs before the password is typed, as when a user
			// clicks into the box.
			Call(login, "txtPassword_Enter", null, null);
			Get<TextBox>(login, "textBox1").Text = "123456";
			Call(login, "btnLogin_Click", null, null);
			return login;
		}

		static void Finish(LoginCaldebex login)
		{
			// The login's mutex M is released and closed before the form is disposed.
			PumpUntil(() => login.DialogResult == DialogResult.OK);
			login.M.ReleaseMutex();
			login.M.Close();
			login.Dispose();
		}

		[Fact]
		public void CloudUserLoginFetchesTheDatabaseThatTheProgramThenOpens()
		{
			CloudDatabase("u1", "cloud-record");
			LoginCaldebex login = PasswordLogin();
			// The fetch has started but not finished: the progress bar is shown and the login box
			// is disabled until Finish pumps messages.
			Assert.True(Get<ProgressBar>(login, "progressBar1").Visible);
			Assert.False(Get<Panel>(login, "panelLoginBox").Enabled);
			Finish(login);
			Assert.Equal("u1", PersonOptionService.UserInfo.CaldebexId);

			DataContext.InitSqlDBContact();
			Assert.Equal(new[] { "cloud-record" }, DataContext.GetAllRecordObject<EvraroMindPPT>("EvraroMindPPT", "", true).Select(p => p.Guid));
			// The fetched database is opened under the user's name, and no u1bak.db is left
			// behind.
			Assert.False(File.Exists(Root + "/localdata/u1/u1bak.db"));
		}

		[Fact]
		public void WindowClosedDuringTheFetchMakesTheNextLoginFetchAgain()
		{
			CloudDatabase("u1", "cloud-record");
			// A fetch cut short: a partly written database at the user's path, and a window closed
			// while isdownloadCaldebexDB is true, which records that path in db + ".txt". The next
			// login must then delete both files and fetch the whole database again into u1bak.db.
			string db = new BindCaldebexUser().GetDBPath("u1");
			Directory.CreateDirectory(Path.GetDirectoryName(db));
			File.WriteAllText(db, "partly fetched");
			LoginCaldebex closed = new LoginCaldebex();
			typeof(LoginCaldebex).GetField("caldebexID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(closed, "u1");
			typeof(LoginCaldebex).GetField("isdownloadCaldebexDB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(closed, true);
			Call(closed, "LoginCaldebex_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
			Assert.Equal(db, File.ReadAllText(db + ".txt").Trim());

			Finish(PasswordLogin());
			Assert.False(File.Exists(db));
			Assert.False(File.Exists(db + ".txt"));
			Assert.Equal(File.ReadAllBytes(cloud + "/CloudFile/jsdtu1.db"), File.ReadAllBytes(Root + "/localdata/u1/u1bak.db"));
		}

		[Fact]
		public void BackupGoesUpAndComesDownInChunks()
		{
			// 2,500,000 bytes are meant to need several chunks each way; the label still ends at
			// 100 of 100.
			byte[] data = Bytes(2500000);
			Directory.CreateDirectory(Root + "/localdata/u1");
			File.WriteAllBytes(Local("localdata\\u1\\u1.db"), data);
			EvraroMindSyncManage sync = new EvraroMindSyncManage();
			// Before any upload, the user has no cloud hash path.
			Assert.Equal("", sync.getCloudHashFilePath("u1"));
			sync.Upload("u1", Local("localdata\\u1\\u1.db"), null, null);
			Assert.Equal(data, File.ReadAllBytes(cloud + "/CloudFile/jsdtu1.db"));
			Assert.False(File.Exists(Root + "/localdata/u1/u1bak.db"));

			ProgressBar bar = new ProgressBar();
			Label label = new Label();
			sync.Download("u1", Local("localdata\\u1\\u1.db"), bar, label);
			Assert.Equal(data, File.ReadAllBytes(Root + "/localdata/u1/u1bak.db"));
			Assert.Equal("进度：100/100", label.Text);
		}

		[Fact]
		public void UploadsKeepLocalFilesWithAnUppercaseExtension()
		{
			Directory.CreateDirectory(Root + "/maps");
			// Local files with uppercase extensions must stay unchanged by the uploads; the
			// solution is stored in the cloud as Torlaromsln.xml.
			File.WriteAllText(Root + "/maps/u1.DB", "数据库");
			File.WriteAllText(Root + "/maps/Torlaromsln.XML", "<Solution />");
			new EvraroMindSyncManage().Upload("u1", Local("maps\\u1.DB"), null, null);
			long current = 0, total = 0;
			new MindSyncService().UploadMindSolution("u1", Local("maps\\Torlaromsln.XML"), ref current, ref total);
			Assert.Equal("数据库", File.ReadAllText(Root + "/maps/u1.DB"));
			Assert.Equal("<Solution />", File.ReadAllText(Root + "/maps/Torlaromsln.XML"));
			Assert.Equal("<Solution />", File.ReadAllText(cloud + "/MindFile/u1/Torlaromsln.xml"));
		}

		[Fact]
		public void MindMapFilesGoUpAndComeDown()
		{
			MindSyncService sync = new MindSyncService();
			long current = 0, total = 0;
			byte[] solution = Bytes(1500000);
			Directory.CreateDirectory(Root + "/maps");
			File.WriteAllBytes(Root + "/maps/Torlaromsln.xml", solution);
			sync.UploadMindSolution("u1", Local("maps\\Torlaromsln.xml"), ref current, ref total);
			Assert.Equal(solution, File.ReadAllBytes(cloud + "/MindFile/u1/Torlaromsln.xml"));
			// After the upload, both counters equal the file length, 1,500,000.
			Assert.Equal(new long[] { solution.Length, solution.Length }, new[] { current, total });
			current = 0;
			// The download does not overwrite the original; it goes to the same name with "bak"
			// before the extension, Torlaromsln.xml becoming Torlaromslnbak.xml, and that path is
			// returned.
			Assert.Equal(Local("maps\\Torlaromslnbak.xml"), sync.DownloadSolution("u1", Local("maps\\Torlaromsln.xml"), CaldebexMngServer.VirtualRoot + "\\MindFile\\u1\\Torlaromsln.xml", ref current, ref total));
			Assert.Equal(solution, File.ReadAllBytes(Root + "/maps/Torlaromslnbak.xml"));

			File.WriteAllText(Root + "/maps/map1.jmm", "地图");
			sync.UploadMindMap(Local("maps\\map1.jmm"), CaldebexMngServer.VirtualRoot + "\\MindFile\\u1\\map1.jmm");
			Assert.Equal("地图", File.ReadAllText(cloud + "/MindFile/u1/map1.jmm"));
			// The upload leaves no map1tmp.jmm next to the map.
			Assert.False(File.Exists(Root + "/maps/map1tmp.jmm"));
			sync.DownloadMindMap(Local("maps\\map1.jmm"), CaldebexMngServer.VirtualRoot + "\\MindFile\\u1\\map1.jmm", ref current, ref total);
			Assert.Equal("地图", File.ReadAllText(Root + "/maps/map1bak.jmm"));
			// DownloadFile writes to the given path itself, with no "bak" name.
			sync.DownloadFile(Local("maps\\copy.jmm"), CaldebexMngServer.VirtualRoot + "\\MindFile\\u1\\map1.jmm", ref current, ref total);
			Assert.Equal("地图", File.ReadAllText(Root + "/maps/copy.jmm"));

			Directory.CreateDirectory(cloud + "/Share/files/img");
			File.WriteAllText(cloud + "/Share/files/img/a.png", "图");
			// The resource's path below res is looked up under Share/files in the cloud: a.png is
			// fetched, while b.png has no cloud copy, so nothing is written and the test goes on.
			sync.DownloadResourceFile(Local("res\\img\\a.png"), Local("res"));
			sync.DownloadResourceFile(Local("res\\img\\b.png"), Local("res"));
			Assert.Equal("图", File.ReadAllText(Root + "/res/img/a.png"));
			Assert.False(File.Exists(Root + "/res/img/b.png"));

			sync.DeleteLocalFile(Local("maps\\copy.jmm"));
			Assert.False(File.Exists(Root + "/maps/copy.jmm"));
		}

		[Fact]
		public void SharingAMapAddsItThenUpdatesIt()
		{
			MindSyncService sync = new MindSyncService();
			// another holder of the proxy, as the program's start makes one, keeps it on this service
			new PubData();
			Assert.True(sync.ShareMindMap("m1", "地图一", "说明", "map", "h1", "", "张三"));
			Assert.True(sync.ShareMindMap("m1", "地图一改", "说明", "map", "h2", "", "张三"));
			// Sharing the same GUID twice keeps one row, holding the second name and hash, in the
			// server's tables/EvraroShareMap.json.
			System.Data.DataTable rows = PubData.CaldebexWebService.GetDataInfo("EvraroShareMap", "GUID", "m1", "id").Tables["SQL"];
			Assert.Equal(1, rows.Rows.Count);
			Assert.Equal("地图一改", rows.Rows[0]["Name"]);
			Assert.Equal("h2", rows.Rows[0]["Hash"]);
			Assert.True(File.Exists(cloud + "/tables/EvraroShareMap.json"));
		}
	}
}
