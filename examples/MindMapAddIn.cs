using System;
using GardaVan;
using GardaVan.FlowContact;

namespace EvraroMindMap
{
	/// <summary>
	/// 示例插件“思维导图”中的“事”对象：ObjectCenter 按类名从插件创建它
	/// </summary>
	public class TransObjectThing : IObjectSubject
	{
		string guid = "";

		public bool IsChildObject { get; set; }
		public object parentObject { get; set; }
		public string TitleInfo { get; set; }
		public string StatusInfo { get; set; }

		public string GetGuid()
		{
			return guid;
		}

		public object GetObject()
		{
			return this;
		}

		public string GetTitle()
		{
			return TitleInfo;
		}

		public string GetIconName()
		{
			return "thing";
		}

		public void Init(string guid)
		{
			this.guid = guid;
			TitleInfo = "事 " + guid;
		}

		public bool Create()
		{
			Init(Guid.NewGuid().ToString());
			return true;
		}

		public void Open()
		{
			Console.WriteLine("打开 " + TitleInfo);
		}

		public void Edit()
		{
			Console.WriteLine("编辑 " + TitleInfo);
		}
	}
}

namespace Examples
{
	/// <summary>
	/// 示例插件中的流程联系模块：FlowContactService 按注册的类名从插件创建它
	/// </summary>
	public class LeaveContactMoudle : IFlowContactMoudle
	{
		FlowContactObject contact = new FlowContactObject();

		public FlowContactObject GetObject()
		{
			return contact;
		}

		public string GetTitle()
		{
			return "请假：" + contact.Name + " " + contact.GetDateStr("天数") + "天";
		}

		public void Init(FlowContactObject contactObject)
		{
			contact = contactObject;
		}

		public void Save()
		{
		}

		public void Create()
		{
		}

		public void Delete()
		{
		}

		public void Run()
		{
			Console.WriteLine("运行 " + GetTitle());
		}

		public void EventTrigger(string name, string value)
		{
			contact.Data[name] = value;
		}
	}
}
