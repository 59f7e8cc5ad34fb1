/*
 * Runs a borderless login window with three ways in: a phone number and password checked against
 * the cloud "userinfo" class, a QR code that the phone app scans while timerTwoCode polls
 * "loginValidInfo", or the local "Admin" account with no password. Each successful path fills
 * caldebexID, caldebexFunction, localName, localCname and localPwd. Login then saves a login
 * record and, for a non-Admin user whose database file is missing, starts a worker thread whose
 * end timerDownload watches through a flag under lockObject. LoginIn copies the fields into
 * PersonOptionService.UserInfo. A named Mutex per user name, kept in M, refuses a second login by
 * the same name. LoginDefault runs the password check without the window, using the last saved
 * record.
 */
using APICloudManage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Web.Security;
using System.Windows.Forms;
using ICSharpCode.SharpDevelop.Login;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using System.Reflection;
namespace ICSharpCode.SharpDevelop
{
	public partial class LoginCaldebex : Form
	{
		/// <summary>
		/// Named mutex "SD" plus the user name, created by every login path. In btnLogin_Click each
		/// rejection after creation releases and closes it. After a successful login it stays open,
		/// so another attempt with the same name gets createNew false.
		/// </summary>
		public Mutex M = null;
		/// <summary>
		/// Folder of the assembly containing this form, set in the constructor and searched for
		/// "bin" to find the image folder.
		/// </summary>
		public string ExeDirectory = "";
		public bool OnlyValid = false;
        public LoginCaldebex()
        {
            InitializeComponent();

            // Reads the screen DPI from a short-lived Graphics, which is disposed as soon as the
            // two values are read.
            System.Drawing.Graphics g = this.CreateGraphics();

            float xdpi = g.DpiX;
            float ydpi = g.DpiY;
            g.Dispose();
            // At any DPI other than 96, every control gets a 12-pixel font. A pixel-unit font
            // keeps the same pixel height whatever the DPI, so text stays inside the fixed
            // designer layout. The form also moves to the top-left corner, and label2 shows the
            // DPI pair, for example "120,120".
            if (xdpi != 96 || ydpi != 96)
            {
                label2.Text = xdpi.ToString() + "," + ydpi.ToString();
                this.Left = 0;
                this.Top = 0;
                this.AutoScaleMode = AutoScaleMode.Font;
                Font font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
                this.Font = font;
                // The queue comes back holding every descendant control, nested ones included, so
                // the font loop reaches controls inside panels as well.
                var queue = new Queue<Control>();
                queue = GetAllControls(this, queue);     //取得子物件
                foreach (Control c in queue)
                {
                    c.Font = font;
                }
            }
            var asm = typeof(LoginCaldebex).Assembly;
            this.ExeDirectory = Path.GetDirectoryName(asm.Location);

            // The image folder is only derived when "bin" occurs after the first character. For
            // "D:\src\bin\Debug", idx is 7 and the parent prefix is "D:\src\".
            int idx = ExeDirectory.LastIndexOf("bin");
            if (idx > 0)//开发环境下
            {
                string ExeParentDirectory = ExeDirectory.Substring(0, idx);// "x:\xxx\xxx\xxx"
                string imgdir = ExeParentDirectory + @"\data\resources\image\BitmapResources\JsmLayout";
                headPngPath = Path.Combine(imgdir, "ShareDevelopLoginHead.png");
                bodyPngPath = Path.Combine(imgdir, "ShareDevelopLoginBody.png");
            }

            if (File.Exists(bodyPngPath))
            {
                // Image.FromFile keeps the file open for as long as the image is in use.
                var img = Image.FromFile(bodyPngPath);
                panelBody.BackgroundImage = img;
            }
            panelBody.BackgroundImageLayout = ImageLayout.None;

            this.panelBody.Paint += new PaintEventHandler(this.panelBody_Paint);

            // The form has no border, so a mouse press on the form, the header or the body starts
            // a window drag. panelClose gets its own handler instead, so its presses act as
            // buttons.
            this.MouseDown += new MouseEventHandler(this.LoginFrm_MouseDown);
            this.panelHead.MouseDown += new MouseEventHandler(this.LoginFrm_MouseDown);
            this.panelBody.MouseDown += new MouseEventHandler(this.LoginFrm_MouseDown);
            this.panelClose.MouseDown += new MouseEventHandler(this.panelClose_MouseDown);


            this.panelHead.Invalidate();
            this.panelBody.Invalidate();
            // Lets pending paint messages run before the API helper is created.
            Application.DoEvents();

            this.apiCloudHelper = new APICloudHelper();

            // The size of 679 by 394 is shorter than the designer's 532-pixel height, so only the
            // upper part of panelBody is visible.
            this.Size = new Size(679, 394);
            this.Load += new EventHandler(LoginCaldebex_Load);
            this.FormClosing += new FormClosingEventHandler(LoginCaldebex_FormClosing);
        }

        /// <summary>
        /// Hooks the placeholder and Enter-key handlers and fills the user list. It then shows the
        /// password placeholder and opens the password tab by calling its click handler with null
        /// arguments, which that handler does not read. The interval sets a QR poll every 3
        /// seconds.
        /// </summary>
        private void LoginCaldebex_Load(object sender, EventArgs e)
        {
            timerTwoCode.Interval = 3000;

            this.comboBox1.Enter += new EventHandler(this.txtUserName_Enter);
            this.comboBox1.Leave += new EventHandler(this.txtUserName_Leave);

            this.textBox1.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
            this.textBox1.Enter += new EventHandler(this.txtPassword_Enter);
            this.textBox1.Leave += new EventHandler(this.txtPassword_Leave);

            this.LoadName();
            this.UpdatePasswordTxtInsert();
            this.btnPasswordLogin_Click(null, null);
        }

        /// <summary>
        /// Depth-first: a control's own children are enqueued before the control itself, and the
        /// same queue that was passed in is returned. For panelTwoCode, its five children are
        /// enqueued first, then panelTwoCode.
        /// </summary>
        private Queue<Control> GetAllControls(Control control, Queue<Control> queue)
        {
            foreach (Control child in control.Controls)
            {
                if (child.Controls.Count > 0) { GetAllControls(child, queue); }
                queue.Enqueue(child);
            }
            return queue;
        }
        private string headPngPath = "";
        private string bodyPngPath = "";

        private void panelBody_Paint(object sender, PaintEventArgs e)
        {
        }

        #region ---拖拽功能---

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public const int WM_SYSCOMMAND = 0x112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Releasing mouse capture and then sending WM_SYSCOMMAND with SC_MOVE + HTCAPTION (0xF012)
        /// makes Windows run its move loop as if the caption bar were being dragged.
        /// </summary>
        private void LoginFrm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
        /// <summary>
        /// With the designer width of 59, Width - 60 is -1, so every click passes the first test. X
        /// above 29 closes the form and X from 0 to 29 minimizes it. For example, X = 40 closes and
        /// X = 10 minimizes.
        /// </summary>
        private void panelClose_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.X > (this.panelClose.Width - 60))
            {
                if (e.X > (this.panelClose.Width - 30))
                {
                    this.Close();
                }
                else
                {
                    this.WindowState = FormWindowState.Minimized;
                }
            }
        }

        #region ISMCreador -后台服务相关类
        /// <summary>
        /// All server reads go through QueryClassByFilter with a class name and a JSON "where"
        /// filter. Its string result is only parsed as an array when it starts with "[".
        /// </summary>
        APICloudHelper apiCloudHelper = null;
        /// <summary>
        /// GUID embedded in the current QR code. timerTwoCode looks for a loginValidInfo row
        /// carrying this value.
        /// </summary>
        private string validCode = "";
        #endregion

        #endregion
        /// <summary>
        /// Count of polls that found no match. A tick that finds it above 60 expires the code: 61
        /// misses at 3000 ms is about 183 seconds plus query time.
        /// </summary>
        private int times;
        /// <summary>
        /// Identity for the next login. The defaults describe the local shared account, and
        /// localPwd holds the MD5 hex hash that Login saves.
        /// </summary>
        private string caldebexID = "";
        private string caldebexFunction = "";
        private string localName = "Admin";
        private string localCname = "本地公共账号";
        private string localPwd = "";
        /// <summary>
        /// Builds the user list from saved records and puts "Admin" first if it is missing, then
        /// selects the last item. Records [A, B] give Admin, A, B with B selected. Because Admin is
        /// inserted, the list is never empty at the count check, so the gray placeholder is only
        /// set when reading or filling throws.
        /// </summary>
        private void LoadName()
        {
            try
            {
                List<LoginRecordInfo> list = LoginRecordService.ReadXml();
                foreach (LoginRecordInfo l in list) comboBox1.Items.Add(l.Name);
                if (!comboBox1.Items.Contains("Admin")) comboBox1.Items.Insert(0, "Admin");
                if (comboBox1.Items.Count > 0)
                {
                    comboBox1.Text = comboBox1.Items[(comboBox1.Items.Count - 1)] + "";
                    return;
                }
            }
            catch { }
            UpdateUserNameTxtInsert();
        }
        /// <summary>
        /// 账号密码登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPasswordLogin_Click(object sender, EventArgs e)
        {
            btnPasswordLogin.ForeColor = Color.CornflowerBlue;
            btnTwoCodeLogin.ForeColor = Color.Black;
            panelLoginIn.Controls.Clear();
            panelLoginIn.Controls.Add(panelPassword);
            panelPassword.Dock = DockStyle.Fill;
            panelPassword.Visible = true;
            timerTwoCode.Enabled = false;
        }
        /// <summary>
        /// 手机扫码登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTwoCodeLogin_Click(object sender, EventArgs e)
        {
            btnPasswordLogin.ForeColor = Color.Black;
            btnTwoCodeLogin.ForeColor = Color.CornflowerBlue;
            panelLoginIn.Controls.Clear();
            panelLoginIn.Controls.Add(panelTwoCode);
            panelTwoCode.Dock = DockStyle.Fill;
            panelTwoCode.Visible = true;
            GenerateTwoCode();
            timerTwoCode.Enabled = true;
        }
        /// <summary>
        /// 刷新二维码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateTwoCode();
            timerTwoCode.Enabled = true;
            btnRefresh.Visible = false;
            lblTipTwocode.Text = "";
        }
        /// <summary>
        /// 验证二维码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerTwoCode_Tick(object sender, EventArgs e)
        {
            // The timer is stopped at the start of each tick so a slow query cannot overlap the
            // next tick. It is re-enabled only on a miss, so a match hands control to timerLogin
            // instead.
            timerTwoCode.Enabled = false;
            if (times > 60)
            {
                pictureTwoCode.BackgroundImage = null;
                btnRefresh.Visible = true;
                lblTipTwocode.Text = "验证超时，请刷新";
                times = 0;
                return;
            }

            string filter = "{\"where\":{\"and\": [{\"validCode\":\"" + validCode + "\"}]}}";
            string result = apiCloudHelper.QueryClassByFilter("loginValidInfo", filter);
            // Any reply that does not begin with "[", such as error text, is treated as an empty
            // array and counts as a miss.
            JArray caldebexClass = result.IndexOf("[") == 0 ? JArray.Parse(result) : JArray.Parse("[]");
            if (caldebexClass.HasValues)//如果存在该校验码
            {
                pictureTwoCode.Visible = false;
                pictureUserImage.Visible = true;
                lblTipTwocode.Text = "验证成功，正在登录...";
                Application.DoEvents();
                // The user_ID of the first matching validation row selects the userinfo row that
                // supplies name, phone, head image URL and function.
                string user_ID = caldebexClass.First["user_ID"] + "";
                #region 用户信息表
                string function = "";
                string name = "";
                string phone = "";
                string wx_headImgUrl = "";
                //取服务器的个人信息表
                filter = "{\"where\":{\"and\": [{\"user_ID\":\"" + user_ID + "\"}]}}";
                result = apiCloudHelper.QueryClassByFilter("userinfo", filter);
                JArray userinfoClass = result.IndexOf("[") == 0 ? JArray.Parse(result) : JArray.Parse("[]");
                if (userinfoClass.HasValues)
                {
                    if (userinfoClass.First["name"] != null) name = userinfoClass.First["name"] + "";
                    if (userinfoClass.First["phone"] != null) phone = userinfoClass.First["phone"] + "";
                    if (userinfoClass.First["wx_headImgUrl"] != null) wx_headImgUrl = userinfoClass.First["wx_headImgUrl"] + "";
                    if (userinfoClass.First["function"] != null) function = userinfoClass.First["function"] + "";
                }
                #endregion

                this.caldebexID = user_ID;
                caldebexFunction = function;
                // The phone becomes localName, which names the mutex and the saved record.
                // localPwd is not touched, so the record saved after a QR login keeps its current
                // value.
                localName = phone;
                localCname = name;
                if (wx_headImgUrl != "")
                {
                    // The head image goes to a per-user folder under the startup path. Download
                    // errors are ignored, and the picture is only shown if the file exists
                    // afterwards.
                    string headImgLocalPath = Application.StartupPath + "\\CALDEBEXFile\\UserPicture\\" + user_ID + "\\headImg.jpg";
                    //头像保存至本地
                    AjaxServer ajaxObj = new AjaxServer();
                    try { ajaxObj.DownloadFile(headImgLocalPath, wx_headImgUrl); }
                    catch { }
                    if (File.Exists(headImgLocalPath))
                    {
                        pictureUserImage.BackgroundImage = Image.FromFile(headImgLocalPath);
                        Application.DoEvents();
                    }
                }
                // timerLogin fires once after 2000 ms, giving the success text and avatar time to
                // show before Login runs.
                timerLogin.Enabled = true;
            }
            else//如果无该校验码，则表示还不能使用
            {
                times++;
                timerTwoCode.Enabled = true;
            }
        }
        /// <summary>
        /// 生成二维码
        /// </summary>
        private void GenerateTwoCode()
        {
            //生成校验码
            validCode = Guid.NewGuid().ToString();

            // The QR text is "DeviceBind?id=sd:" followed by the MAC, "PC_" and the GUID. A MAC
            // "AA-BB" and GUID g give "DeviceBind?id=sd:AA-BBPC_g". The MAC is read from
            // PersonOptionService.UserInfo, which LoginIn also writes.
            string mac = "sd:" + PersonOptionService.UserInfo.Mac;
            string deviceId = mac + "PC_" + validCode;
            string codePic = "DeviceBind?id=" + deviceId;

            //制造二维码
            CreteTMCode instance = new CreteTMCode();
            Image image = instance.CreateQuickMark(codePic, true);
            pictureTwoCode.BackgroundImage = image;
            pictureTwoCode.BackgroundImageLayout = ImageLayout.Stretch;
        }
        /// <summary>
        /// 登录按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string phone = comboBox1.Text.Trim();
            if (phone == "")
            {
                MessageBox.Show("用户名不能为空！", "提示");
                return;
            }
            else if (phone == "Admin")
            {
                lnkNoPassword_LinkClicked(null, null);
                return;
            }

            bool createNew = false;
            // The mutex is taken before any checks so that a second window with the same phone is
            // refused at once.
            this.M = new Mutex(true, "SD" + phone, out createNew);
            if (!createNew)
            {
                MessageBox.Show("该用户已登录！不能重复登陆。", "提示");
                return;
            }

            #region 新增用户特殊性判断

            string newPhone = phone;
            // Accepts 11 digits starting with 1 whose second digit is 3, 4, 5, 7 or 8.
            // "13800000000" passes and "12345678901" fails on its second digit.
            Match match = new Regex("^1[34578]\\d{9}$").Match(newPhone);
            if (!match.Success)
            {
                M.ReleaseMutex();
                M.Close();
                MessageBox.Show("手机号格式不对，请重新输入！", "提示");
                return;
            }
            #endregion
            // Gray text marks the placeholder, so the placeholder text is treated the same as an
            // empty box.
            if (this.textBox1.Text == "" || this.textBox1.ForeColor == Color.LightGray)
            {
                this.M.ReleaseMutex();
                this.M.Close();
                MessageBox.Show("请输入密码", "提示");
                return;
            }

            lblTipLogin.Text = "正在验证...";
            Application.DoEvents();
            #region 从服务器获取注册信息
            string temp = "";
            // FormsAuthentication turns the typed password into an MD5 hex string. This hash is
            // compared with the server's ValidPwd and is what gets saved locally.
            string pwd = MD5Encrypt(this.textBox1.Text);
            string caldebexID = "";
            string cname = "";
            string sphone = "";
            string function = "";
            string filter = "{\"where\":{\"and\": [{\"phone\":\"" + newPhone + "\"}]}}";
            string result = apiCloudHelper.QueryClassByFilter("userinfo", filter);
            // A reply containing "Error" after its first character is treated as offline. The
            // saved record for this phone is then used, provided it has a stored hash.
            if (result.IndexOf("Error") > 0)
            {
                List<LoginRecordInfo> list = LoginRecordService.ReadXml();
                LoginRecordInfo info = list.Find(p => p.Name == phone);
                if (info != null && !string.IsNullOrEmpty(info.Pwd))
                {
                    sphone = phone;
                    temp = info.Pwd;
                    caldebexID = info.CaldebexId;
                    cname = info.CName;
                }
                else
                {
                    this.M.ReleaseMutex();
                    this.M.Close();
                    lblTipLogin.Text = "";
                    Application.DoEvents();
                    MessageBox.Show("无法连接网络", "提示");
                    return;
                }

            }
            else
            {
                bool active = false;

                JArray generalClass = result.IndexOf("[") == 0 ? JArray.Parse(result) : JArray.Parse("[]");
                if (generalClass.HasValues)
                {
                    // ValidActive must be the text "1" for password login to be allowed. The other
                    // fields come from the first matching row.
                    if (generalClass.First["ValidActive"] != null) active = generalClass.First["ValidActive"] + "" == "1" ? true : false;
                    if (generalClass.First["ValidPwd"] != null) temp = generalClass.First["ValidPwd"] + "";
                    if (generalClass.First["name"] != null) cname = generalClass.First["name"] + "";
                    if (generalClass.First["phone"] != null) sphone = generalClass.First["phone"] + "";
                    if (generalClass.First["user_ID"] != null) caldebexID = generalClass.First["user_ID"] + "";
                    if (generalClass.First["function"] != null) function = generalClass.First["function"] + "";
                }
                if (sphone == "")
                {
                    this.M.ReleaseMutex();
                    this.M.Close();
                    lblTipLogin.Text = "";
                    MessageBox.Show("找不到该用户", "提示");
                    return;
                }
                if (!active)
                {
                    this.M.ReleaseMutex();
                    this.M.Close();
                    lblTipLogin.Text = "";
                    MessageBox.Show("密码无效，请查看手机端是否开启PC端密码验证或使用手机扫码登录", "提示");
                    return;
                }
            }

            #endregion
            // Both hashes are lowercased, so a difference in hex letter case does not cause a
            // mismatch.
            if (pwd.ToLower() == temp.ToLower())
            {
                lblTipLogin.Text = "验证成功，正在登录...";
                Application.DoEvents();
                this.caldebexID = caldebexID;
                caldebexFunction = function;
                localName = sphone;
                localCname = cname;
                localPwd = pwd;
                this.Login();
            }
            else
            {
                this.M.ReleaseMutex();
                this.M.Close();
                lblTipLogin.Text = "";
                MessageBox.Show("密码错误", "提示");
            }
        }
        /// <summary>
        /// 密码框失去焦点方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_Leave(object sender, EventArgs e)
        {
            // Restores the gray placeholder when the box is left empty.
            if (this.textBox1.Text == "")
            {
                this.UpdatePasswordTxtInsert();
            }
        }
        /// <summary>
        /// 密码框获得焦点的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on entry and turns on masking so that real input is hidden.
            if (this.textBox1.ForeColor == Color.LightGray)
            {
                this.textBox1.Text = "";
                this.textBox1.ForeColor = Color.Black;
                this.textBox1.UseSystemPasswordChar = true;
            }
        }
        /// <summary>
        /// 回车登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the password box runs the same path as the login button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnLogin_Click(null, null);
            }
        }
        private void txtUserName_Leave(object sender, EventArgs e)
        {
            // Same placeholder handling as the password box, for the phone combo box.
            if (this.comboBox1.Text == "")
            {
                this.UpdateUserNameTxtInsert();
            }
        }

        private void txtUserName_Enter(object sender, EventArgs e)
        {
            if (this.comboBox1.ForeColor == Color.LightGray)
            {
                this.comboBox1.Text = "";
                this.comboBox1.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// 更新用户名文本框
        /// </summary>
        private void UpdateUserNameTxtInsert()
        {
            // The LightGray colour, not the text, is what the Enter handler and btnLogin_Click
            // test to recognise the placeholder.
            this.comboBox1.Text = "请输入手机号";
            this.comboBox1.ForeColor = Color.LightGray;

        }
        /// <summary>
        /// 跟新密码文本框
        /// </summary>
        private void UpdatePasswordTxtInsert()
        {
            this.textBox1.Text = "请输入密码";
            this.textBox1.ForeColor = Color.LightGray;
            // Masking is turned off so that the placeholder text can be read.
            this.textBox1.UseSystemPasswordChar = false;
        }
        /// <summary>
        ///MD5的加密方式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string MD5Encrypt(string str)
        {
            // Returns the MD5 digest as a hex string. Callers compare it after ToLower.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5");
        }
        /// <summary>
        /// 打开主界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerLogin_Tick(object sender, EventArgs e)
        {
            // One-shot timer: it stops itself, then takes the mutex for the phone found during the
            // QR login. If the mutex is already held, only a message is shown and the window stays
            // open.
            timerLogin.Enabled = false;
            bool createNew = false;
            this.M = new Mutex(true, "SD" + localName, out createNew);
            if (!createNew)
            {
                MessageBox.Show("该用户已登录！不能重复登陆。", "提示");
                return;
            }
            this.Login();
        }
        /// <summary>
        /// 不使用密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkNoPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Switches the identity to the local account. Login skips the database check for
            // "Admin".
            this.caldebexID = "";
            localName = "Admin";
            localCname = "本地公共账号";
            bool createNew = false;
            this.M = new Mutex(true, "SD" + localName, out createNew);
            if (!createNew)
            {
                MessageBox.Show("该用户已登录！不能重复登陆。", "提示");
                return;
            }
            this.Login();
        }
        /// <summary>
        /// Windowless login from the last saved record. It returns "" after calling LoginIn, or a
        /// message text. With no records, or a last record named "Admin", the local account is
        /// used. Otherwise the stored hash is checked against the server's ValidPwd, and the saved
        /// record is used when the server reply contains "Error".
        /// </summary>
        public string LoginDefault()
        {
            string result = "";
            string phone = "Admin";
            List<LoginRecordInfo> oldList = LoginRecordService.ReadXml();
            if (oldList.Count > 0)
            {
                LoginRecordInfo info = oldList[oldList.Count - 1];
                phone = info.Name;
                if (phone != "Admin")
                {
                    string temp = info.Pwd;
                    if (string.IsNullOrEmpty(temp))
                    {
                        result = "密码无效，请重新登录验证身份信息";
                    }
                    else
                    {
                        #region 从服务器获取注册信息
                        string pwd = "";
                        string caldebexID = "";
                        string cname = "";
                        string sphone = "";
                        string function = "";
                        string filter = "{\"where\":{\"and\": [{\"phone\":\"" + phone + "\"}]}}";
                        string ss = apiCloudHelper.QueryClassByFilter("userinfo", filter);
                        if (ss.IndexOf("Error") > 0)
                        {
                            if (info != null && !string.IsNullOrEmpty(info.Pwd))
                            {
                                sphone = phone;
                                pwd = info.Pwd;
                                caldebexID = info.CaldebexId;
                                cname = info.CName;
                            }
                            else
                            {
                                result = "无法连接网络";
                            }

                        }
                        else
                        {
                            bool active = false;

                            JArray generalClass = ss.IndexOf("[") == 0 ? JArray.Parse(ss) : JArray.Parse("[]");
                            if (generalClass.HasValues)
                            {
                                if (generalClass.First["ValidActive"] != null) active = generalClass.First["ValidActive"] + "" == "1" ? true : false;
                                if (generalClass.First["ValidPwd"] != null) pwd = generalClass.First["ValidPwd"] + "";
                                if (generalClass.First["name"] != null) cname = generalClass.First["name"] + "";
                                if (generalClass.First["phone"] != null) sphone = generalClass.First["phone"] + "";
                                if (generalClass.First["user_ID"] != null) caldebexID = generalClass.First["user_ID"] + "";
                                if (generalClass.First["function"] != null) function = generalClass.First["function"] + "";
                            }
                            if (sphone == "")
                            {
                                result = "找不到该用户";
                            }
                            else if (!active)
                            {
                                result = "密码无效，请查看手机端是否开启PC端密码验证或使用手机扫码登录";
                            }
                        }


                        #endregion
                        if (result == "")
                        {
                            if (temp.ToLower() == pwd.ToLower())
                            {
                                this.caldebexID = caldebexID;
                                caldebexFunction = function;
                                localName = sphone;
                                localCname = cname;
                                this.localPwd = temp;
                            }
                            else
                            {
                                result = "密码无效，请重新登录验证身份信息";
                            }
                        }
                    }
                }
            }
            // An empty name in the last saved record is refused.
            if (phone == "")
            {
                result = "用户名不能为空！";
            }

            // The mutex is taken even when an earlier check already set a message. On failure it
            // is only released if this call created it, and it is always closed.
            bool createNew = false;
            this.M = new Mutex(true, "SD" + phone, out createNew);
            if (!createNew)
            {
                result = "该用户已登录！不能重复登陆";
            }
            if(result!="")
            {
                if (createNew) this.M.ReleaseMutex();
                this.M.Close();
                return result;
            }
            if (phone == "Admin")
            {
                this.caldebexID = "";
                localName = "Admin";
                  localCname = "本地公共账号";
            }
            // Only fills UserInfo. Unlike Login, no record is written and no database download is
            // started.
            LoginIn();
            return "";
        }
        private void Login()
        {
            // Every login, the Admin account included, is written to the saved records. Write
            // errors are ignored.
            try { LoginRecordService.WriteXml(new LoginRecordInfo() { Name = localName, Pwd = localPwd, 
                CaldebexId = this.caldebexID,CName=this.localCname }); }
            catch { }

            if(localName!="Admin"){
            string file=this.bindCaldebexUser.GetDBPath(caldebexID);
            string downloadMark = file + ".txt";
                // A ".txt" marker next to the database file is written by FormClosing when a
                // download was interrupted. Both files are deleted so that the download starts
                // again.
                if(File.Exists(file) && File.Exists(downloadMark)){
                File.Delete(file);
                    File.Delete(downloadMark);
                }
            if (!File.Exists(file))
            {
                // The flag is set before the thread starts so that timerDownload and FormClosing
                // see a pending download. The box is disabled and the method returns without
                // closing the form.
                this.isdownloadCaldebexDB = true;
                this.panelLoginBox.Enabled = false;
                this.label1.Text = "";
                lblInfo.Text = "";
                lblTipLogin.Text = "正在下载云端数据...";
                lblTipTwocode.Text = "正在下载云端数据...";
                this.progressBar1.Visible = true;
                progressBar1.Value = 0;
                Application.DoEvents();
                Application.DoEvents();
                this.timerDownload.Enabled = true;
                Thread td = new Thread(DownLoadCaldebexDB);
                // The worker thread does not keep the process alive if the form and application
                // exit first.
                td.IsBackground = true;
                td.Start();
                return;
            }
            }
            LoginIn();
            this.DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Replaces UserInfo with a new object, so values left from an earlier login are dropped.
        /// The role is always "local", and each login gets a new StartGuid.
        /// </summary>
        private void LoginIn()
        {
            PersonOptionService.UserInfo = new UserInfo();
            PersonOptionService.UserInfo.CaldebexId = caldebexID;
           
            PersonOptionService.UserInfo.Name = localName;
            PersonOptionService.UserInfo.Cname = localCname;
            
            PersonOptionService.UserInfo.UserRole = "local";
            PersonOptionService.UserInfo.UserFunction = caldebexFunction;

            PersonOptionService.UserInfo.Ip = GetMachineInfoClass.IP;
            PersonOptionService.UserInfo.Mac = GetMachineInfoClass.MAC;

            PersonOptionService.StartGuid = Guid.NewGuid().ToString();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string appurl = "http://www.vendor.example/JSMXAPP/index.html";

            // Opens the app download page with the default handler for the URL.
            System.Diagnostics.Process.Start(appurl);
        }
        private void timerDownload_Tick(object sender, EventArgs e)
        {

            // The bar shows time, not bytes: one step every 500 ms, stopping at 98, so it goes
            // from 0 to 98 in 49 seconds and then waits there.
            if (progressBar1.Value < 98)
            {
                this.progressBar1.Value++;
                Application.DoEvents();
            }
            // Reads the flag under the same lock the worker uses. Once the worker has cleared it,
            // login completes on the UI thread and the form closes with OK.
            lock (this.lockObject)
            {
                if (!isdownloadCaldebexDB)
                {
                    timerDownload.Enabled = false;
                    LoginIn();
                    this.DialogResult = DialogResult.OK;
                    Close();
              
                }
            }
        }
        /// <summary>
        /// Guards isdownloadCaldebexDB, which the UI thread and the download thread share.
        /// </summary>
        private object lockObject = new object();
        BindCaldebexUser bindCaldebexUser = new BindCaldebexUser();
        /// <summary>
        /// True from the moment Login starts a download until DownLoadCaldebexDB returns from
        /// BindUser.
        /// </summary>
        bool isdownloadCaldebexDB = false;
        private void DownLoadCaldebexDB()
        {
            // Runs on the worker thread. It clears the flag only after BindUser returns, and the
            // next timerDownload tick picks that up.
            this.bindCaldebexUser.BindUser(this.caldebexID);
            lock (this.lockObject)
            {
                this.isdownloadCaldebexDB = false;
            }
        }

        private void LoginCaldebex_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (this.lockObject)
            {
                // Closing while the download is pending writes "<db path>.txt" holding the
                // database path, creating its folder if needed. The next Login finds the file and
                // the marker together and downloads again.
                if (this.isdownloadCaldebexDB)
                {
                    string dbfile=this.bindCaldebexUser.GetDBPath(caldebexID);
                    string file = dbfile + ".txt";
                    string newdir = Path.GetDirectoryName(file);
                    if (!Directory.Exists(newdir)) Directory.CreateDirectory(newdir);
                    using (StreamWriter sw = new StreamWriter(file, false))
                    {
                        sw.WriteLine(dbfile);
                        sw.Flush();
                        sw.Close();
                    }
                }
            }

        }

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens Help\index.html under the configuration directory if it exists; otherwise the
            // click does nothing.
            string file = PersonOptionService.configDirectory + "\\Help\\index.html";
            if (File.Exists(file))
            {
                System.Diagnostics.Process.Start(file);
            }
        }
    }
}
