using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 图标组表，替代类似【已办，待办，延期】的表 EvraroMindIconGroup
	/// </summary>
	public class EvraroMindIconGroup {
		public ObjectId _id;
		/// <summary>
		/// 图标组GUID
		/// </summary>
		private string guid;
		/// <summary>
		/// 图标组名称
		/// </summary>
		private string name;
		/// <summary>
		/// 序号
		/// </summary>
		private int serNum;
		/// <summary>
		/// 组内图标的GUID
		/// </summary>
		private string childGuid;
		
		/// <summary>
		/// Parameterless form for the serializer.
		/// </summary>
		public EvraroMindIconGroup(){}
		
		//Generate Constructor
		public EvraroMindIconGroup(String guid,String name){
			// SerNum starts at 0 and ChildGuid at null until they are assigned.
			this.Guid = guid;
			this.Name = name;
		}
		
		//Generate Properties
		/// <summary>
		/// 图标组GUID
		/// </summary>
		public String Guid{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		/// <summary>
		/// 图标组名称
		/// </summary>
		public String Name{
			get { return this.name; }
			set { this.name = value; }
		}
		
		/// <summary>
		/// 序号
		/// </summary>
		public int SerNum{
			get { return this.serNum; }
			set { this.serNum = value; }
		}
		
		/// <summary>
		/// 组内图标的GUID
		/// </summary>
		public String ChildGuid{
			// This holds one string; nothing here splits or checks the GUIDs in it.
			get { return this.childGuid; }
			set { this.childGuid = value; }
		}
		
	}
	

}
