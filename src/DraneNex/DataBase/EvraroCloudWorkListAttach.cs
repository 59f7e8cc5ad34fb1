using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// WORKLIST附件表 EvraroCloudWorkListAttach
	/// </summary>
	public class EvraroCloudWorkListAttach {
		public ObjectId _id;
		/// <summary>
		/// 存在于网盘的URL
		/// </summary>
		private string fileUrl;
		/// <summary>
		/// WORKLIST文件服务路径
		/// </summary>
		private string serverPath;
		
		/// <summary>
		/// Parameterless form used when the BSON serializer rebuilds a stored document.
		/// </summary>
		public EvraroCloudWorkListAttach(){}
		
		//Generate Constructor
		public EvraroCloudWorkListAttach(String fileUrl,String serverPath){
			// This record has no owner or timestamps; both values are stored exactly as passed,
			// null included.
			this.FileUrl = fileUrl;
			this.ServerPath = serverPath;
		}
		
		//Generate Properties
		/// <summary>
		/// 存在于网盘的URL
		/// </summary>
		public String FileUrl{
			get { return this.fileUrl; }
			set { this.fileUrl = value; }
		}
		
		/// <summary>
		/// WORKLIST文件服务路径
		/// </summary>
		public String ServerPath{
			get { return this.serverPath; }
			set { this.serverPath = value; }
		}
		
	}
	

}
