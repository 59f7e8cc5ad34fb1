/*
 * Keeps one user's local database file in step with a cloud directory, using the shared web
 * service proxy held in PubData. Upload copies the file to a "bak" sibling and streams that copy
 * to the service in base64 chunks of at most 1,024,000 bytes. Download clears the same sibling
 * path and rebuilds it chunk by chunk from the cloud copy, if one exists. Both derive the cloud
 * name from rootHash plus the user ID, and both can drive a progress bar and label, pumping
 * Windows messages between chunks.
 */
using System;
using System.IO;
namespace DorneFen
{
    public class EvraroMindSyncManage
    {
        /// <summary>
        /// Prefix joined to the user ID to form the cloud file name; Upload and
        /// getCloudHashFilePath must build it the same way for a download to find an upload.
        /// </summary>
        private string rootHash = "jsdt";
        public EvraroMindSyncManage()
        { }

        /// <summary>
        /// 得到云端同步文件
        /// </summary>
        public string getCloudHashFilePath(string userID)
        {
            string hashFile = rootHash + userID;
            bool exists = PubData.CaldebexWebService.CheckCloudFileExist(hashFile);
            if (exists)
            {
                string cloudDir = PubData.CaldebexWebService.GetCloudFileDirectory(hashFile);
                string fileType = ".db";
                return System.IO.Path.Combine(cloudDir, hashFile + fileType);
            }
            return "";
        }
        /// <summary>
        /// 将本地数据库
        /// 上传到云端共享目录，待其他机器同步更新
        /// </summary>
        public void Upload(string userID, string dbPath, System.Windows.Forms.ProgressBar progressBar, System.Windows.Forms.Label lblProcess)
        {
            string hashFile = rootHash + userID;
            if (System.IO.File.Exists(dbPath))
            {
                //先复制到临时文件
                string tmppath = System.IO.Path.ChangeExtension(dbPath, null) + "bak" + System.IO.Path.GetExtension(dbPath);
                // The temp path inserts "bak" before the extension, e.g. d:\data\mind.db becomes
                // d:\data\mindbak.db, the same path Download writes to; File.Copy throws if the
                // target exists, hence the delete.
                if (System.IO.File.Exists(tmppath))
                {//文件存在先删除
                    System.IO.File.Delete(tmppath);
                }
                System.IO.File.Copy(dbPath, tmppath);
                //生成文件扩展名
                string fileType = System.IO.Path.GetExtension(tmppath);
                // The cloud name takes the local extension, while getCloudHashFilePath looks only
                // for a .db name, so a round trip matches only when dbPath ends in .db.
                string cloudDir = PubData.CaldebexWebService.GetCloudFileDirectory(hashFile);
                sendFiles(tmppath, cloudDir, hashFile + fileType, progressBar, lblProcess);
                if (System.IO.File.Exists(tmppath))
                {//文件存在先删除
                    System.IO.File.Delete(tmppath);
                }
            }
        }
        /// <summary>
        /// 从云端下载同步文件到本地临时文件
        /// </summary>
        public void Download(string userID, string dbPath, System.Windows.Forms.ProgressBar progressBar, System.Windows.Forms.Label lblProcess)
        {
            string localTmpPath = System.IO.Path.ChangeExtension(dbPath, null) + "bak" + System.IO.Path.GetExtension(dbPath);
            if (System.IO.File.Exists(localTmpPath))
            {
                System.IO.File.Delete(localTmpPath);
            }
            string cloudUpdatedHashFile = this.getCloudHashFilePath(userID);
            if (cloudUpdatedHashFile != "")
            {
                DownOneFile(cloudUpdatedHashFile, localTmpPath, progressBar, lblProcess);
            }
        }
        /// <summary>
        /// 传送文件到WEBSERVICE
        /// </summary>
        /// <param name="filePath">要发送的文件</param>
        /// <param name="targetPath">要传的目录 为空则是源文件目录</param>
        /// <param name="targetName">要传的文件名 为空则是源文件名 </param>
        private void sendFiles(string filePath, string targetPath, string targetName, System.Windows.Forms.ProgressBar progressBar, System.Windows.Forms.Label lblProcess)
        {
            long maxLength = 1024000;//1Mb
            // A separator is appended only to paths longer than three characters, so a drive root
            // such as d:\ is not given a second backslash.
            if (targetPath.Length > 3)
            {
                targetPath += "\\";
            }
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            int startIndex = 0;
            long size = fs.Length;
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
                // Each pass sends one chunk with its zero-based ordinal i and the same target
                // path; a 2,500,000-byte file goes as 1,024,000, 1,024,000 and 452,000 bytes with
                // i = 0, 1, 2. An empty file sends nothing, so the division by size below never
                // runs with size zero.
                while (fs.Length != fs.Position)
                {
                    if (fs.Length - startIndex > maxLength)
                    {
                        byte[] fileByte = new byte[maxLength];
                        int readSize = fs.Read(fileByte, 0, (int)maxLength);
                        startIndex = startIndex + readSize;
                        string strFile = System.Convert.ToBase64String(fileByte);
                        PubData.CaldebexWebService.ReceiveString(strFile, i, targetPath + fileName);
                    }
                    else
                    {
                        byte[] fileByte = new byte[fs.Length - startIndex];
                        int read_size = fs.Read(fileByte, 0, System.Convert.ToInt32(fs.Length) - startIndex);
                        startIndex = startIndex + read_size;
                        string strFile = System.Convert.ToBase64String(fileByte);
                        PubData.CaldebexWebService.ReceiveString(strFile, i, targetPath + fileName);
                    }
                    i = i + 1;
                    if (progressBar != null)
                    {
                        // Percentage of bytes read so far; lblProcess is dereferenced here, so it
                        // must be non-null whenever progressBar is.
                        progressBar.Value = (int)((startIndex * 100.0) / size);
                        lblProcess.Text = "进度：" + progressBar.Value + "/100";
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            finally
            {
                fs.Close();
            }
        }
        private void DownOneFile(string RemotePath, string Localpath, System.Windows.Forms.ProgressBar progressBar, System.Windows.Forms.Label lblProcess)
        {
            long Filelength = PubData.CaldebexWebService.GetFileLength(RemotePath);
            int Readlength = 1024000;//1M

            // Index of the last chunk: a 2,500,000-byte file gives end = 2 and three chunks, a
            // 500,000-byte file gives end = 0 and one. Convert.ToInt32 throws OverflowException
            // for lengths above Int32.MaxValue.
            int end = Convert.ToInt32(Filelength) / Readlength;
            // Localpath must contain a backslash; otherwise LastIndexOf returns -1 and Substring
            // throws.
            string dir = Localpath.Substring(0, Localpath.LastIndexOf("\\"));
            if (!System.IO.Directory.Exists(dir))
                System.IO.Directory.CreateDirectory(dir);
            try
            {
                for (int i = 0; i <= end; i++)
                {
                    if (progressBar != null)
                    {
                        // Progress is set before each chunk, so it reads 100 when the last chunk
                        // starts; with end = 0 it goes straight to 100.
                        progressBar.Value = end > 0 ? (int)((i * 100.0) / end) : 100;
                        lblProcess.Text = "进度：" + progressBar.Value + "/100";
                        System.Windows.Forms.Application.DoEvents();
                    }
                    if (i == 0)
                    {
                        // Chunk 0 opens with FileMode.Create, truncating any earlier file, and
                        // always requests a full chunk but writes only Readpoint bytes, so a file
                        // shorter than one chunk is written at its exact length.
                        int Readpoint = (i == end) ? Convert.ToInt32(Filelength) : Readlength;
                        using (System.IO.FileStream fs = new System.IO.FileStream(Localpath, System.IO.FileMode.Create))
                        {
                            string file = PubData.CaldebexWebService.downfile(RemotePath, Readlength, 0, Readlength);

                            byte[] readByte = Convert.FromBase64String(file);

                            fs.Write(readByte, 0, Readpoint);
                            fs.Close();
                        }
                    }
                    else
                    {
                        // The last chunk writes only the remainder, e.g. 2,500,000 % 1,024,000 =
                        // 452,000, appended after what chunk 0 created.
                        int Readpoint = (i == end) ? Convert.ToInt32(Filelength) % Readlength : Readlength;
                        using (System.IO.FileStream fs = new System.IO.FileStream(Localpath, System.IO.FileMode.Append))
                        {
                            string file = PubData.CaldebexWebService.downfile(RemotePath, Readpoint, i, Readlength);

                            byte[] readByte = Convert.FromBase64String(file);

                            fs.Write(readByte, 0, Readpoint);
                            fs.Close();
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                // Rethrown unchanged, as every other exception also propagates; chunks already
                // written stay in the local file.
                throw;
            }
            return;

        }
    }
}
