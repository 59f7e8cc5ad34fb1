/*
 * Holds a record grouping several maps: text lists of map ids, names, commentaries and nodes, a
 * map count, and owner, parent, tag and timing fields, keyed by a MongoDB ObjectId. Each property
 * only reads or writes its private field. Nothing keeps MapNum in step with MapList or the other
 * map lists, so any code that changes one list has to update the others and the count itself.
 */
using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	///  EvraroMindPPT
	/// </summary>
	public class EvraroMindPPT {
		public ObjectId _id;
		private string guid;
		private string name;
		private string commentary;
		private string type;
		private string creator;
		private DateTime createTime;
		private string userID;
		private string fatherGuid;
		private DateTime modifyTime;
		private int serNum;
		private string tagList;
		private int mapNum;
		private string mapList;
		private string mapListCommentary;
		private string mapListName;
		private string mapListNode;
		
		/// <summary>
		/// Leaves strings null, numbers zero and both times at DateTime.MinValue.
		/// </summary>
		public EvraroMindPPT(){}
		
		//Generate Constructor
		public EvraroMindPPT(String name,String commentary,String type,String creator,String userID,String guid,String fatherguid){
			this.Name = name;
			this.Commentary = commentary;
			this.Type = type;
			this.Creator = creator;
			// Only CreateTime is stamped, from the local clock; ModifyTime stays at
			// DateTime.MinValue until it is set.
			this.CreateTime = System.DateTime.Now;
			this.UserID = userID;
			this.Guid = guid;
			this.FatherGuid = fatherguid;
			// Starts with an empty map set, with MapNum 0 and MapList empty. MapListCommentary,
			// MapListName and MapListNode stay null, so readers meet empty and null side by side.
			this.SerNum = 0;
			this.TagList = "";
			this.MapNum = 0;
			this.MapList = "";
			
		}
		
		//Generate Properties
		public String Guid{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		public String Name{
			get { return this.name; }
			set { this.name = value; }
		}
		
		/// <summary>
		/// Backed by the field commentary. The value is stored under this property's name.
		/// </summary>
		public String Commentary{
			get { return this.commentary; }
			set { this.commentary = value; }
		}
		
		public String Type{
			get { return this.type; }
			set { this.type = value; }
		}
		
		public String Creator{
			get { return this.creator; }
			set { this.creator = value; }
		}
		
		public DateTime CreateTime{
			get { return this.createTime; }
			set { this.createTime = value; }
		}
		
		public String UserID{
			get { return this.userID; }
			set { this.userID = value; }
		}
		
		public String FatherGuid{
			get { return this.fatherGuid; }
			set { this.fatherGuid = value; }
		}
		
		public DateTime ModifyTime{
			get { return this.modifyTime; }
			set { this.modifyTime = value; }
		}
		
		public int SerNum{
			get { return this.serNum; }
			set { this.serNum = value; }
		}
		
		public String TagList{
			get { return this.tagList; }
			set { this.tagList = value; }
		}
		
		/// <summary>
		/// A stored count kept apart from MapList; it is never worked out from the list.
		/// </summary>
		public int MapNum{
			get { return this.mapNum; }
			set { this.mapNum = value; }
		}
		
		public String MapList{
			get { return this.mapList; }
			set { this.mapList = value; }
		}
		
		public String MapListCommentary{
			get { return this.mapListCommentary; }
			set { this.mapListCommentary = value; }
		}
		
		public String MapListName{
			get { return this.mapListName; }
			set { this.mapListName = value; }
		}
		
		public String MapListNode{
			get { return this.mapListNode; }
			set { this.mapListNode = value; }
		}
		
	}
	

}
