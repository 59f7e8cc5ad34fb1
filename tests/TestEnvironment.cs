using System;
using System.Collections.Generic;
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
