/*
 * Implements IDataContact by forwarding to the static JsmService. Inserts send the record as JSON
 * text, while deletes and updates pass their name and value arrays through unchanged. Each read
 * returns JSON strings that GetData parses into BsonDocuments and maps to T through
 * DBObjectParser. CloseContact does nothing because this class holds no connection.
 */
using System.Collections.Generic;
using DraneNex.DB;
using JsmSoapService.PubData;
using MongoDB.Bson;

namespace DraneNex.DataServer
{
	class MongoDataContact:IDataContact
	{
		public void CloseContact()
		{
		}
		
		public void InsertData(string TableName, object ob)
		{
			// Serialized with the MongoDB.Bson ToJson extension before sending, as its own class
			// (MongoDB.Bson does not write a record class given as an object).
			string data = ob.ToJson(ob.GetType());
			JsmService.InsertData(TableName,data);
		}
		
		public bool DeleteData(string TableName,string type,string[] Names,object[] Values)
		{
			return JsmService.DeleteData(TableName,type,Names,Values);
		}

		public bool UpdateData(string TableName,string[] oldNames,object[] oldValues,string[] newNames,object[] newValues)
		{
			return JsmService.UpdateData(TableName,oldNames,oldValues,newNames,newValues);
		}
		
		public List<T> GetDataObject<T>(string TableName,string type,string[] Names,object[] Values,string sortByName, bool sortAscending)
		{
			string[] jsons = JsmService.GetData(TableName,type,Names,Values,sortByName,sortAscending);
			return GetData<T>(jsons);
		}
		
		public List<T> GetDataCollectionObject<T>(string TableName,string Name,object[] Values,string sortByName, bool sortAscending)
		{
			string[] jsons = JsmService.GetDataCollection(TableName,Name,Values,sortByName,sortAscending);
			return GetData<T>(jsons);
		}
		
		public List<T> GetDataAllObject<T>(string TableName, string sortByName, bool sortAscending)
		{
			string[] jsons = JsmService.GetAllRecord(TableName,sortByName,sortAscending);
			return GetData<T>(jsons);
		}
		
		/// <summary>
		/// A null or empty array gives an empty list, and the result keeps the server's order. One
		/// unparsable string throws out of BsonDocument.Parse, so no partial list is returned.
		/// </summary>
		private static List<T> GetData<T>(string[] jsons)
		{
			List<T> list = new List<T>();
			if(jsons != null && jsons.Length > 0)
			{
				foreach(string json in jsons)
				{
					T ob = DBObjectParser.BsonToObject<T>(BsonDocument.Parse(json));
					list.Add(ob);
				}
			}
			return list;
		}
	}
}
