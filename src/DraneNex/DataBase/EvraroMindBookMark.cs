using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 知识树书签表 EvraroMindBookMark
	/// </summary>
	public class EvraroMindBookMark {
		public ObjectId _id;
		/// <summary>
		/// 书签GUID
		/// </summary>
		private string guid;
		/// <summary>
		/// 书签名称
		/// </summary>
		private string name;
		/// <summary>
		/// 知识树JSON
		/// </summary>
		private string tree;
		/// <summary>
		/// 思维导图guid
		/// </summary>
		private string mapGuid;
		/// <summary>
		/// 描述
		/// </summary>
		private int description;
		/// <summary>
		/// 创建人
		/// </summary>
		private string creator;
		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime createTime;
		
		/// <summary>
		/// Parameterless form for the serializer. CreateTime then comes from the stored document,
		/// not from the clock.
		/// </summary>
		public EvraroMindBookMark(){}
		
		//Generate Constructor
		public EvraroMindBookMark(String guid,String name,String tree,String mapGuid,String creator){
			this.Guid = guid;
			this.Name = name;
			this.Tree = tree;
			this.MapGuid = mapGuid;
			this.Creator = creator;
			// Description is not set here, so a new bookmark stores 0 for it. Tree holds JSON text
			// as given; nothing here checks that it parses.
			this.CreateTime = System.DateTime.Now;
		}
		
		//Generate Properties
		/// <summary>
		/// 书签GUID
		/// </summary>
		public String Guid{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		/// <summary>
		/// 书签名称
		/// </summary>
		public String Name{
			get { return this.name; }
			set { this.name = value; }
		}
		
		/// <summary>
		/// 知识树JSON
		/// </summary>
		public String Tree{
			get { return this.tree; }
			set { this.tree = value; }
		}
		
		/// <summary>
		/// 思维导图guid
		/// </summary>
		public String MapGuid{
			get { return this.mapGuid; }
			set { this.mapGuid = value; }
		}
		
		/// <summary>
		/// 描述
		/// </summary>
		public int Description{
			get { return this.description; }
			set { this.description = value; }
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
