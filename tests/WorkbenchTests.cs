/*
 * Tests that the toolbar commands, pads and windows of the workbench, built from the program's
 * add-in files plus one property add-in whose command lives in this assembly, act as they should.
 * Each test builds and shows a fresh workbench in its constructor and disposes it before the base
 * class deletes the test's program folder. AddIns loads the add-in files through its static
 * constructor, so they load once however many tests run. The property command keeps the list it
 * was given in a static field, so a test can read back what another command sent to the property
 * pad.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
using ProperyGridManage;
using ShareDevelopToolbar;
using Xunit;

namespace ShareDevelop.Tests
{
	/// <summary>
	/// The program's add-in file, the example's add-in "思维导图", and a property add-in whose command lives in this assembly.
	/// </summary>
	static class AddIns
	{
		static AddIns()
		{
			AddInTree.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ShareDevelop.addin"));
			AddInTree.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Examples.addin"));
			string file = Path.Combine(Path.GetTempPath(), "sdtest-" + Guid.NewGuid().ToString("N") + ".addin");
			File.WriteAllText(file, "<AddIn name=\"属性\"><Runtime><Import assembly=\"ShareDevelop.Tests.dll\"/></Runtime>"
			                  + "<Path name=\"/Workspace/AutoStartLoaded\"><Class class=\"ShareDevelop.Tests.ShareDevelopPropertyCommand\"/></Path></AddIn>");
			AddInTree.Load(file);
			File.Delete(file);
		}

		/// <summary>
		/// Empty on purpose: calling it forces the static constructor to run before the workbench
		/// is built from the add-in tree.
		/// </summary>
		public static void Load()
		{
		}
	}

	/// <summary>The property pad's command, as the property add-in registers it.</summary>
	public class ShareDevelopPropertyCommand : AbstractCommand
	{
		/// <summary>
		/// Static, so the list is still there after the command has run; it holds only the last
		/// list sent.
		/// </summary>
		public static List<Property> Shown;

		public override void Run()
		{
			// Owner must be a List of Property; any other owner makes this cast throw.
			Shown = (List<Property>)Owner;
		}
	}

	/// <summary>
	/// Records whether SelectWindow was called, so a test can tell which window a command chose.
	/// </summary>
	class TestWindow : IWorkbenchWindow
	{
		public string Title { get; set; }
		public bool Selected;

		public void SelectWindow()
		{
			Selected = true;
		}
	}

	public class WorkbenchTests : ProgramTest
	{
		public WorkbenchTests()
		{
			AddIns.Load();
			WorkbenchSingleton.InitializeWorkbench();
			WorkbenchSingleton.MainForm.Show();
		}

		public override void Dispose()
		{
			// The form goes before base.Dispose deletes the folder it may have been using.
			WorkbenchSingleton.MainForm.Dispose();
			base.Dispose();
		}

		static PadDescriptor MainMenuPad {
			// Single throws unless exactly one pad has this class, so a missing or doubled pad
			// fails the test here.
			get { return WorkbenchSingleton.Workbench.PadContentCollection.Single(p => p.Class == "MainMenuPad.MainMenuPad"); }
		}

		[Fact]
		public void ToolbarHoldsTheCommandsAndTheMainMenuPadStartsHidden()
		{
			ToolStrip toolBar = WorkbenchSingleton.MainForm.Controls.OfType<ToolStrip>().Single();
			// Only codons that name a class are compared, in order, with the button texts.
			List<Codon> items = AddInTree.GetCodons(WorkbenchSingleton.ToolBarPath).FindAll(c => c["class"] != "");
			Assert.Equal(items.Select(c => c["label"]), toolBar.Items.OfType<ToolStripButton>().Select(b => b.Text));
			foreach (Codon item in items)
				Assert.IsAssignableFrom<ICommand>(item.AddIn.CreateObject(item["class"]));
			Assert.Equal(DefaultPadPositions.Hidden, MainMenuPad.DefaultPosition);
			Assert.False(WorkbenchSingleton.Workbench.WorkbenchLayout.IsVisible(MainMenuPad));
		}

		[Theory]
		[InlineData(typeof(MainMenuCommand))]
		[InlineData(typeof(ProjectBrowseCommand))]
		[InlineData(typeof(WorkFlowCommand))]
		[InlineData(typeof(WorkFlowMapCommand))]
		public void CommandBringsTheMainMenuPadToFront(Type command)
		{
			((ICommand)Activator.CreateInstance(command)).Run();
			Assert.True(WorkbenchSingleton.Workbench.WorkbenchLayout.IsVisible(MainMenuPad));
		}

		[Fact]
		public void WindowCommandSelectsTheOpenWindowOfItsTitle()
		{
			// Two windows, so the test shows the command picks by title and not simply the first
			// window.
			TestWindow other = new TestWindow { Title = "欢迎" }, local = new TestWindow { Title = "本地目录管理" };
			WorkbenchSingleton.Workbench.WorkbenchWindowCollection.Add(other);
			WorkbenchSingleton.Workbench.WorkbenchWindowCollection.Add(local);
			new SWDTCommand().Run();
			Assert.True(local.Selected);
			Assert.False(other.Selected);
		}

		[Fact]
		public void ExitClosesTheWorkbench()
		{
			new ExitShareDevelopCommand().Run();
			Assert.True(WorkbenchSingleton.MainForm.IsDisposed);
		}

		[Fact]
		public void PersonInfoGoesToThePropertyPadsCommand()
		{
			PersonOptionService.UserInfo = new UserInfo { Name = "13800000001", Cname = "张三", department = "研发", resposibility = "工程师", UserRole = "local" };
			new PersionInfoProperty().Run();
			Assert.Equal(new[] { "登陆名", "姓名", "部门", "职务", "角色" }, ShareDevelopPropertyCommand.Shown.Select(p => p.Name));
			Assert.Equal(new object[] { "13800000001", "张三", "研发", "工程师", "local" }, ShareDevelopPropertyCommand.Shown.Select(p => p.Value));
			Assert.All(ShareDevelopPropertyCommand.Shown, p => Assert.Equal("用户信息", p.Category));
		}

		[Fact]
		public void StartCommandsSayWhichProgramIsMissing()
		{
			PersonOptionService.EvraroSoftPath = Root + "\\JsmSoft.exe";
			// The JT path is built under the config directory, Root\data, where no such program
			// exists.
			Assert.Equal(new[] { "找不到JT的路径:" + Root + "\\data\\JT\\bin\\JTCommunication.exe" }, Messages(new JTStartComannd().Run));
			Assert.Equal(new[] { "找不到JsmSoft的路径:" + Root + "\\JsmSoft.exe" }, Messages(new EVRAROSoftStartComannd().Run));
		}

		[Fact]
		public void UndoAndRedoWalkTheSharedHistory()
		{
			int value = 0;
			EvraroPropertyManage.UndoRedoManage.AddEdit("value 1", () => value = 0, () => value = 1);
			// Sets by hand the state the edit's redo action produces.
			value = 1;
			new UndoAddinPropertyCommand().Run();
			Assert.Equal(0, value);
			// With the history already undone, a second undo leaves the value at 0.
			new UndoAddinPropertyCommand().Run();
			Assert.Equal(0, value);
			new RedoAddinPropertyCommand().Run();
			Assert.Equal(1, value);
			// After the redo, "value 1" is back on the undo side and the redo side is empty.
			Assert.Equal(new[] { "可撤销：value 1\n可重做：" }, Messages(new UndoRedoManageAddinPropertyCommand().Run));
		}
	}
}
