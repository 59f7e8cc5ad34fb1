/*
 * Runs the same insert, query, update and delete sequence on each data store that DataContext can
 * open, and checks where each store leaves its files. The store depends on the user's role and on
 * whether InitDataContext or InitSqlDBContact is called, so each test sets
 * PersonOptionService.UserInfo first. The SQLite tests also cover putting a pending backup in
 * place and seeding a new user's database from an existing file. The last test reads shell-style
 * JSON documents into objects through DBObjectParser. Dispose closes the context before the base
 * class cleans up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraneNex.DataBase;
using DraneNex.DataServer;
using DraneNex.DB;
using ICSharpCode.SharpDevelop;
using JsmSoapService.PubData;
using MongoDB.Bson;
using Xunit;

namespace ShareDevelop.Tests
{
	public class DataStoreTests : ProgramTest
	{
		/// <summary>
		/// CreateTime is this base plus the record's SerNum in days.
		/// </summary>
		static readonly DateTime Day = new DateTime(2026, 12, 1, 8, 0, 0);
		const string Table = "EvraroMindPPT";

		public DataStoreTests()
		{
			Directory.CreateDirectory(Root + "/data/AppData/sysdata");
			// An empty JsmData.db is created for every test; the seeding test deletes it to show
			// what happens without it.
			File.WriteAllText(Root + "/data/AppData/sysdata/JsmData.db", "");
			JsmService.DataDirectory = Path.Combine(Root, "jsmdata");
		}

		public override void Dispose()
		{
			DataContext.CloseDataContext();
			base.Dispose();
		}

		static void Insert(string guid, string name, string type, int serNum)
		{
			// Only guid, name, type and SerNum vary between records; the creator and user id are
			// the same for all of them.
			DataContext.InsertData(Table, new EvraroMindPPT(name, "", type, "张三", "u1", guid, "") { SerNum = serNum, CreateTime = Day.AddDays(serNum) });
		}

		static string[] Guids(List<EvraroMindPPT> list)
		{
			return list.Select(p => p.Guid).ToArray();
		}

		/// <summary>The same calls on whichever store DataContext has open.</summary>
		static void InsertQueryUpdateDelete()
		{
			Insert("g1", "一", "map", 3);
			Insert("g2", "二", "ppt", 1);
			Insert("g3", "三", "map", 2);
			// The and-query matches g1 (SerNum 3) and g3 (SerNum 2); ascending SerNum gives g3
			// before g1.
			Assert.Equal(new[] { "g3", "g1" }, Guids(DataContext.GetDataObject<EvraroMindPPT>(Table, "and", new[] { "Type", "Creator" }, new object[] { "map", "张三" }, "SerNum", true)));
			// The or-query matches g1 by name and g2 by type, ordered by Guid.
			Assert.Equal(new[] { "g1", "g2" }, Guids(DataContext.GetDataObject<EvraroMindPPT>(Table, "or", new[] { "Name", "Type" }, new object[] { "一", "ppt" }, "Guid", true)));
			// g9 matches no record and is skipped; descending Guid order gives g3, then g2.
			Assert.Equal(new[] { "g3", "g2" }, Guids(DataContext.GetDataCollectionObject<EvraroMindPPT>(Table, "Guid", new object[] { "g2", "g3", "g9" }, "Guid", false)));
			// g2 gets SerNum 5, so it now sorts after g3, which has 2.
			Assert.True(DataContext.UpdateData(Table, new[] { "Guid" }, new object[] { "g2" }, new[] { "Name", "SerNum" }, new object[] { "二改", 5 }));
			Assert.True(DataContext.DeleteData(Table, "and", new[] { "Guid" }, new object[] { "g1" }));
			List<EvraroMindPPT> all = DataContext.GetAllRecordObject<EvraroMindPPT>(Table, "SerNum", true);
			Assert.Equal(new[] { "g3", "g2" }, Guids(all));
			Assert.Equal(new[] { "三", "二改" }, all.Select(p => p.Name));
			// CreateTime round-trips: g3 has SerNum 2, so Day plus 2 days.
			Assert.Equal(Day.AddDays(2), all[0].CreateTime);
		}

		[Fact]
		public void LocalRoleKeepsXmlFilesUnderTheUsersResourceFolder()
		{
			PersonOptionService.UserInfo = new UserInfo { UserRole = "local" };
			DataContext.InitDataContext();
			InsertQueryUpdateDelete();
			// The local role keeps XML files under the Admin folder even though no user id is set.
			Assert.True(File.Exists(Root + "/localdata/Admin/Resource/EvraroMindPPT.xml"));
		}

		[Fact]
		public void SqliteStoreIsSeededFromTheTemplateWithItsTablesCreated()
		{
			PersonOptionService.UserInfo = new UserInfo { CaldebexId = "u1", UserRole = "local" };
			DataContext.InitSqlDBContact();
			InsertQueryUpdateDelete();
			Assert.True(File.Exists(Root + "/localdata/u1/u1.db"));
		}

		[Fact]
		public void SqliteStoreTakesAPendingBackupOnce()
		{
			PersonOptionService.UserInfo = new UserInfo { CaldebexId = "u1" };
			DataContext.InitSqlDBContact();
			Insert("g1", "一", "map", 1);
			DataContext.CloseDataContext();
			// This copy holds g1 only, because g2 is inserted afterwards.
			File.Copy(Root + "/localdata/u1/u1.db", Root + "/u1.db");
			DataContext.InitSqlDBContact();
			Insert("g2", "二", "map", 2);
			File.Copy(Root + "/u1.db", Root + "/localdata/u1/u1bak.db");

			// Init replaces u1.db with the pending u1bak.db and deletes the backup, so g2 is gone.
			DataContext.InitSqlDBContact();
			Assert.Equal(new[] { "g1" }, Guids(DataContext.GetAllRecordObject<EvraroMindPPT>(Table, "", true)));
			Assert.False(File.Exists(Root + "/localdata/u1/u1bak.db"));
			Insert("g3", "三", "map", 3);
			// With no backup waiting, init leaves the database as it is and g3 stays.
			DataContext.InitSqlDBContact();
			Assert.Equal(new[] { "g1", "g3" }, Guids(DataContext.GetAllRecordObject<EvraroMindPPT>(Table, "SerNum", true)));
		}

		[Fact]
		public void SqliteStoreIsSeededFromTheLocalAccountsDatabaseFirst()
		{
			PersonOptionService.UserInfo = new UserInfo();
			DataContext.InitSqlDBContact();
			Insert("admin", "本地", "map", 1);
			PersonOptionService.UserInfo = new UserInfo { CaldebexId = "u2" };
			// A user with no id works on the Admin database, and the new user u2 starts from a
			// copy of it, so its rows include admin.
			DataContext.InitSqlDBContact();
			Assert.Equal(new[] { "admin" }, Guids(DataContext.GetAllRecordObject<EvraroMindPPT>(Table, "", true)));

			File.Delete(Root + "/data/AppData/sysdata/JsmData.db");
			File.Delete(Root + "/localdata/Admin/Admin.db");
			PersonOptionService.UserInfo = new UserInfo { CaldebexId = "u3" };
			// Once both the system template and the Admin database are deleted, no database file
			// is created for u3.
			DataContext.InitSqlDBContact();
			Assert.False(File.Exists(Root + "/localdata/u3/u3.db"));
		}

		[Fact]
		public void OtherRolesUseTheRemoteObjectStore()
		{
			// Any role other than local makes InitDataContext use the remote object store; GetData
			// then returns raw JSON strings.
			PersonOptionService.UserInfo = new UserInfo { CaldebexId = "u1", UserRole = "cloud" };
			DataContext.InitDataContext();
			InsertQueryUpdateDelete();
			string[] json = DataContext.GetData(Table, "and", new[] { "Guid" }, new object[] { "g3" }, "", true);
			Assert.Equal("三", DBObjectParser.BsonToObject<EvraroMindPPT>(json.Single()).Name);
		}

		[Fact]
		public void ParserTakesEachPropertyTypeFromItsJson()
		{
			// Each value is converted by the property's declared type: ObjectId, bool, a UTC
			// ISODate changed to local time, and a text date read as local; keys with no matching
			// property are skipped.
			DraneNex.DataBase.EvraroMindMap map = DBObjectParser.BsonToObject<DraneNex.DataBase.EvraroMindMap>(
				"{ \"_id\" : ObjectId(\"5f1d7c3e8b3a4b2c1d0e0f10\"), \"Guid\" : \"m1\", \"IsCloseSync\" : true, \"CreateTime\" : ISODate(\"2026-12-01T08:00:00Z\"),"
				+ " \"ModifyTime\" : \"2026-12-02 09:30:00\", \"NoSuchProperty\" : 1 }");
			Assert.Equal(ObjectId.Parse("5f1d7c3e8b3a4b2c1d0e0f10"), map._id);
			Assert.Equal("m1", map.Guid);
			Assert.True(map.IsCloseSync);
			Assert.Equal(new DateTime(2026, 12, 1, 8, 0, 0, DateTimeKind.Utc).ToLocalTime(), map.CreateTime);
			Assert.Equal(new DateTime(2026, 12, 2, 9, 30, 0), map.ModifyTime);
			// A text date at the minimum value reads back as DateTime.MinValue.
			Assert.Equal(DateTime.MinValue, DBObjectParser.BsonToObject<DraneNex.DataBase.EvraroMindMap>("{ \"ModifyTime\" : \"0001-01-01 00:00:00\" }").ModifyTime);
			Assert.Equal(7, DBObjectParser.BsonToObject<EvraroMindPPT>("{ \"SerNum\" : 7 }").SerNum);
		}
	}
}
