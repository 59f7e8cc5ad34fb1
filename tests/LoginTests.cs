/*
 * Drives the login window LoginCaldebex through its private handlers and its LoginDefault method.
 * Each test checks which user PersonOptionService.UserInfo ends up holding, what
 * LoginRecordService saves, or the one message a refused login shows. Open shows a window and
 * keeps it, so Dispose can release and close that window's mutex M and dispose it after the test.
 * Type fills the name box and, when a password is given, the password box. Cloud-user tests that
 * expect a login first plant an empty file at the user's database path. Logins saved through
 * LoginRecordService are what later windows and LoginDefault read back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using APICloudManage;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Login;
using Xunit;

namespace ShareDevelop.Tests
{
	public class LoginTests : ProgramTest
	{
		/// <summary>
		/// Every window Open has shown, kept even when an assert fails before the test closes it,
		/// so Dispose still cleans each one up.
		/// </summary>
		readonly List<LoginCaldebex> windows = new List<LoginCaldebex>();

		LoginCaldebex Open()
		{
			LoginCaldebex login = new LoginCaldebex();
			windows.Add(login);
			login.Show();
			return login;
		}

		public override void Dispose()
		{
			// ReleaseMutex runs only for a window whose dialog ended OK, and always before Close;
			// a window whose M was set to null is skipped for both steps.
			foreach (LoginCaldebex login in windows) {
				if (login.M != null && login.DialogResult == DialogResult.OK)
					login.M.ReleaseMutex();
				if (login.M != null)
					login.M.Close();
				login.Dispose();
			}
			base.Dispose();
		}

		/// <summary>
		/// A null password leaves the password box untouched, which the missing-password case
		/// relies on. Otherwise the box's Enter handler runs first, as a real focus would, and only
		/// then is the text set.
		/// </summary>
		static void Type(LoginCaldebex login, string name, string password)
		{
			Get<ComboBox>(login, "comboBox1").Text = name;
			if (password != null) {
				Call(login, "txtPassword_Enter", null, null);
				Get<TextBox>(login, "textBox1").Text = password;
			}
		}

		/// <summary>The local database of a cloud user, so that the login does not fetch it.</summary>
		void HaveLocalDatabase(string caldebexId)
		{
			string db = new BindCaldebexUser().GetDBPath(caldebexId);
			// WriteAllText does not create folders, so the user's folder is made first; the
			// database file itself stays empty.
			Directory.CreateDirectory(Path.GetDirectoryName(db));
			File.WriteAllText(db, "");
		}

		[Fact]
		public void StartShowsThePasswordTabWithTheLocalAccount()
		{
			// On start the password panel sits inside panelLoginIn, and the name box already holds
			// the local account.
			LoginCaldebex login = Open();
			Assert.True(Get<Panel>(login, "panelLoginIn").Controls.Contains(Get<Panel>(login, "panelPassword")));
			Assert.Equal("Admin", Get<ComboBox>(login, "comboBox1").Text);
		}

		[Fact]
		public void LocalAccountLogsInByTheLinkOrByItsName()
		{
			LoginCaldebex login = Open();
			// The link logs in the local account with an empty CaldebexId and the local role,
			// without any password.
			Call(login, "lnkNoPassword_LinkClicked", null, null);
			Assert.Equal(DialogResult.OK, login.DialogResult);
			Assert.Equal("Admin", PersonOptionService.UserInfo.Name);
			Assert.Equal("本地公共账号", PersonOptionService.UserInfo.Cname);
			Assert.Equal("", PersonOptionService.UserInfo.CaldebexId);
			Assert.Equal("local", PersonOptionService.UserInfo.UserRole);
			// The first window's mutex is released, closed and cleared here, so Dispose skips it
			// for this window.
			login.M.ReleaseMutex();
			login.M.Close();
			login.M = null;

			login = Open();
			// Typing the local account's name with no password is enough for the login button.
			Type(login, "Admin", null);
			Call(login, "btnLogin_Click", null, null);
			Assert.Equal(DialogResult.OK, login.DialogResult);
		}

		[Fact]
		public void RightPasswordLogsInTheCloudUserAndSavesTheLogin()
		{
			HaveLocalDatabase("u1");
			LoginCaldebex login = Open();
			Type(login, "13800000001", "123456");
			Call(login, "btnLogin_Click", null, null);
			Assert.Equal(DialogResult.OK, login.DialogResult);
			Assert.Equal("u1", PersonOptionService.UserInfo.CaldebexId);
			Assert.Equal("13800000001", PersonOptionService.UserInfo.Name);
			Assert.Equal("张三", PersonOptionService.UserInfo.Cname);
			Assert.Equal("f", PersonOptionService.UserInfo.UserFunction);
			// The saved record holds the password not as typed but as the string asserted next,
			// together with the cloud user's id.
			LoginRecordInfo saved = LoginRecordService.ReadXml().Find(r => r.Name == "13800000001");
			Assert.Equal("E10ADC3949BA59ABBE56E057F20F883E", saved.Pwd);
			Assert.Equal("u1", saved.CaldebexId);
		}

		[Fact]
		public void CloudUserLogsInEvenWhenItsDatabaseCannotBeFetched()
		{
			new DorneFen.PubData();
			// The web service is pointed at a local port where nothing listens, so fetching the
			// user's database fails. PumpUntil keeps the message loop running until the login
			// still ends OK, and no backup file is left in the user's folder.
			DorneFen.PubData.CaldebexWebService.Url = "http://127.0.0.1:1/CaldebexMngService.asmx";
			LoginCaldebex login = Open();
			Type(login, "13800000001", "123456");
			Call(login, "btnLogin_Click", null, null);
			PumpUntil(() => login.DialogResult == DialogResult.OK);
			Assert.False(File.Exists(Root + "/localdata/u1/u1bak.db"));
		}

		[Theory]
		[InlineData("", "123456", "用户名不能为空！")]
		[InlineData("12345", "123456", "手机号格式不对，请重新输入！")]
		[InlineData("13800000001", null, "请输入密码")]
		[InlineData("13800000009", "123456", "找不到该用户")]
		[InlineData("13800000002", "123456", "密码无效，请查看手机端是否开启PC端密码验证或使用手机扫码登录")]
		[InlineData("13800000001", "654321", "密码错误")]
		public void RefusedPasswordLoginSaysWhy(string name, string password, string message)
		{
			LoginCaldebex login = Open();
			Type(login, name, password);
			// Messages gathers every box shown during the click; each case expects exactly its one
			// message and a result other than OK. Cases in order: empty name, malformed phone
			// number, no password, unknown user, a user whose password login is refused, wrong
			// password.
			Assert.Equal(new[] { message }, Messages(() => Call(login, "btnLogin_Click", null, null)));
			Assert.NotEqual(DialogResult.OK, login.DialogResult);
		}

		[Fact]
		public void UnreachableServiceLetsOnlyASavedPhoneIn()
		{
			HaveLocalDatabase("u1");
			LoginRecordService.WriteXml(new LoginRecordInfo { Name = "13800000001", Pwd = "E10ADC3949BA59ABBE56E057F20F883E", CaldebexId = "u1", CName = "张三" });
			// With APICloudHelper.DataDirectory deleted the service cannot be reached. A phone
			// with no saved login is then refused, while the saved one logs in with the id and
			// name from its record.
			Directory.Delete(APICloudHelper.DataDirectory, true);

			LoginCaldebex login = Open();
			Type(login, "13800000003", "123456");
			Assert.Equal(new[] { "无法连接网络" }, Messages(() => Call(login, "btnLogin_Click", null, null)));

			login = Open();
			Type(login, "13800000001", "123456");
			Call(login, "btnLogin_Click", null, null);
			Assert.Equal(DialogResult.OK, login.DialogResult);
			Assert.Equal("u1", PersonOptionService.UserInfo.CaldebexId);
			Assert.Equal("张三", PersonOptionService.UserInfo.Cname);
		}

		[Fact]
		public void QrCodeLogsInOnceThePhoneHasValidatedItsCode()
		{
			HaveLocalDatabase("u1");
			LoginCaldebex login = Open();
			// The QR button shows a code picture and starts timerTwoCode; a tick before any
			// validation counts one check in times and leaves timerLogin off.
			Call(login, "btnTwoCodeLogin_Click", null, null);
			Image code = Get<PictureBox>(login, "pictureTwoCode").BackgroundImage;
			Assert.NotNull(code);
			Assert.True(Get<Timer>(login, "timerTwoCode").Enabled);

			Call(login, "timerTwoCode_Tick", null, null);
			Assert.Equal(1, Get<int>(login, "times"));
			Assert.False(Get<Timer>(login, "timerLogin").Enabled);

			// Refresh draws a new picture and validCode. Writing a loginValidInfo row for that
			// code and user u1 makes the next tick announce success and log the user in once
			// messages are pumped.
			Call(login, "btnRefresh_Click", null, null);
			string validCode = Get<string>(login, "validCode");
			Assert.NotSame(code, Get<PictureBox>(login, "pictureTwoCode").BackgroundImage);
			WriteCloud("loginValidInfo", "[{\"validCode\":\"" + validCode + "\",\"user_ID\":\"u1\"}]");
			Call(login, "timerTwoCode_Tick", null, null);
			Assert.Equal("验证成功，正在登录...", Get<Label>(login, "lblTipTwocode").Text);
			PumpUntil(() => login.DialogResult == DialogResult.OK);
			Assert.Equal("u1", PersonOptionService.UserInfo.CaldebexId);
			Assert.Equal("13800000001", PersonOptionService.UserInfo.Name);
		}

		[Fact]
		public void QrCodeTimesOutAfterSixtyChecks()
		{
			LoginCaldebex login = Open();
			Call(login, "btnTwoCodeLogin_Click", null, null);
			// i runs from 0 to 61, which is 62 ticks, past the sixty checks. The code expires, the
			// timeout tip shows and the picture is cleared.
			for (int i = 0; i <= 61; i++)
				Call(login, "timerTwoCode_Tick", null, null);
			Assert.Equal("验证超时，请刷新", Get<Label>(login, "lblTipTwocode").Text);
			Assert.Null(Get<PictureBox>(login, "pictureTwoCode").BackgroundImage);
		}

		[Fact]
		public void SavedLoginsFillTheNameListWithTheNewestSelected()
		{
			// The first name is saved twice, yet the list holds the local account and then each
			// saved name once, oldest first; the most recent is selected.
			LoginRecordService.WriteXml(new LoginRecordInfo { Name = "13800000001" });
			LoginRecordService.WriteXml(new LoginRecordInfo { Name = "13800000002" });
			LoginRecordService.WriteXml(new LoginRecordInfo { Name = "13800000001" });
			ComboBox names = Get<ComboBox>(Open(), "comboBox1");
			Assert.Equal(new object[] { "Admin", "13800000002", "13800000001" }, names.Items.Cast<object>());
			Assert.Equal("13800000001", names.Text);
		}

		[Fact]
		public void LoginDefaultLogsInTheLastSavedUserWithoutTheWindow()
		{
			// With no saved login, LoginDefault returns an empty string and logs in the local
			// account; a saved login with a matching password logs in that cloud user instead.
			Assert.Equal("", LoginDefault());
			Assert.Equal("Admin", PersonOptionService.UserInfo.Name);

			LoginRecordService.WriteXml(new LoginRecordInfo { Name = "13800000001", Pwd = "E10ADC3949BA59ABBE56E057F20F883E" });
			Assert.Equal("", LoginDefault());
			Assert.Equal("u1", PersonOptionService.UserInfo.CaldebexId);

			LoginRecordService.WriteXml(new LoginRecordInfo { Name = "13800000001", Pwd = "0" });
			// A saved password of "0" is refused with a message, and so is a name the service does
			// not know.
			Assert.Equal("密码无效，请重新登录验证身份信息", LoginDefault());
			// A refused login leaves the user free to log in again.
			LoginRecordService.WriteXml(new LoginRecordInfo { Name = "13800000001", Pwd = "E10ADC3949BA59ABBE56E057F20F883E" });
			Assert.Equal("", LoginDefault());

			LoginRecordService.WriteXml(new LoginRecordInfo { Name = "13800000009", Pwd = "0" });
			Assert.Equal("找不到该用户", LoginDefault());
		}

		/// <summary>
		/// Builds a window without showing it or keeping it in windows. Dispose never sees it, so
		/// on success (empty result) the mutex is released and closed here.
		/// </summary>
		string LoginDefault()
		{
			LoginCaldebex login = new LoginCaldebex();
			string result = login.LoginDefault();
			if (result == "") {
				login.M.ReleaseMutex();
				login.M.Close();
			}
			login.Dispose();
			return result;
		}
	}
}
