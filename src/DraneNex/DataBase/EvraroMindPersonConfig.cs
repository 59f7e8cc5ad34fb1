using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 用户个性化配置记录表 EvraroMindPersonConfig
	/// </summary>
	public class EvraroMindPersonConfig {
		public ObjectId _id;
		/// <summary>
		/// 对应表类型GUID
		/// </summary>
		private string guid;
		/// <summary>
		/// 表名称
		/// </summary>
		private string name;
		/// <summary>
		/// 个性化配置JSON内容
		/// </summary>
		private string Val;
		/// <summary>
		/// 用户名(可忽略)
		/// </summary>
		private string userName;
		/// <summary>
		/// 创建人
		/// </summary>
		private string creator;
		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime createTime;
		
		/// <summary>
		/// Parameterless form for the serializer; CreateTime then comes from the stored document.
		/// </summary>
		public EvraroMindPersonConfig(){}
		
		//Generate Constructor
		public EvraroMindPersonConfig(String guid,String name,String value,String userName,String creator){
			this.Guid = guid;
			this.Name = name;
			// The JSON text is stored as given; nothing here checks that it parses.
			this.Value = value;
			// UserName and Creator are kept as separate values, and either may be null.
			this.UserName = userName;
			this.Creator = creator;
			this.CreateTime = System.DateTime.Now;
		}
		
		//Generate Properties
		/// <summary>
		/// 对应表类型GUID
		/// </summary>
		public String Guid{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		/// <summary>
		/// 表名称
		/// </summary>
		public String Name{
			get { return this.name; }
			set { this.name = value; }
		}
		
		/// <summary>
		/// 个性化配置JSON内容
		/// </summary>
		public String Value{
			get { return this.Val; }
			set { this.Val = value; }
		}
		
		/// <summary>
		/// 用户名(可忽略)
		/// </summary>
		public String UserName{
			get { return this.userName; }
			set { this.userName = value; }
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
