using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ICSharpCode.SharpDevelop.Login
{
	public class LoginRecordInfo
	{
		public string Name { get; set; }
		/// <summary>
		/// The password's MD5 text as the sign-in service stores it.
		/// </summary>
		public string Pwd { get; set; }
		public string CaldebexId { get; set; }
		public string CName { get; set; }
	}

	/// <summary>
	/// The saved logins, oldest first, in LoginRecord.xml under the data folder.
	/// </summary>
	public static class LoginRecordService
	{
		static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<LoginRecordInfo>));

		static string RecordFile {
			get { return PersonOptionService.configDirectory + "\\LoginRecord.xml"; }
		}

		public static List<LoginRecordInfo> ReadXml()
		{
			if (!File.Exists(RecordFile))
				return new List<LoginRecordInfo>();
			using (FileStream fs = File.OpenRead(RecordFile)) {
				return (List<LoginRecordInfo>)serializer.Deserialize(fs);
			}
		}

		/// <summary>
		/// Saves the login as the newest: an earlier record of the same name is replaced.
		/// </summary>
		public static void WriteXml(LoginRecordInfo info)
		{
			List<LoginRecordInfo> list = ReadXml();
			list.RemoveAll(l => l.Name == info.Name);
			list.Add(info);
			Directory.CreateDirectory(Path.GetDirectoryName(RecordFile));
			using (FileStream fs = File.Create(RecordFile)) {
				serializer.Serialize(fs, list);
			}
		}
	}
}
