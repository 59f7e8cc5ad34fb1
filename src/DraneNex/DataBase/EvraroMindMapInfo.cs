using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 用于存储地图的辅助信息 EvraroMindMapInfo
	/// </summary>
	public class EvraroMindMapInfo {
		public ObjectId _id;
		/// <summary>
		/// 地图id
		/// </summary>
		private string mapGuid;
		/// <summary>
		/// 用户名
		/// </summary>
		private string Username;
		/// <summary>
		/// 用户配置
		/// </summary>
		private string content;
		
		/// <summary>
		/// Parameterless form for the serializer; leaves every field null.
		/// </summary>
		public EvraroMindMapInfo(){}
		
		//Generate Constructor
		public EvraroMindMapInfo(String mapGuid,String userName,String content){
			// Content is stored as given and is never validated here. This record has no
			// timestamps.
			this.MapGuid = mapGuid;
			this.UserName = userName;
			this.Content = content;
		}
		
		//Generate Properties
		/// <summary>
		/// 地图id
		/// </summary>
		public String MapGuid{
			get { return this.mapGuid; }
			set { this.mapGuid = value; }
		}
		
		/// <summary>
		/// 用户名
		/// </summary>
		public String UserName{
			get { return this.Username; }
			set { this.Username = value; }
		}
		
		/// <summary>
		/// 用户配置
		/// </summary>
		public String Content{
			get { return this.content; }
			set { this.content = value; }
		}
		
	}
	

}
