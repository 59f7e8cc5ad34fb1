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
		private string Cont;
		private string type;
		private string Cter;
		private DateTime Ctime;
		private string Uid;
		private string Fguid;
		private DateTime Mtime;
		private int serNum;
		private string tagList;
		private int mapNum;
		private string mapList;
		private string mapListCommentary;
		private string mapListName;
		private string mapListNode;
		
		/// <summary>
		/// Parameterless form for the serializer. It leaves TagList and MapList null, unlike the
		/// other constructor.
		/// </summary>
		public EvraroMindPPT(){}
		
		//Generate Constructor
		public EvraroMindPPT(String name,String commentary,String type,String creator,String userID,String guid,String fatherguid){
			this.Name = name;
			this.Commentary = commentary;
			this.Type = type;
			this.Creator = creator;
			this.CreateTime = System.DateTime.Now;
			this.UserID = userID;
			this.Guid = guid;
			this.FatherGuid = fatherguid;
			this.SerNum = 0;
			this.TagList = "";
			// A new deck holds no maps: MapNum is 0 and MapList is empty. MapListCommentary,
			// MapListName and MapListNode stay null.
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
		/// Backed by the field Cont. The value is stored under this property's name.
		/// </summary>
		public String Commentary{
			get { return this.Cont; }
			set { this.Cont = value; }
		}
		
		public String Type{
			get { return this.type; }
			set { this.type = value; }
		}
		
		public String Creator{
			get { return this.Cter; }
			set { this.Cter = value; }
		}
		
		public DateTime CreateTime{
			get { return this.Ctime; }
			set { this.Ctime = value; }
		}
		
		public String UserID{
			get { return this.Uid; }
			set { this.Uid = value; }
		}
		
		public String FatherGuid{
			get { return this.Fguid; }
			set { this.Fguid = value; }
		}
		
		/// <summary>
		/// Not set by the constructor, so it stays DateTime.MinValue until assigned.
		/// </summary>
		public DateTime ModifyTime{
			get { return this.Mtime; }
			set { this.Mtime = value; }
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
		/// Nothing here keeps MapNum equal to the number of entries in MapList. Both must be
		/// updated together.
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
