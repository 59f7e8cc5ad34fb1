using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 思维导图操作记录表 EvraroMindRecord
	/// </summary>
	public class EvraroMindRecord {
		public ObjectId _id;
		/// <summary>
		/// 记录GUID
		/// </summary>
		private string guid;
		/// <summary>
		/// 用户
		/// </summary>
		private string userName;
		/// <summary>
		/// 记录类型
		/// </summary>
		private string type;
		/// <summary>
		/// 记录内容
		/// </summary>
		private string content;
		/// <summary>
		/// 地图GUID
		/// </summary>
		private string mapGuid;
		/// <summary>
		/// 添加时间
		/// </summary>
		private DateTime createTime;
		
		/// <summary>
		/// Parameterless form for the serializer; CreateTime then comes from the stored document.
		/// </summary>
		public EvraroMindRecord(){}
		
		//Generate Constructor
		public EvraroMindRecord(String guid,String userName,String type,String content,String mapGuid){
			this.Guid = guid;
			this.UserName = userName;
			this.Type = type;
			this.Content = content;
			this.MapGuid = mapGuid;
			// This is the time the object was built, not the time it was written to the database.
			this.CreateTime = System.DateTime.Now;
		}
		
		//Generate Properties
		/// <summary>
		/// 记录GUID
		/// </summary>
		public String Guid{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		/// <summary>
		/// 用户
		/// </summary>
		public String UserName{
			get { return this.userName; }
			set { this.userName = value; }
		}
		
		/// <summary>
		/// 记录类型
		/// </summary>
		public String Type{
			// Plain text; nothing here limits which record types are allowed.
			get { return this.type; }
			set { this.type = value; }
		}
		
		/// <summary>
		/// 记录内容
		/// </summary>
		public String Content{
			get { return this.content; }
			set { this.content = value; }
		}
		
		/// <summary>
		/// 地图GUID
		/// </summary>
		public String MapGuid{
			get { return this.mapGuid; }
			set { this.mapGuid = value; }
		}
		
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime CreateTime{
			get { return this.createTime; }
			set { this.createTime = value; }
		}
		
	}
	

}
