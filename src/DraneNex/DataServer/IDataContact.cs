/*
 * Declares what every data store must provide. The operations are closing, inserting one object
 * into a named table, deleting and updating with paired arrays of names and values, and three
 * generic reads that each return a List<T> sorted by a named column in a given direction.
 */
using System.Collections.Generic;

namespace DraneNex.DataServer
{
	/// <summary>
	/// 数据存储接口: XmlDataContact(本地XML)、SqliteDataContact(SQLite)、MongoDataContact(远程服务)
	/// </summary>
	internal interface IDataContact
	{
		void CloseContact();
		
		void InsertData(string TableName, object ob);
		
		bool DeleteData(string TableName,string type,string[] Names,object[] Values);
		
		bool UpdateData(string TableName,string[] oldNames,object[] oldValues,string[] newNames,object[] newValues);
		
		List<T> GetDataObject<T>(string TableName,string type,string[] Names,object[] Values,string sortByName, bool sortAscending);
		
		List<T> GetDataCollectionObject<T>(string TableName,string Name,object[] Values,string sortByName, bool sortAscending);
		
		List<T> GetDataAllObject<T>(string TableName, string sortByName, bool sortAscending);
	}
}
