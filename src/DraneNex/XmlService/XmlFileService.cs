/*
 * Reads and writes whole XML files as UTF-8 text. Saving first creates a missing folder; a bare
 * file name has no folder part, so it is written relative to the current directory.
 */
using System.IO;
using System.Text;

namespace DraneNex.XmlService
{
	/// <summary>
	/// XML 文件读写(UTF-8)
	/// </summary>
	public static class XmlFileService
	{
		public static string ReadXmlFile(string path)
		{
			return File.ReadAllText(path,Encoding.UTF8);
		}
		
		/// <summary>
		/// 保存 XML 文本, 文件夹不存在时先创建
		/// </summary>
		public static void SaveXmlFile(string path,string xmlText)
		{
			string dir = Path.GetDirectoryName(path);
			if(!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
				Directory.CreateDirectory(dir);
			// Encoding.UTF8 puts a byte-order mark ahead of the text.
			File.WriteAllText(path,xmlText,Encoding.UTF8);
		}
	}
}
