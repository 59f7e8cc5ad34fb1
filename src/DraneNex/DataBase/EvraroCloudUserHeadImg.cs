/*
 * Holds one user's head-image URL with creation and update times, keyed by a MongoDB ObjectId;
 * each property only wraps its private field.
 */
using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 记录对应用户与用户头像的ID EvraroCloudUserHeadImg
	/// </summary>
	public class EvraroCloudUserHeadImg {
		public ObjectId _id;
		private string userId;
		private string headImgUrl;
		private DateTime createTime;
		private DateTime updateTime;
		
		/// <summary>
		/// Leaves both strings null and both times at DateTime.MinValue.
		/// </summary>
		public EvraroCloudUserHeadImg(){}
		
		//Generate Constructor
		public EvraroCloudUserHeadImg(String userId, String headImgUrl){
			this.UserId = userId;
			this.HeadImgUrl = headImgUrl;
			// Each time is read by its own call to the local clock, so the two can differ by a few
			// ticks.
			this.CreateTime = System.DateTime.Now;
			this.UpdateTime = System.DateTime.Now;
		}
		
		//Generate Properties
		public String UserId{
			get { return this.userId; }
			set { this.userId = value; }
		}
		
		public String HeadImgUrl{
			get { return this.headImgUrl; }
			set { this.headImgUrl = value; }
		}
		
		public DateTime CreateTime{
			get { return this.createTime; }
			set { this.createTime = value; }
		}
		
		public DateTime UpdateTime{
			get { return this.updateTime; }
			set { this.updateTime = value; }
		}
		
		
	}
	

}
