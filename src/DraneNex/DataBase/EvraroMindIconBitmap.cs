using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 图标表 EvraroMindIconBitmap
	/// </summary>
	public class EvraroMindIconBitmap {
		public ObjectId _id;
		/// <summary>
		/// 图标GUID
		/// </summary>
		private string guid;
		/// <summary>
		/// 图标名称
		/// </summary>
		private string name;
		/// <summary>
		/// 标签说明
		/// </summary>
		private string tag;
		/// <summary>
		/// 图标内容
		/// </summary>
		private string content;
		/// <summary>
		/// 序号
		/// </summary>
		private int serNum;
		
		/// <summary>
		/// Parameterless form for the serializer.
		/// </summary>
		public EvraroMindIconBitmap(){}
		
		//Generate Constructor
		public EvraroMindIconBitmap(String guid,String name,String content){
			// Tag and SerNum are not set here, so a new icon starts with a null Tag and a SerNum
			// of 0.
			this.Guid = guid;
			this.Name = name;
			this.Content = content;
		}
		
		//Generate Properties
		/// <summary>
		/// 图标GUID
		/// </summary>
		public String Guid{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		/// <summary>
		/// 图标名称
		/// </summary>
		public String Name{
			get { return this.name; }
			set { this.name = value; }
		}
		
		/// <summary>
		/// 标签说明
		/// </summary>
		public String Tag{
			get { return this.tag; }
			set { this.tag = value; }
		}
		
		/// <summary>
		/// 图标内容
		/// </summary>
		public String Content{
			get { return this.content; }
			set { this.content = value; }
		}
		
		/// <summary>
		/// 序号
		/// </summary>
		public int SerNum{
			get { return this.serNum; }
			set { this.serNum = value; }
		}
		
	}
	

}
