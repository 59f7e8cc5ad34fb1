// Stand-in for the remote object store JsmSoapService.PubData.JsmService (a MongoDB-backed SOAP service): each table is a JSON file of BSON documents in DataDirectory.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;

namespace JsmSoapService.PubData
{
	/// <summary>
	/// Documents arrive as the JSON of MongoDB.Bson's ToJson() and go back as one JSON string per document.
	/// Filters: equality per name joined by "and"/"or", IN lists, the comparison conditions of GetDataMulit;
	/// an empty sort name keeps insertion order.
	/// </summary>
	public static class JsmService
	{
		/// <summary>
		/// Folder of the table files (&lt;table&gt;.json): the JsmServiceDataDirectory setting, else "jsmdata" beside the program.
		/// </summary>
		public static string DataDirectory { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
			ConfigurationManager.AppSettings["JsmServiceDataDirectory"] ?? "jsmdata");
		
		/// <summary>
		/// Stores the document; a missing, null or empty _id gets a new ObjectId.
		/// </summary>
		public static void InsertData(string TableName,string json)
		{
			BsonDocument doc = BsonDocument.Parse(json);
			BsonValue id;
			if(!doc.TryGetValue("_id",out id))
				doc.InsertAt(0,new BsonElement("_id",ObjectId.GenerateNewId()));
			else if(id.IsBsonNull || (id.IsObjectId && id.AsObjectId == ObjectId.Empty))
				doc["_id"] = ObjectId.GenerateNewId();
			List<BsonDocument> docs = Load(TableName);
			docs.Add(doc);
			Save(TableName,docs);
		}
		
		/// <summary>
		/// Removes the documents matching the equality filter; true when any was removed.
		/// </summary>
		public static bool DeleteData(string TableName,string type,string[] Names,object[] Values)
		{
			return Remove(TableName,d => MatchEqual(d,type,Names,Values));
		}
		
		/// <summary>
		/// Sets the new values on every document whose old fields all equal the old values; true when any matched.
		/// </summary>
		public static bool UpdateData(string TableName,string[] oldNames,object[] oldValues,string[] newNames,object[] newValues)
		{
			List<BsonDocument> docs = Load(TableName);
			int count = 0;
			foreach(BsonDocument doc in docs)
			{
				if(MatchEqual(doc,"and",oldNames,oldValues))
				{
					for(int i = 0; i < newNames.Length; i++)
						doc[newNames[i]] = BsonValue.Create(newValues[i]);
					count++;
				}
			}
			if(count > 0)
				Save(TableName,docs);
			return count > 0;
		}
		
		public static string[] GetData(string TableName,string type,string[] Names,object[] Values,string sortByName,bool sortAscending)
		{
			return Query(TableName,d => MatchEqual(d,type,Names,Values),sortByName,sortAscending);
		}
		
		/// <summary>
		/// Documents whose field Name is one of Values.
		/// </summary>
		public static string[] GetDataCollection(string TableName,string Name,object[] Values,string sortByName,bool sortAscending)
		{
			return Query(TableName,d => MatchIn(d,Name,Values),sortByName,sortAscending);
		}
		
		public static string[] GetAllRecord(string TableName,string sortByName,bool sortAscending)
		{
			return Query(TableName,d => true,sortByName,sortAscending);
		}
		
		/// <summary>
		/// Conditions[i] compares field Names[i] with Values[i]: "=", "!=", "&gt;", "&gt;=", "&lt;", "&lt;=", or "like"
		/// (the value is a substring of a text field); the tests are joined by type ("and"/"or").
		/// </summary>
		public static string[] GetDataMulit(string TableName,string type,string[] Conditions,string[] Names,object[] Values,
		                                    string sortByName,bool sortAscending)
		{
			return Query(TableName,d => Match(d,type,Conditions,Names,Values),sortByName,sortAscending);
		}
		
		public static bool DeleteDataAll(string TableName)
		{
			Save(TableName,new List<BsonDocument>());
			return true;
		}
		
		public static bool DeleteDataCollection(string TableName,string Name,object[] Values)
		{
			return Remove(TableName,d => MatchIn(d,Name,Values));
		}
		
		static string[] Query(string table,Func<BsonDocument,bool> match,string sortByName,bool sortAscending)
		{
			IEnumerable<BsonDocument> docs = Load(table).Where(match);
			if(!string.IsNullOrEmpty(sortByName))
			{
				// OrderBy is stable: equal keys keep insertion order; a missing field sorts as null (first)
				if(sortAscending)
					docs = docs.OrderBy(d => Field(d,sortByName));
				else
					docs = docs.OrderByDescending(d => Field(d,sortByName));
			}
			return docs.Select(d => d.ToJson()).ToArray();
		}
		
		static bool Remove(string table,Func<BsonDocument,bool> match)
		{
			List<BsonDocument> docs = Load(table);
			int count = docs.RemoveAll(d => match(d));
			if(count > 0)
				Save(table,docs);
			return count > 0;
		}
		
		static BsonValue Field(BsonDocument doc,string name)
		{
			return doc.GetValue(name,BsonNull.Value);
		}
		
		/// <summary>
		/// Equality per name joined by "and"/"or"; no names match every document.
		/// </summary>
		static bool MatchEqual(BsonDocument doc,string type,string[] Names,object[] Values)
		{
			string[] conditions = new string[Names.Length];
			for(int i = 0; i < conditions.Length; i++)
				conditions[i] = "=";
			return Match(doc,type,conditions,Names,Values);
		}
		
		static bool Match(BsonDocument doc,string type,string[] Conditions,string[] Names,object[] Values)
		{
			if(Names.Length == 0)
				return true;
			bool or = string.Equals(type,"or",StringComparison.OrdinalIgnoreCase);
			for(int i = 0; i < Names.Length; i++)
			{
				bool ok = Test(Field(doc,Names[i]),Conditions[i],BsonValue.Create(Values[i]));
				if(or && ok)
					return true;
				if(!or && !ok)
					return false;
			}
			return !or;
		}
		
		static bool MatchIn(BsonDocument doc,string Name,object[] Values)
		{
			BsonValue field = Field(doc,Name);
			return Values.Any(v => field.CompareTo(BsonValue.Create(v)) == 0);
		}
		
		/// <summary>
		/// Ordering tests need both values numeric or of the same BSON type (as in MongoDB).
		/// </summary>
		static bool Test(BsonValue field,string condition,BsonValue value)
		{
			bool comparable = (field.IsNumeric && value.IsNumeric) || field.BsonType == value.BsonType;
			int c = comparable ? field.CompareTo(value) : 0;
			switch(condition.Trim().ToLower())
			{
				case "=":
					return comparable && c == 0;
				case "!=":
					return !(comparable && c == 0);
				case ">":
					return comparable && c > 0;
				case ">=":
					return comparable && c >= 0;
				case "<":
					return comparable && c < 0;
				case "<=":
					return comparable && c <= 0;
				case "like":
					return field.IsString && field.AsString.Contains(value.ToString());
				default:
					throw new NotSupportedException("Unknown condition: " + condition);
			}
		}
		
		static string GetTablePath(string table)
		{
			return Path.Combine(DataDirectory,table + ".json");
		}
		
		static List<BsonDocument> Load(string table)
		{
			string path = GetTablePath(table);
			if(!File.Exists(path))
				return new List<BsonDocument>();
			BsonArray array = BsonSerializer.Deserialize<BsonArray>(File.ReadAllText(path,Encoding.UTF8));
			return array.Select(v => v.AsBsonDocument).ToList();
		}
		
		/// <summary>
		/// Canonical extended JSON keeps every BSON type (Int64, dates, ObjectId) exactly.
		/// </summary>
		static void Save(string table,List<BsonDocument> docs)
		{
			Directory.CreateDirectory(DataDirectory);
			JsonWriterSettings settings = new JsonWriterSettings { OutputMode = JsonOutputMode.CanonicalExtendedJson, Indent = true };
			File.WriteAllText(GetTablePath(table),new BsonArray(docs).ToJson(settings),new UTF8Encoding(false));
		}
	}
}
