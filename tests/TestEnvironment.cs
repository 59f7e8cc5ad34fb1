using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APICloudManage;
using ICSharpCode.SharpDevelop;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShareDevelop.Tests
{
	/// <summary>
	/// A fresh program folder per test, set up as Program.Main sets it up, with the sign-in stand-in's data in it.
	/// </summary>
	public abstract class ProgramTest : IDisposable
	{
		protected readonly string Root = Path.Combine(Path.GetTempPath(), "sdtest-" + Guid.NewGuid().ToString("N"));

		protected ProgramTest()
		{
			Directory.CreateDirectory(Path.Combine(Root, "clouddata"));
			PersonOptionService.configDirectory = Root + "\\data";
			PersonOptionService.UserInfo = new UserInfo { Mac = GetMachineInfoClass.MAC };
			APICloudHelper.DataDirectory = Path.Combine(Root, "clouddata");
			WriteCloud("userinfo", @"[
				{""user_ID"":""u1"",""phone"":""13800000001"",""name"":""张三"",""function"":""f"",""ValidActive"":""1"",""ValidPwd"":""E10ADC3949BA59ABBE56E057F20F883E""},
				{""user_ID"":""u2"",""phone"":""13800000002"",""name"":""李四"",""ValidActive"":""0"",""ValidPwd"":""E10ADC3949BA59ABBE56E057F20F883E""}]");
			WriteCloud("loginValidInfo", "[]");
		}

		protected void WriteCloud(string className, string json)
		{
			File.WriteAllText(Path.Combine(Root, "clouddata", className + ".json"), json);
		}

		public virtual void Dispose()
		{
			try {
				Directory.Delete(Root, true);
			} catch (IOException) {
			}
		}

		/// <summary>
		/// Runs the action; each message box it shows is closed at once, and its text returned.
		/// </summary>
		protected static List<string> Messages(Action action)
		{
			List<string> texts = new List<string>();
			using (Timer timer = new Timer { Interval = 50 }) {
				timer.Tick += delegate {
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) {
						texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
						box.DialogResult = DialogResult.OK;
					}
				};
				timer.Start();
				action();
			}
			return texts;
		}

		/// <summary>
		/// Runs the action; each common dialog it shows is answered and confirmed: a colour dialog with the colour, an open
		/// or save dialog with the file's full path.
		/// </summary>
		protected static void Answer(Action action, object answer)
		{
			HashSet<Form> answered = new HashSet<Form>();
			using (Timer timer = new Timer { Interval = 50 }) {
				timer.Tick += delegate {
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible && answered.Add(f)).ToList()) {
						object dialog = Field(form, "owner");
						if (dialog is ColorDialog) {
							((ColorDialog)dialog).Color = (Color)answer;
							form.DialogResult = DialogResult.OK;
						} else {
							((ComboBox)Field(dialog, "fileNameComboBox")).Text = (string)answer;
							typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
						}
					}
				};
				timer.Start();
				// Mono's file dialog opens in the folder it used last, saved in the user's settings, and refuses a file while
				// that folder is gone; and it can hang on closing while it still makes thumbnails of the pictures it shows: it
				// opens in an empty folder.
				string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sdtest-dialog")).FullName;
				typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", folder });
				action();
			}
		}

		/// <summary>The field, declared on the object's type or on one of its base types.</summary>
		static object Field(object target, string name)
		{
			for (Type t = target.GetType(); ; t = t.BaseType) {
				FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (field != null)
					return field.GetValue(target);
			}
		}

		protected static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
		}

		protected static T Get<T>(object target, string field)
		{
			return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
		}

		/// <summary>
		/// Lets the window's timers and events run until the condition holds.
		/// </summary>
		protected static void PumpUntil(Func<bool> condition, int seconds = 20)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!condition() && DateTime.Now < end) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.True(condition());
		}
	}
}
