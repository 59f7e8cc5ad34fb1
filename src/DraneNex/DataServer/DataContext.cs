/*
 * Works out per-user local data paths under the parent of the configuration directory and holds
 * one shared data contact that the static Get, Insert, Delete and Update methods forward to.
 * InitDataContext sets that contact to an XML store for the "local" role and to MongoDataContact
 * otherwise. InitSqlDBContact instead restores or seeds a SQLite file and points the contact at
 * it. One of the two must run before the forwarding methods, which call through the contact
 * without checking it. The last group of methods bypasses the contact and calls JsmService
 * directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DraneNex.DB;

namespace DraneNex.DataServer
{
	public class DataContext
	{
		/// <summary>
		/// An empty current user id falls back to "Admin", so the path ends in \localdata\Admin.
		/// </summary>
		public static string GetAppDataPath()
		{
			string userdID = ICSharpCode.SharpDevelop.PersonOptionService.UserInfo.CaldebexId;
			if(userdID == "")
				userdID = "Admin";
			return GetAppDataPath(userdID);
		}
		
		public static string GetAppDataPath(string userdID)
		{
			if(userdID == "")
				userdID = ICSharpCode.SharpDevelop.PersonOptionService.UserInfo.CaldebexId;
			if(userdID == "")
				userdID = "Admin";
			string localdir = ICSharpCode.SharpDevelop.PersonOptionService.configDirectory
				.Substring(0,ICSharpCode.SharpDevelop.PersonOptionService.configDirectory.LastIndexOf(@"\"));
			return localdir + @"\localdata\" + userdID;
		}
		
		public static string GetAppDataSlnPath()
		{
			return Path.Combine(GetAppDataPath(),"Torlaromsln.xml");
		}
		
		public static string GetAppDataSlnPath(string userID)
		{
			return Path.Combine(GetAppDataPath(userID),"Torlaromsln.xml");
		}
		
		public static string GetAppDataDBPath()
		{
			string userdID = ICSharpCode.SharpDevelop.PersonOptionService.UserInfo.CaldebexId;
			if(userdID == "")
				userdID = "Admin";
			return Path.Combine(GetAppDataPath(),userdID + ".db");
		}

		/// <summary>
		/// Null until an Init method runs, and replaced by each later Init call.
		/// </summary>
		static IDataContact dataContact = null;
		
		public static void InitDataContext()
		{
			if(ICSharpCode.SharpDevelop.PersonOptionService.UserInfo.UserRole == "local")
			{
				string Directory = Path.Combine(GetAppDataPath(),"Resource");
				dataContact = new XmlDataContact(Directory);
			}
			else
				dataContact = new MongoDataContact();
		}
		
		/// <summary>
		/// Runs in three steps: it applies a pending backup, seeds a missing database, then either
		/// opens the file or closes the workbench window.
		/// </summary>
		public static void InitSqlDBContact()
		{
			string dbpath = GetAppDataDBPath();
			// Replace changes every ".db" in the path, so u1.db maps to u1bak.db.
			string bakpath = dbpath.Replace(".db","bak.db");
			if(File.Exists(bakpath))
			{
				try
				{
					if(File.Exists(dbpath))
					{
						// The current contact is closed before the existing database file is
						// deleted and overwritten.
						if(dataContact != null)
						{
							dataContact.CloseContact();
						}
						// Opening with FileMode.Open throws if the file cannot be opened; the
						// catch below then skips the copy.
						using(FileStream fs = new FileStream(dbpath,FileMode.Open,FileAccess.Read))
						{
							fs.Flush();
							fs.Close();
						}
						File.Delete(dbpath);
					}
					// The backup is removed only after a successful copy. Any failure in this
					// block is swallowed, so the backup stays and is tried again on the next call.
					File.Copy(bakpath,dbpath);
					File.Delete(bakpath);
				}
				catch(Exception ex)
				{}
			}
			// Seeding prefers the Admin database and falls back to the system JsmData.db. If
			// neither exists, no file is created.
			if(!File.Exists(dbpath))
			{
				string dir = Path.GetDirectoryName(dbpath);
				if(!Directory.Exists(dir))
					Directory.CreateDirectory(dir);
				string sysdbpath = ICSharpCode.SharpDevelop.PersonOptionService.configDirectory
					+"\\AppData"
					+"\\sysdata\\JsmData.db";
				string localdir = ICSharpCode.SharpDevelop.PersonOptionService.configDirectory
					.Substring(0,ICSharpCode.SharpDevelop.PersonOptionService.configDirectory.LastIndexOf(@"\"));
				// Uses the same parent-of-config-directory rule as GetAppDataPath. When the
				// current user is Admin, this equals dbpath, which was just found missing, so the
				// system file is used.
				string userdbpath = localdir + @"\localdata\Admin\Admin.db";
				if(File.Exists(userdbpath))
				{
					File.Copy(userdbpath,dbpath);
				}else if(File.Exists(sysdbpath))
				{
					File.Copy(sysdbpath,dbpath);
				}
			}
			if(File.Exists(dbpath))
			{
				string dbstr = "Data Source=" + dbpath + ";";
				dataContact = new SqliteDataContact(dbstr);
			}else
			{
				// The contact keeps its earlier value, possibly null, when no database file could
				// be found or made.
				ICSharpCode.SharpDevelop.WorkBenchService.CloseWindow();
			}
		}
		
		public static void CloseDataContext()
		{
			if(dataContact != null)
				dataContact.CloseContact();
		}
		
		public static List<T> GetDataObject<T>(string TableName,string type,string[] Names,object[] Values,string sortByName, bool sortAscending)
		{
			return dataContact.GetDataObject<T>(TableName,type,Names,Values,sortByName,sortAscending);
		}
		
		public static List<T> GetDataCollectionObject<T>(string TableName,string Name,object[] Values,string sortByName, bool sortAscending)
		{
			return dataContact.GetDataCollectionObject<T>(TableName,Name,Values,sortByName,sortAscending);
		}
		
		public static List<T> GetAllRecordObject<T>(string TableName, string sortByName, bool sortAscending)
		{
			return dataContact.GetDataAllObject<T>(TableName,sortByName,sortAscending);
		}
		
		public static void InsertData(string TableName, object ob)
		{
			dataContact.InsertData(TableName,ob);
		}
		
		public static bool DeleteData(string TableName,string type,string[] Names,object[] Values)
		{
			return dataContact.DeleteData(TableName,type,Names,Values);
		}
		
		public static bool UpdateData(string TableName,string[] oldNames,object[] oldValues,string[] newNames,object[] newValues)
		{
			return dataContact.UpdateData(TableName,oldNames,oldValues,newNames,newValues);
		}
		
		///<summary>
		///获取单条记录
		///</summary>
		public static string[] GetData(string TableName,string type,string[] Names,
		                                    object[] Values,string sortByName, bool sortAscending)
		{
			// This and the methods below go straight to JsmService, whichever contact was chosen,
			// and return strings rather than objects.
			return JsmSoapService.PubData.JsmService.GetData(TableName,type,Names,Values,sortByName,sortAscending);
		}
		
		///<summary>
		///获取子类集合的JSON
		///</summary>
		public static string[] GetDataCollection(string TableName,string Name,object[] Values,string sortByName, bool sortAscending)
		{
			return JsmSoapService.PubData.JsmService.GetDataCollection(TableName,Name,Values,sortByName,sortAscending);
		}
		
		public static string[] GetDataMulit(string TableName,string type,string[] Conditions,string[] Names,object[] Values,string sortByName, bool sortAscending)
		{
			return JsmSoapService.PubData.JsmService.GetDataMulit(TableName,type,Conditions,Names,Values,sortByName,sortAscending);
		}
		
		public static string[] GetAllRecord(string TableName,string sortByName, bool sortAscending)
		{ 
			return JsmSoapService.PubData.JsmService.GetAllRecord(TableName,sortByName,sortAscending);
		}
		
		public static bool DeleteDataAll(string TableName)
		{
			return JsmSoapService.PubData.JsmService.DeleteDataAll(TableName);
		}
		
		public static bool DeleteDataCollection(string TableName,string Name,object[] Values)
		{
			return JsmSoapService.PubData.JsmService.DeleteDataCollection(TableName,Name,Values);
		}
	}
}
