/*
 * Loads the add-ins, then checks two registries. ObjectCenter makes a new object on each call for
 * a registered type name and returns null for an unregistered one; type and guid round-trip
 * through GetObjectInfo. FlowContactService gives an instance of the class registered last under a
 * name, or null when that class or its add-in cannot be found.
 */
using GardaVan;
using GardaVan.FlowContact;
using Xunit;

namespace ShareDevelop.Tests
{
	public class RegistryTests
	{
		public RegistryTests()
		{
			AddIns.Load();
		}

		[Fact]
		public void ObjectCenterCreatesTheThingFromTheMindMapAddIn()
		{
			Assert.IsType<EvraroMindMap.TransObjectThing>(ObjectCenter.CreateObject("事"));
			Assert.NotSame(ObjectCenter.CreateObject("事"), ObjectCenter.CreateObject("事"));
			Assert.Null(ObjectCenter.CreateObject("人"));
			string type, guid;
			ObjectCenter.GetObjectTypeAndGuid(ObjectCenter.GetObjectInfo("事", "g1"), out type, out guid);
			Assert.Equal(new[] { "事", "g1" }, new[] { type, guid });
		}

		[Fact]
		public void FlowContactServiceCreatesTheModuleRegisteredLast()
		{
			// A class that does not exist yields null, and registering again under the same name
			// replaces that entry.
			FlowContactService.RegisteContactMoudle("审批", "Examples.NoSuchModule", "思维导图");
			Assert.Null(FlowContactService.GetContactMoudle("审批"));
			FlowContactService.RegisteContactMoudle("审批", "Examples.LeaveContactMoudle", "思维导图");
			Assert.IsType<Examples.LeaveContactMoudle>(FlowContactService.GetContactMoudle("审批"));
			FlowContactService.RegisteContactMoudle("会签", "Examples.LeaveContactMoudle", "没有的插件");
			Assert.Null(FlowContactService.GetContactMoudle("会签"));
			Assert.Null(FlowContactService.GetContactMoudle("没有注册"));
		}
	}
}
