/*
 * Moves mind-map files between local disk and the web service in base64 chunks of at most
 * 1,024,000 bytes, and records shared maps in a server table. Downloads first delete whatever is
 * at the target path, which is a "bak" sibling of the local file or the given path itself, then
 * rebuild it chunk by chunk. Uploads send a "tmp" copy of the local file and delete it afterwards.
 * Progress goes out through ref counters rather than controls: total is set to the file length and
 * current grows by each chunk's byte count.
 */
using System;
using System.IO;
using System.Data;
namespace DorneFen
{
    public class MindSyncService
    {
        /// <summary>
        /// 解决方案名称
        /// </summary>
        private string mslnName = "Torlaromsln.xml";
        /// <summary>
        /// Server resource directory, derived once by DownloadResourceFile and then reused for the
        /// life of the instance.
        /// </summary>
        private string targetServerDir = "";
        public MindSyncService()
        { }

        /// <summary>
        /// 得到本地思维导图备份文件路径
        /// 比如本地文件 d:\MindMap\Test.xml
        /// 备份文件路径为 d:\MindMap\Testbak.xml
        /// </summary>
        /// <param name="localPath">本地思维导图文件路径</param>
        /// <returns>本地思维导图文件备份文件路径</returns>
        public string GetMindMapBak(string localPath)
        {
            //取文件扩展名
            string fileType = localPath.Substring(localPath.LastIndexOf("."));
            // Replace swaps every occurrence of the extension text, not only the last one, and a
            // path with no dot makes Substring throw because LastIndexOf returns -1.
            return localPath.Replace(fileType, "bak" + fileType);
        }
        /// <summary>
        /// 从服务器文件下载到本地备份文件
        /// </summary>
        /// <param name="localPath">本地文件</param>
        /// <param name="serverPath">服务器文件</param>
        /// <returns>返回本地文件应该更新文件名(以前的文件名＋bak)</returns>
        public string DownloadSolution(string userID, string localPath, string serverPath)
        {
            long current = 0, total = 0;
            return DownloadSolution(userID, localPath, serverPath, ref current, ref total);
        }
        /// <summary>
        /// 从服务器文件下载到本地备份文件
        /// </summary>
        /// <param name="localPath">本地文件</param>
        /// <param name="serverPath">服务器文件</param>
        /// <returns>返回本地文件应该更新文件名(以前的文件名＋bak)</returns>
        public string DownloadSolution(string userID, string localPath, string serverPath, ref long current, ref long total)
        {
            // Built with Path.ChangeExtension rather than GetMindMapBak's string Replace; for a
            // normal path such as d:\MindMap\Test.xml both give d:\MindMap\Testbak.xml.
            string bakPath = Path.ChangeExtension(localPath, null) + "bak" + Path.GetExtension(localPath);
            if (System.IO.File.Exists(bakPath))
            {//文件存在先删除
                System.IO.File.Delete(bakPath);
            }
            // current is added to, not reset, so pass zero unless accumulating over several files;
            // total is overwritten with this file's length.
            this.DownOneFile(serverPath, bakPath, ref current, ref total);
            return bakPath;
        }
        /// <summary>
        /// 从服务器上下载一个文件
        /// </summary>
        public string DownloadMindMap(string localPath, string serverPath, ref long current, ref long total)
        {
            string bakPath = GetMindMapBak(localPath);
            if (File.Exists(bakPath))
            {//文件存在先删除
                File.Delete(bakPath);
            }
            this.DownOneFile(serverPath, bakPath, ref current, ref total);
            return bakPath;
        }
        /// <summary>
        /// 从服务器上下载一个文件
        /// </summary>
        public string DownloadFile(string localPath, string serverPath, ref long current, ref long total)
        {
            // Unlike the other downloads, the server file replaces localPath itself, which is
            // deleted first.
            string bakPath = localPath;
            if (File.Exists(bakPath))
            {//文件存在先删除
                File.Delete(bakPath);
            }
            this.DownOneFile(serverPath, bakPath, ref current, ref total);
            return bakPath;
        }
        /// <summary>
        /// 下载服务器上资源文件
        /// </summary>
        public void DownloadResourceFile(string file, string dir)
        {
            if (targetServerDir == "")
            {
                string sevDir = PubData.CaldebexWebService.GetMindShareDirectory();
                // The share directory path becomes the resource directory by swapping
                // AJAX\MindShare for Share\files.
                targetServerDir = sevDir.Replace("AJAX\\MindShare", "Share\\files");
            }
            //源文件
            string sourceFile = file;
            //转换后的路径
            string targetFile = file.Replace(dir, targetServerDir);
            //如果转换后的文件存在，则进行下载并覆盖
            if (PubData.CaldebexWebService.isFile(targetFile))
            {
                // The local file under dir maps to the same relative place on the server, e.g.
                // c:\res\img\a.png with dir c:\res becomes the server directory plus \img\a.png;
                // DownloadFile then overwrites the local file with that server copy.
                long current = 0;
                long total = 0;
                this.DownloadFile(sourceFile, targetFile, ref current, ref total);
            }
        }
        /// <summary>
        /// 开始分享思维导图
        /// </summary>
        public bool ShareMindMap(string guid, string name, string description, string type, string hash, string tagList, string creator)
        {
            bool rslt = false;
            // Looks up an existing share by GUID; the result comes back in a DataSet table named
            // SQL, and any row there means the map was shared before.
            DataSet ds = PubData.CaldebexWebService.GetDataInfo("EvraroShareMap", "GUID", guid, "id");
            long id;
            if (ds != null && ds.Tables["SQL"] != null && ds.Tables["SQL"].Rows.Count > 0)
            {//已经存在进行更新
                // Column names and values are parallel arrays matched by position; the timestamp
                // is DateTime.Now formatted by the current culture, and success means a returned
                // id above zero.
                id = PubData.CaldebexWebService.UpdateDataInfo(new string[] { "Name", "Description", "Type", "Hash", "TagList", "Creator", "ModifyTime" }, new string[] { name, description, type, hash, tagList, creator, DateTime.Now.ToString() }, "EvraroShareMap", "GUID", guid);
                if (id > 0)
                    rslt = true;
            }
            else//第一次分享
            {
                // A first share also writes the GUID and sets CreateTime instead of ModifyTime.
                id = PubData.CaldebexWebService.AddDataInfo(new string[] { "GUID", "Name", "Description", "Type", "Hash", "TagList", "Creator", "CreateTime" }, new string[] { guid, name, description, type, hash, tagList, creator, DateTime.Now.ToString() }, "EvraroShareMap", "id");
                if (id > 0)
                    rslt = true;
            }
            return rslt;
        }
        public void UploadMindSolution(string userID, string localPath, ref long current, ref long total)
        {
            // An empty solution path from the server means nothing is uploaded.
            string serverLnPath = PubData.CaldebexWebService.GetMindFileSolutionPath(userID);
            if (File.Exists(localPath) && (serverLnPath != ""))
            {
                // Sends a tmp copy, e.g. d:\m\sol.xml is copied to d:\m\soltmp.xml, so the
                // transfer reads a separate file; File.Copy throws on an existing target, hence
                // the delete.
                string tmpPath = Path.ChangeExtension(localPath, null) + "tmp" + Path.GetExtension(localPath);
                if (File.Exists(tmpPath))
                {
                    File.Delete(tmpPath);
                }
                File.Copy(localPath, tmpPath);
                // The server path is split into directory and file name because sendFiles takes
                // them separately and rejoins them with a backslash.
                string serverPath = Path.GetDirectoryName(serverLnPath);
                string serverSolution = Path.GetFileName(serverLnPath);
                this.sendFiles(tmpPath, serverPath, serverSolution, ref current, ref total);
                //删除临时文件
                if (File.Exists(tmpPath))
                {
                    File.Delete(tmpPath);
                }
            }
        }
        /// <summary>
        /// 上传文件到服务器
        /// </summary>
        /// <param name="localPath">本地文件路径</param>
        /// <param name="targetServerPath">目的服务器路径＝目标路径\文件名</param>
        public void UploadMindMap(string localPath, string targetServerPath)
        {
            long current = 0;
            long total = 0;
            UploadMindMap(localPath, targetServerPath, ref current, ref total);
        }
        /// <summary>
        /// 上传文件到服务器
        /// </summary>
        /// <param name="localPath">本地文件路径</param>
        /// <param name="targetServerPath">目的服务器路径＝目标路径\文件名</param>
        public void UploadMindMap(string localPath, string targetServerPath, ref long current, ref long total)
        {
            if (File.Exists(localPath) && (targetServerPath != ""))
            {
                string fileType = localPath.Substring(localPath.LastIndexOf("."));
                // Uses the same extension Replace as GetMindMapBak, so the every-occurrence rule
                // and the need for a dot apply here too.
                string tmpPath = localPath.Replace(fileType, "tmp" + fileType);
                if (File.Exists(tmpPath))
                {
                    File.Delete(tmpPath);
                }
                File.Copy(localPath, tmpPath);
                string serverPath = Path.GetDirectoryName(targetServerPath);
                string serverSolution = Path.GetFileName(targetServerPath);
                // The deletion below runs only if sendFiles returns normally.
                this.sendFiles(tmpPath, serverPath, serverSolution, ref current, ref total);
                //删除临时文件
                if (File.Exists(tmpPath))
                {
                    File.Delete(tmpPath);
                }
            }
        }
        public void DeleteLocalFile(string localPath)
        {
            if (System.IO.File.Exists(localPath))
            {//释放文件锁定
                // If another handle holds the file with an incompatible share mode, this
                // constructor throws IOException and nothing is deleted.
                System.IO.FileStream fs = new System.IO.FileStream(localPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                using (fs)
                {
                    fs.Flush();
                    fs.Close();
                }
                System.IO.File.Delete(localPath);
            }
        }
        /// <summary>
        /// 向服务器传输某个文件
        /// </summary>
        /// <param name="filePath">要发送的文件</param>
        /// <param name="targetPath">要传的目录 为空则是源文件目录</param>
        /// <param name="targetName">要传的文件名 为空则是源文件名 </param>
        private void sendFiles(string filePath, string targetPath, string targetName, ref long current, ref long total)
        {
            long maxLength = 1024000;//1Mb
            // A separator is added only to paths longer than three characters, so a drive root
            // such as d:\ keeps a single backslash.
            if (targetPath.Length > 3)
            {
                targetPath += "\\";
            }
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            int startIndex = 0;
            long size = fs.Length;
            // total receives the file length before any chunk is sent; current is only ever added
            // to.
            total = size;
            string fileName = targetName;
            if (targetName == "")
            {
                fileName = (filePath.Split('\\'))[(filePath.Split('\\')).Length - 1];
            }
            //计数器
            int i = 0;
            //循环传文件
            try
            {
                // A 2,500,000-byte file is sent as chunks 0, 1 and 2 of 1,024,000, 1,024,000 and
                // 452,000 bytes, raising current by 2,500,000 in all; an empty file sends nothing.
                while (fs.Length != fs.Position)
                {
                    if (fs.Length - startIndex > maxLength)
                    {
                        byte[] fileByte = new byte[maxLength];
                        int readSize = fs.Read(fileByte, 0, (int)maxLength);
                        startIndex = startIndex + readSize;
                        string strFile = System.Convert.ToBase64String(fileByte);
                        PubData.CaldebexWebService.ReceiveString(strFile, i, targetPath + fileName);
                        current = current + readSize;
                    }
                    else
                    {
                        // In the final chunk startIndex is not advanced; the loop still ends
                        // because the stream position reaches the length.
                        byte[] fileByte = new byte[fs.Length - startIndex];
                        int read_size = fs.Read(fileByte, 0, System.Convert.ToInt32(fs.Length) - startIndex);
                        string strFile = System.Convert.ToBase64String(fileByte);
                        PubData.CaldebexWebService.ReceiveString(strFile, i, targetPath + fileName);
                        current = current + read_size;
                    }
                    i = i + 1;
                }
            }
            finally
            {
                fs.Close();
            }
        }
        private void DownOneFile(string RemotePath, string Localpath, ref long current, ref long total)
        {
            long Filelength = PubData.CaldebexWebService.GetFileLength(RemotePath);
            int Readlength = 1024000;//1M

            // Index of the last chunk: 2,500,000 bytes gives end = 2 (three chunks), 500,000 gives
            // end = 0 (one). Convert.ToInt32 throws OverflowException above Int32.MaxValue bytes.
            int end = Convert.ToInt32(Filelength) / Readlength;
            // Localpath must contain a backslash, or Substring receives -1 and throws.
            string dir = Localpath.Substring(0,Localpath.LastIndexOf("\\"));
            if (!System.IO.Directory.Exists(dir))
                System.IO.Directory.CreateDirectory(dir);
            total = Filelength;
            try
            {
                for (int i = 0; i <= end; i++)
                {
                    if (i == 0)
                    {
                        // Chunk 0 uses FileMode.Create to truncate any earlier file and requests a
                        // full chunk but writes only Readpoint bytes, so a file shorter than one
                        // chunk is written at its exact length.
                        int Readpoint = (i == end) ? Convert.ToInt32(Filelength) : Readlength;
                        using (System.IO.FileStream fs = new System.IO.FileStream(Localpath, System.IO.FileMode.Create))
                        {
                            string file = PubData.CaldebexWebService.downfile(RemotePath, Readlength, 0, Readlength);

                            byte[] readByte = Convert.FromBase64String(file);

                            fs.Write(readByte, 0, Readpoint);
                            fs.Close();
                        }
                        current = current + Readpoint;
                    }
                    else
                    {
                        // The last chunk writes the remainder, 2,500,000 % 1,024,000 = 452,000 in
                        // the example, appended after earlier chunks, so current ends 2,500,000
                        // higher.
                        int Readpoint = (i == end) ? Convert.ToInt32(Filelength) % Readlength : Readlength;
                        using (System.IO.FileStream fs = new System.IO.FileStream(Localpath, System.IO.FileMode.Append))
                        {
                            string file = PubData.CaldebexWebService.downfile(RemotePath, Readpoint, i, Readlength);

                            byte[] readByte = Convert.FromBase64String(file);

                            fs.Write(readByte, 0, Readpoint);
                            fs.Close();
                        }
                        current = current + Readpoint;
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                // Rethrown unchanged, like any other exception; chunks already written remain in
                // the local file and in current.
                throw;
            }
            return;

        }
    }
}
