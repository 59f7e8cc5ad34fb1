using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 思维导图标签表 EvraroMindMapTag
	/// </summary>
	public class EvraroMindMapTag {
		public ObjectId _id;
		/// <summary>
		/// 标签GUID
		/// </summary>
		private string guid;
		/// <summary>
		/// 标签名称
		/// </summary>
		private string tagName;
		/// <summary>
		/// 创建人
		/// </summary>
		private string creator;
		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime createTime;
		
		/// <summary>
		/// Parameterless form for the serializer.
		/// </summary>
		public EvraroMindMapTag(){}
		
		//Generate Constructor
		public EvraroMindMapTag(String tagName,String creator,String guid){
			// The GUID is the last parameter, after tagName and creator. Callers passing arguments
			// by position must keep that order.
			this.Guid = guid;
			this.TagName = tagName;
			this.Creator = creator;
			this.CreateTime = System.DateTime.Now;
		}
		
		//Generate Properties
		/// <summary>
		/// 标签GUID
		/// </summary>
		public String Guid{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		/// <summary>
		/// 标签名称
		/// </summary>
		public String TagName{
			get { return this.tagName; }
			set { this.tagName = value; }
		}
		
		/// <summary>
		/// 创建人
		/// </summary>
		public String Creator{
			get { return this.creator; }
			set { this.creator = value; }
		}
		
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateTime{
			get { return this.createTime; }
			set { this.createTime = value; }
		}
		
	}
	

}
