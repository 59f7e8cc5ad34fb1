using System;
using System.IO;
using GardaVan;
using GardaVan.FlowContact;
using ICSharpCode.Core;

namespace Examples
{
	/// <summary>
	/// Examples of the parts that other programs use. `Examples.exe addins`: 005's registries create the object and the
	/// contact module of an add-in (Examples.addin) by class name. `Examples.exe sync`, `cyredor`, `flow`, `screens`,
	/// `flowview`: see SyncExample, CyreDorExample, FlowExample, ScreensExample.
	/// </summary>
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			switch (args.Length > 0 ? args[0] : "") {
				case "addins":
					AddIns();
					return 0;
				case "sync":
					SyncExample.Run();
					return 0;
				case "cyredor":
					CyreDorExample.Run();
					return 0;
				case "flow":
					FlowExample.Run();
					return 0;
				case "screens":
					ScreensExample.Run();
					return 0;
				case "flowview":
					ScreensExample.RunFlowView();
					return 0;
				default:
					Console.WriteLine("usage: Examples.exe addins | sync | cyredor | flow | screens | flowview");
					return 2;
			}
		}

		static void AddIns()
		{
			AddInTree.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Examples.addin"));

			IObjectSubject thing = ObjectCenter.CreateObject("事");
			thing.Init("g-001");
			string info = ObjectCenter.GetObjectInfo("事", thing.GetGuid());
			Console.WriteLine("ObjectCenter.CreateObject(\"事\") -> " + thing.GetType().FullName + " \"" + thing.GetTitle() + "\", " + info);
			thing.Open();

			FlowContactService.RegisteContactMoudle("请假", "Examples.LeaveContactMoudle", "思维导图");
			IFlowContactMoudle module = FlowContactService.GetContactMoudle("请假");
			FlowContactObject contact = new FlowContactObject { Name = "张三" };
			module.Init(contact);
			module.EventTrigger("天数", "2");
			Console.WriteLine("FlowContactService.GetContactMoudle(\"请假\") -> " + module.GetType().FullName);
			module.Run();
			Console.WriteLine("GetContactMoudle(\"报销\") -> " + (FlowContactService.GetContactMoudle("报销") == null ? "null (not registered)" : "?"));
		}
	}
}
