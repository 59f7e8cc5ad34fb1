using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 存储筛选条件 EvraroMindFilterInfo
	/// </summary>
	public class EvraroMindFilterInfo {
		public ObjectId _id;
		/// <summary>
		/// guid
		/// </summary>
		private string guid;
		/// <summary>
		/// 地图id
		/// </summary>
		private string mapGuid;
		/// <summary>
		/// 用户名/邮箱
		/// </summary>
		private string Username;
		/// <summary>
		/// 筛选器名称
		/// </summary>
		private string name;
		/// <summary>
		/// 筛选器内容
		/// </summary>
		private string content;
		
		/// <summary>
		/// Parameterless form for the serializer; leaves every field null.
		/// </summary>
		public EvraroMindFilterInfo(){}
		
		//Generate Constructor
		public EvraroMindFilterInfo(String guid,String mapGuid,String userName,String name,String content){
			// This record keeps no timestamp. Content is stored as given and is not parsed here,
			// so callers own its format.
			this.Guid = guid;
			this.MapGuid = mapGuid;
			this.UserName = userName;
			this.Name = name;
			this.Content = content;
		}
		
		//Generate Properties
		/// <summary>
		/// guid
		/// </summary>
		public String Guid{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		/// <summary>
		/// 地图id
		/// </summary>
		public String MapGuid{
			get { return this.mapGuid; }
			set { this.mapGuid = value; }
		}
		
		/// <summary>
		/// 用户名/邮箱
		/// </summary>
		public String UserName{
			get { return this.Username; }
			set { this.Username = value; }
		}
		
		/// <summary>
		/// 筛选器名称
		/// </summary>
		public String Name{
			get { return this.name; }
			set { this.name = value; }
		}
		
		/// <summary>
		/// 筛选器内容
		/// </summary>
		public String Content{
			get { return this.content; }
			set { this.content = value; }
		}
		
	}
	

}
