using System;
using MongoDB.Bson;

namespace DraneNex.DataBase {
	/// <summary>
	/// 用于存储节日 EvraroMindRestDayHolidays
	/// </summary>
	public class EvraroMindRestDayHolidays {
		public ObjectId _id;
		/// <summary>
		/// 数据GUID
		/// </summary>
		private string guid;
		/// <summary>
		/// 休息日所属年
		/// </summary>
		private string year;
		/// <summary>
		/// 休息日名称
		/// </summary>
		private string name;
		/// <summary>
		/// 开始时间
		/// </summary>
		private string startTime;
		/// <summary>
		/// 结束时间
		/// </summary>
		private string endTime;
		
		private string workDate;
		/// <summary>
		/// 放假天数
		/// </summary>
		private int totalDay;
		/// <summary>
		/// 添加时间
		/// </summary>
		private DateTime createTime;
		
		/// <summary>
		/// Parameterless form for the serializer.
		/// </summary>
		public EvraroMindRestDayHolidays(){}
		
		//Generate Constructor
		public EvraroMindRestDayHolidays(String guid,String year,String name,String startTime,String endTime,String workDate){
			this.Guid = guid;
			this.Year = year;
			this.Name = name;
			// Year, StartTime and EndTime are plain strings. Nothing here parses them or checks
			// that the start comes before the end.
			this.StartTime = startTime;
			this.EndTime = endTime;
			this.WorkDate = workDate;
			// TotalDay is not set here, so a new record stores 0 days.
			this.CreateTime = System.DateTime.Now;
		}
		
		//Generate Properties
		/// <summary>
		/// 数据GUID
		/// </summary>
		public String Guid{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		/// <summary>
		/// 休息日所属年
		/// </summary>
		public String Year{
			get { return this.year; }
			set { this.year = value; }
		}
		
		/// <summary>
		/// 休息日名称
		/// </summary>
		public String Name{
			get { return this.name; }
			set { this.name = value; }
		}
		
		/// <summary>
		/// 开始时间
		/// </summary>
		public String StartTime{
			get { return this.startTime; }
			set { this.startTime = value; }
		}
		
		/// <summary>
		/// 结束时间
		/// </summary>
		public String EndTime{
			get { return this.endTime; }
			set { this.endTime = value; }
		}
		
		public String WorkDate{
			get { return this.workDate; }
			set { this.workDate = value; }
		}
		
		/// <summary>
		/// 放假天数
		/// </summary>
		public int TotalDay{
			// This value is never computed from StartTime and EndTime; callers must set it
			// themselves.
			get { return this.totalDay; }
			set { this.totalDay = value; }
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
