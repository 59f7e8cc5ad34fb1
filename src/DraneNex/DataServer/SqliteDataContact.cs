/*
 * Wraps SqliteDB behind IDataContact. The constructor scans this assembly for public types in
 * namespace DraneNex.DataBase and creates a table for each one the database lacks, deriving its
 * columns from the type's properties. All later calls forward to SqliteDB, and updates always
 * combine the old-value conditions with "and".
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DraneNex.DB;

namespace DraneNex.DataServer
{
	class SqliteDataContact:IDataContact
	{
		SqliteDB sqliteDB = null;
		public SqliteDataContact(string connStr)
		{
			sqliteDB = new SqliteDB(connStr);
			// 数据库中还没有的表, 按记录类建立
			foreach(Type type in typeof(SqliteDataContact).Assembly.GetTypes())
			{
				// Tables that already exist are left unchanged, so a property added to a record
				// class later gets no column here.
				if(type.IsPublic && type.Namespace == "DraneNex.DataBase" && !sqliteDB.HasTable(type.Name))
					InitSqliteTable(sqliteDB,type);
			}
		}

		public void CloseContact()
		{
			sqliteDB.CloseConn();
		}
		
		public void InsertData(string TableName, object ob)
		{
			sqliteDB.InsertData(TableName,ob);
		}
		
		public bool DeleteData(string TableName,string type,string[] Names,object[] Values)
		{
			return sqliteDB.DeleteData(TableName,type,Names,Values);
		}

		public bool UpdateData(string TableName,string[] oldNames,object[] oldValues,string[] newNames,object[] newValues)
		{
			return sqliteDB.UpdateData(TableName,"and",oldNames,oldValues,newNames,newValues);
		}
		
		public List<T> GetDataObject<T>(string TableName,string type,string[] Names,object[] Values,string sortByName, bool sortAscending)
		{
			return sqliteDB.GetDataObject<T>(TableName,type,Names,Values,sortByName,sortAscending);
		}
		
		public List<T> GetDataCollectionObject<T>(string TableName,string Name,object[] Values,string sortByName, bool sortAscending)
		{
			return sqliteDB.GetDataCollectionObject<T>(TableName,Name,Values,sortByName,sortAscending);
		}
		
		public List<T> GetDataAllObject<T>(string TableName, string sortByName, bool sortAscending)
		{
			return sqliteDB.GetAllDataObject<T>(TableName,sortByName,sortAscending);
		}
		
		private static void InitSqliteTable(SqliteDB sqliteDB,Type type)
		{
			string TabName=type.ToString();
			// Keeps the text after the last dot of the full type name, so DraneNex.DataBase.Note
			// becomes Note.
			string TableName = TabName.Substring(TabName.LastIndexOf('.') + 1);
			List<string> cs = new List<string>();
			PropertyInfo[] infos = type.GetProperties();
			foreach(PropertyInfo info in infos)
			{
				string name = info.Name;
				string n = name.ToLower();
				// Id and _id are skipped because every table gets its own _id primary key. The
				// tests run in order and the first match wins, so ChildContent and ImagePath both
				// become TEXT.
				if(n == "id" || n == "_id")
				{}else if(n.Contains("content") || n.Contains("image"))
					cs.Add(name + " TEXT");
				else if(n.Contains("child"))
					cs.Add(name + " VARCHAR (500)");
				else if(n.Contains("tree") || n.Contains("description") || n.Contains("url") || n.Contains("path"))
					cs.Add(name + " VARCHAR (200)");
				else
					cs.Add(name + " VARCHAR (100)");
			}
			string con = string.Join(",",cs.ToArray());
			// For example, properties Id, Title and ImageUrl give CREATE TABLE Note (_id INTEGER
			// PRIMARY KEY AUTOINCREMENT,Title VARCHAR (100),ImageUrl TEXT);.
			string sql = string.Format("CREATE TABLE {0} (_id INTEGER PRIMARY KEY AUTOINCREMENT,{1});",TableName,con);
			sqliteDB.ExecuteNonQuery(sql,null);
		}
	}
}
