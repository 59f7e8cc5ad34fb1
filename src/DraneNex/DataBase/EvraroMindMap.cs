using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 思维导图表 EvraroMindMap
	/// </summary>
	public class EvraroMindMap {
		public ObjectId _id;
		private string guid;
		/// <summary>
		/// 名称
		/// </summary>
		private string name;
		/// <summary>
		/// 总内容
		/// </summary>
		private string description;
		private string type;
		/// <summary>
		/// 导图状态
		/// </summary>
		private string status;
		/// <summary>
		/// 主题色
		/// </summary>
		private string theme;
		private string viewModel;
		/// <summary>
		/// 中心主题样式 {0:稻壳形,1:椭圆形,2:菱形,3:矩形,4:圆形}
		/// </summary>
		private string centerSubject;
		private string floatSubjects;
		/// <summary>
		/// 创建人
		/// </summary>
		private string creator;
		/// <summary>
		/// 添加时间
		/// </summary>
		private DateTime createTime;
		/// <summary>
		/// 用户
		/// </summary>
		private string userID;
		/// <summary>
		/// 附属于
		/// </summary>
		private string fatherGuid;
		/// <summary>
		/// 修改时间
		/// </summary>
		private DateTime modifyTime;
		private int serNum;
		/// <summary>
		/// 可能关联的其它地图GUID，;号分割
		/// </summary>
		private String relateMapGUID;
		/// <summary>
		/// 标签集 id,id
		/// </summary>
		private string tagList;
		/// <summary>
		/// 内容哈希
		/// </summary>
		private string hash;
		/// <summary>
		/// 地图元素数
		/// </summary>
		private int elementNum;
		/// <summary>
		/// 地图文本元素数
		/// </summary>
		private int textNum;
		/// <summary>
		/// 图片元素数
		/// </summary>
		private int imageNum;
		/// <summary>
		/// 图标元素数
		/// </summary>
		private int iconNum;
		/// <summary>
		/// 带连线元素数
		/// </summary>
		private int transNum;
		/// <summary>
		/// 总字数
		/// </summary>
		private int sizeNum;
		/// <summary>
		/// 交互信息
		/// </summary>
		private string confict;
		/// <summary>
		/// 交互信息Hash
		/// </summary>
		private string confictHash;
		/// <summary>
		/// 是否关闭云端同步
		/// </summary>
		private bool isCloseSync;
		/// <summary>
		/// 工作流名称
		/// </summary>
		private string workFlowName;
		
		/// <summary>
		/// Parameterless form for the serializer. Unlike the other constructor, it leaves
		/// RelateMapGUID and TagList null.
		/// </summary>
		public EvraroMindMap(){}
		
		//Generate Constructor
		public EvraroMindMap(String name,String description,String type,String creator,String userID,String guid,String fatherguid){
			this.Name = name;
			this.Description = description;
			this.Type = type;
			this.Creator = creator;
			// Only CreateTime is set, so ModifyTime stays DateTime.MinValue until a caller assigns
			// it.
			this.CreateTime = System.DateTime.Now;
			this.UserID = userID;
			this.Guid = guid;
			this.FatherGuid = fatherguid;
			// RelateMapGUID and TagList start as empty strings rather than null, so a new map has
			// no related maps and no tags.
			this.SerNum = 0;
			this.RelateMapGUID = "" ;
			this.TagList = "";
			
		}
		
		//Generate Properties
		public String Guid{
			// The serializer maps these public properties, not the private fields. Renaming a
			// property therefore changes the stored element name.
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		/// <summary>
		/// 名称
		/// </summary>
		public String Name{
			get { return this.name; }
			set { this.name = value; }
		}
		
		/// <summary>
		/// 总内容
		/// </summary>
		public String Description{
			// Backed by the field description. The value is stored under this property's name.
			get { return this.description; }
			set { this.description = value; }
		}
		
		public String Type{
			get { return this.type; }
			set { this.type = value; }
		}
		
		/// <summary>
		/// 可能关联的其它地图GUID，;号分割
		/// </summary>
		public String RelateMapGUID{
			// For example, two related maps are held as "g1;g2".
			get { return this.relateMapGUID; }
			set { this.relateMapGUID = value; }
		}
		
		/// <summary>
		/// 导图状态
		/// </summary>
		public String Status{
			get { return this.status; }
			set { this.status = value; }
		}
		
		/// <summary>
		/// 主题色
		/// </summary>
		public String Theme{
			get { return this.theme; }
			set { this.theme = value; }
		}
		
		public String ViewModel{
			get { return this.viewModel; }
			set { this.viewModel = value; }
		}
		
		/// <summary>
		/// 中心主题样式 {0:稻壳形,1:椭圆形,2:菱形,3:矩形,4:圆形}
		/// </summary>
		public String CenterSubject{
			get { return this.centerSubject; }
			set { this.centerSubject = value; }
		}
		
		public String FloatSubjects{
			get { return this.floatSubjects; }
			set { this.floatSubjects = value; }
		}
		
		/// <summary>
		/// 创建人
		/// </summary>
		public String Creator{
			get { return this.creator; }
			set { this.creator = value; }
		}
		
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime CreateTime{
			get { return this.createTime; }
			set { this.createTime = value; }
		}
		
		/// <summary>
		/// 用户
		/// </summary>
		public String UserID{
			get { return this.userID; }
			set { this.userID = value; }
		}
		
		/// <summary>
		/// 附属于
		/// </summary>
		public String FatherGuid{
			get { return this.fatherGuid; }
			set { this.fatherGuid = value; }
		}
		
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime ModifyTime{
			get { return this.modifyTime; }
			set { this.modifyTime = value; }
		}
		
		public int SerNum{
			get { return this.serNum; }
			set { this.serNum = value; }
		}
		
		/// <summary>
		/// 标签集 id,id
		/// </summary>
		public String TagList{
			// For example, two tags are held as "t1,t2". A new map starts with an empty string
			// here.
			get { return this.tagList; }
			set { this.tagList = value; }
		}
		
		/// <summary>
		/// 内容哈希
		/// </summary>
		public String Hash{
			// Nothing here computes this hash from Description. Whoever changes the content must
			// update it.
			get { return this.hash; }
			set { this.hash = value; }
		}
		
		/// <summary>
		/// 地图元素数
		/// </summary>
		public int ElementNum{
			// None of these counts is derived here. They stay 0 until set and are not kept in step
			// with Description.
			get { return this.elementNum; }
			set { this.elementNum = value; }
		}
		
		/// <summary>
		/// 地图文本元素数
		/// </summary>
		public int TextNum{
			get { return this.textNum; }
			set { this.textNum = value; }
		}
		
		/// <summary>
		/// 图片元素数
		/// </summary>
		public int ImageNum{
			get { return this.imageNum; }
			set { this.imageNum = value; }
		}
		
		/// <summary>
		/// 图标元素数
		/// </summary>
		public int IconNum{
			get { return this.iconNum; }
			set { this.iconNum = value; }
		}
		
		/// <summary>
		/// 带连线元素数
		/// </summary>
		public int TransNum{
			get { return this.transNum; }
			set { this.transNum = value; }
		}
		
		/// <summary>
		/// 总字数
		/// </summary>
		public int SizeNum{
			get { return this.sizeNum; }
			set { this.sizeNum = value; }
		}
		
		/// <summary>
		/// 交互信息
		/// </summary>
		public String Confict{
			get { return this.confict; }
			set { this.confict = value; }
		}
		
		/// <summary>
		/// 交互信息Hash
		/// </summary>
		public String ConfictHash{
			get { return this.confictHash; }
			set { this.confictHash = value; }
		}
		
		/// <summary>
		/// 是否关闭云端同步
		/// </summary>
		public bool IsCloseSync{
			// Defaults to false, so a new map has cloud sync switched on.
			get { return this.isCloseSync; }
			set { this.isCloseSync = value; }
		}
		
		/// <summary>
		/// 工作流名称
		/// </summary>
		public String WorkFlowName{
			get { return this.workFlowName; }
			set { this.workFlowName = value; }
		}
		
		
	}
	

}
