using System.IO;
using System.Net;

namespace ICSharpCode.SharpDevelop
{
	public class AjaxServer
	{
		/// <summary>
		/// Downloads the address to the local file, creating its folder.
		/// </summary>
		public void DownloadFile(string localPath, string url)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(localPath));
			using (WebClient client = new WebClient()) {
				client.DownloadFile(url, localPath);
			}
		}
	}
}
