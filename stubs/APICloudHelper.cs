// Stand-in for the cloud sign-in/data service client (APICloudManage.APICloudHelper) and its password change:
// each cloud class is a JSON array of records in <DataDirectory>\<class>.json, queried with the service's
// {"where":{"and":[{field:value}]}} equality filter.
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web.Security;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace APICloudManage
{
	public class APICloudHelper
	{
		/// <summary>
		/// The folder of the class files (setting APICloudDataDirectory); when it does not exist the service counts as unreachable.
		/// </summary>
		public static string DataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
			ConfigurationManager.AppSettings["APICloudDataDirectory"] ?? "clouddata");

		/// <summary>
		/// The matching records as a JSON array, or an error object when the service cannot be reached.
		/// </summary>
		public string QueryClassByFilter(string className, string filterJson)
		{
			if (!Directory.Exists(DataDirectory))
				return "{\"Error\":\"无法连接服务 " + DataDirectory.Replace("\\", "/") + "\"}";
			JArray records = ReadClass(className);
			JToken and = JObject.Parse(filterJson).SelectToken("where.and");
			var conditions = and == null ? new JProperty[0] : and.Children<JObject>().SelectMany(o => o.Properties()).ToArray();
			return new JArray(records.Where(r => conditions.All(c => r[c.Name] != null && r[c.Name].ToString() == c.Value.ToString())))
				.ToString(Formatting.None);
		}

		internal static string ClassFile(string className)
		{
			return Path.Combine(DataDirectory, className + ".json");
		}

		internal static JArray ReadClass(string className)
		{
			string file = ClassFile(className);
			return File.Exists(file) ? JArray.Parse(File.ReadAllText(file)) : new JArray();
		}
	}
}

namespace ICSharpCode.SharpDevelop
{
	/// <summary>
	/// Changes a cloud user's password in the stand-in's userinfo records, through its own dialog.
	/// </summary>
	public static class ChangePwdService
	{
		public static bool ChangePassWord()
		{
			using (Form form = new Form { Text = "修改密码", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent,
			       	ClientSize = new Size(300, 150), MaximizeBox = false, MinimizeBox = false }) {
				TextBox phone = AddRow(form, "手机号", 10, false);
				TextBox oldPwd = AddRow(form, "原密码", 40, true);
				TextBox newPwd = AddRow(form, "新密码", 70, true);
				Button ok = new Button { Text = "确定", Location = new Point(120, 110), DialogResult = DialogResult.OK };
				form.Controls.Add(ok);
				form.AcceptButton = ok;
				while (form.ShowDialog() == DialogResult.OK) {
					string message = ChangePassWord(phone.Text.Trim(), oldPwd.Text, newPwd.Text);
					if (message == "")
						return true;
					MessageBox.Show(message, "提示");
				}
				return false;
			}
		}

		/// <summary>
		/// "" when the password of the user with this phone was changed, else the reason.
		/// </summary>
		public static string ChangePassWord(string phone, string oldPassword, string newPassword)
		{
			if (newPassword == "")
				return "新密码不能为空";
			if (!Directory.Exists(APICloudManage.APICloudHelper.DataDirectory))
				return "无法连接网络";
			JArray users = APICloudManage.APICloudHelper.ReadClass("userinfo");
			JToken user = users.FirstOrDefault(u => (string)u["phone"] == phone);
			if (user == null)
				return "找不到该用户";
			if (!string.Equals((string)user["ValidPwd"], MD5(oldPassword), StringComparison.OrdinalIgnoreCase))
				return "原密码错误";
			user["ValidPwd"] = MD5(newPassword);
			File.WriteAllText(APICloudManage.APICloudHelper.ClassFile("userinfo"), users.ToString());
			return "";
		}

		static string MD5(string text)
		{
			return FormsAuthentication.HashPasswordForStoringInConfigFile(text, "MD5");
		}

		static TextBox AddRow(Form form, string label, int top, bool password)
		{
			form.Controls.Add(new Label { Text = label, Location = new Point(20, top + 3), AutoSize = true });
			TextBox box = new TextBox { Location = new Point(90, top), Width = 180, UseSystemPasswordChar = password };
			form.Controls.Add(box);
			return box;
		}
	}
}
