namespace ICSharpCode.SharpDevelop
{
	partial class LoginCaldebex
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ICSharpCode.SharpDevelop.LoginCaldebex));
            this.panelBody = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelTwoCode = new System.Windows.Forms.Panel();
            this.pictureUserImage = new System.Windows.Forms.PictureBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.pictureTwoCode = new System.Windows.Forms.PictureBox();
            this.lblTipTwocode = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.panelPassword = new System.Windows.Forms.Panel();
            this.btnLogin = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblTipLogin = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelLoginBox = new System.Windows.Forms.Panel();
            this.panelLoginIn = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkNoPassword = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnTwoCodeLogin = new ICSharpCode.SharpDevelop.JsmButton();
            this.btnPasswordLogin = new ICSharpCode.SharpDevelop.JsmButton();
            this.panelHead = new System.Windows.Forms.Panel();
            this.panelClose = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.timerTwoCode = new System.Windows.Forms.Timer(this.components);
            this.timerLogin = new System.Windows.Forms.Timer(this.components);
            this.timerDownload = new System.Windows.Forms.Timer(this.components);
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelTwoCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUserImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTwoCode)).BeginInit();
            this.panelPassword.SuspendLayout();
            this.panelLoginBox.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBody
            // 
            this.panelBody.BackColor = System.Drawing.SystemColors.Menu;
            this.panelBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBody.Controls.Add(this.pictureBox1);
            this.panelBody.Controls.Add(this.panelTwoCode);
            this.panelBody.Controls.Add(this.lnkHelp);
            this.panelBody.Controls.Add(this.linkLabel1);
            this.panelBody.Controls.Add(this.panelPassword);
            this.panelBody.Controls.Add(this.panelLoginBox);
            this.panelBody.Controls.Add(this.panelHead);
            this.panelBody.Controls.Add(this.label3);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(679, 532);
            this.panelBody.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(614, 361);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // panelTwoCode
            // 
            this.panelTwoCode.Controls.Add(this.pictureUserImage);
            this.panelTwoCode.Controls.Add(this.btnRefresh);
            this.panelTwoCode.Controls.Add(this.pictureTwoCode);
            this.panelTwoCode.Controls.Add(this.lblTipTwocode);
            this.panelTwoCode.Controls.Add(this.lblInfo);
            this.panelTwoCode.Location = new System.Drawing.Point(11, 281);
            this.panelTwoCode.Name = "panelTwoCode";
            this.panelTwoCode.Size = new System.Drawing.Size(290, 226);
            this.panelTwoCode.TabIndex = 11;
            this.panelTwoCode.Visible = false;
            // 
            // pictureUserImage
            // 
            this.pictureUserImage.BackColor = System.Drawing.Color.White;
            this.pictureUserImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureUserImage.BackgroundImage")));
            this.pictureUserImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureUserImage.Location = new System.Drawing.Point(105, 61);
            this.pictureUserImage.Name = "pictureUserImage";
            this.pictureUserImage.Size = new System.Drawing.Size(64, 64);
            this.pictureUserImage.TabIndex = 12;
            this.pictureUserImage.TabStop = false;
            this.pictureUserImage.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(229, 147);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(46, 23);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pictureTwoCode
            // 
            this.pictureTwoCode.BackColor = System.Drawing.Color.White;
            this.pictureTwoCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureTwoCode.Location = new System.Drawing.Point(64, 10);
            this.pictureTwoCode.Name = "pictureTwoCode";
            this.pictureTwoCode.Size = new System.Drawing.Size(160, 160);
            this.pictureTwoCode.TabIndex = 7;
            this.pictureTwoCode.TabStop = false;
            // 
            // lblTipTwocode
            // 
            this.lblTipTwocode.AutoSize = true;
            this.lblTipTwocode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTipTwocode.Location = new System.Drawing.Point(95, 190);
            this.lblTipTwocode.Name = "lblTipTwocode";
            this.lblTipTwocode.Size = new System.Drawing.Size(0, 17);
            this.lblTipTwocode.TabIndex = 10;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(46, 173);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(188, 17);
            this.lblInfo.TabIndex = 10;
            this.lblInfo.Text = "请使用杰思敏行移动端扫一扫登录";
            // 
            // lnkHelp
            // 
            this.lnkHelp.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.BackColor = System.Drawing.Color.Transparent;
            this.lnkHelp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkHelp.LinkColor = System.Drawing.Color.DodgerBlue;
            this.lnkHelp.Location = new System.Drawing.Point(636, 363);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(32, 17);
            this.lnkHelp.TabIndex = 5;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "帮助";
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.Location = new System.Drawing.Point(464, 364);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(116, 17);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "下载杰思敏行移动端";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // panelPassword
            // 
            this.panelPassword.Controls.Add(this.btnLogin);
            this.panelPassword.Controls.Add(this.textBox1);
            this.panelPassword.Controls.Add(this.comboBox1);
            this.panelPassword.Controls.Add(this.lblTipLogin);
            this.panelPassword.Controls.Add(this.label1);
            this.panelPassword.Location = new System.Drawing.Point(11, 30);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(290, 210);
            this.panelPassword.TabIndex = 10;
            this.panelPassword.Visible = false;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.Font = new System.Drawing.Font("黑体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Location = new System.Drawing.Point(40, 125);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(211, 32);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(40, 84);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(211, 29);
            this.textBox1.TabIndex = 1;
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(40, 48);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(211, 29);
            this.comboBox1.TabIndex = 0;
            // 
            // lblTipLogin
            // 
            this.lblTipLogin.AutoSize = true;
            this.lblTipLogin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTipLogin.Location = new System.Drawing.Point(102, 177);
            this.lblTipLogin.Name = "lblTipLogin";
            this.lblTipLogin.Size = new System.Drawing.Size(0, 17);
            this.lblTipLogin.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(41, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "请使用杰思敏行移动端设置的密码登录";
            // 
            // panelLoginBox
            // 
            this.panelLoginBox.BackColor = System.Drawing.Color.White;
            this.panelLoginBox.Controls.Add(this.panelLoginIn);
            this.panelLoginBox.Controls.Add(this.panel3);
            this.panelLoginBox.Controls.Add(this.panel2);
            this.panelLoginBox.Location = new System.Drawing.Point(376, 46);
            this.panelLoginBox.Name = "panelLoginBox";
            this.panelLoginBox.Size = new System.Drawing.Size(290, 314);
            this.panelLoginBox.TabIndex = 7;
            // 
            // panelLoginIn
            // 
            this.panelLoginIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLoginIn.Location = new System.Drawing.Point(0, 57);
            this.panelLoginIn.Name = "panelLoginIn";
            this.panelLoginIn.Size = new System.Drawing.Size(290, 214);
            this.panelLoginIn.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.progressBar1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.lnkNoPassword);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 271);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(290, 43);
            this.panel3.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(290, 10);
            this.progressBar1.TabIndex = 12;
            this.progressBar1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(58, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 21);
            this.label2.TabIndex = 12;
            this.label2.Text = "直接使用";
            // 
            // lnkNoPassword
            // 
            this.lnkNoPassword.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.lnkNoPassword.AutoSize = true;
            this.lnkNoPassword.DisabledLinkColor = System.Drawing.Color.LightGray;
            this.lnkNoPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkNoPassword.LinkColor = System.Drawing.Color.DodgerBlue;
            this.lnkNoPassword.Location = new System.Drawing.Point(133, 16);
            this.lnkNoPassword.Name = "lnkNoPassword";
            this.lnkNoPassword.Size = new System.Drawing.Size(90, 21);
            this.lnkNoPassword.TabIndex = 5;
            this.lnkNoPassword.TabStop = true;
            this.lnkNoPassword.Text = "无密码登录";
            this.lnkNoPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNoPassword_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnTwoCodeLogin);
            this.panel2.Controls.Add(this.btnPasswordLogin);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 57);
            this.panel2.TabIndex = 0;
            // 
            // btnTwoCodeLogin
            // 
            this.btnTwoCodeLogin.BackColor = System.Drawing.Color.White;
            this.btnTwoCodeLogin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnTwoCodeLogin.ButtonColor = System.Drawing.Color.White;
            this.btnTwoCodeLogin.Colorbutton = false;
            this.btnTwoCodeLogin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTwoCodeLogin.ForeColor = System.Drawing.Color.Black;
            this.btnTwoCodeLogin.HoverBorder = true;
            this.btnTwoCodeLogin.HoverColor = System.Drawing.Color.WhiteSmoke;
            this.btnTwoCodeLogin.Image = null;
            this.btnTwoCodeLogin.ImageButton = true;
            this.btnTwoCodeLogin.ImageTextButton = false;
            this.btnTwoCodeLogin.Location = new System.Drawing.Point(153, 4);
            this.btnTwoCodeLogin.Name = "btnTwoCodeLogin";
            this.btnTwoCodeLogin.Selected = false;
            this.btnTwoCodeLogin.SelectedImage = null;
            this.btnTwoCodeLogin.Size = new System.Drawing.Size(128, 38);
            this.btnTwoCodeLogin.StrechImage = false;
            this.btnTwoCodeLogin.TabIndex = 7;
            this.btnTwoCodeLogin.Text = "手机扫码登录";
            this.btnTwoCodeLogin.Tip = "";
            this.btnTwoCodeLogin.Click += new System.EventHandler(this.btnTwoCodeLogin_Click);
            // 
            // btnPasswordLogin
            // 
            this.btnPasswordLogin.BackColor = System.Drawing.Color.White;
            this.btnPasswordLogin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnPasswordLogin.ButtonColor = System.Drawing.Color.White;
            this.btnPasswordLogin.Colorbutton = false;
            this.btnPasswordLogin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPasswordLogin.ForeColor = System.Drawing.Color.Black;
            this.btnPasswordLogin.HoverBorder = true;
            this.btnPasswordLogin.HoverColor = System.Drawing.Color.WhiteSmoke;
            this.btnPasswordLogin.Image = null;
            this.btnPasswordLogin.ImageButton = true;
            this.btnPasswordLogin.ImageTextButton = false;
            this.btnPasswordLogin.Location = new System.Drawing.Point(13, 4);
            this.btnPasswordLogin.Name = "btnPasswordLogin";
            this.btnPasswordLogin.Selected = false;
            this.btnPasswordLogin.SelectedImage = null;
            this.btnPasswordLogin.Size = new System.Drawing.Size(128, 38);
            this.btnPasswordLogin.StrechImage = false;
            this.btnPasswordLogin.TabIndex = 6;
            this.btnPasswordLogin.Text = "账号密码登录";
            this.btnPasswordLogin.Tip = "";
            this.btnPasswordLogin.Click += new System.EventHandler(this.btnPasswordLogin_Click);
            // 
            // panelHead
            // 
            this.panelHead.BackColor = System.Drawing.Color.Transparent;
            this.panelHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelHead.Controls.Add(this.panelClose);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(677, 28);
            this.panelHead.TabIndex = 0;
            // 
            // panelClose
            // 
            this.panelClose.BackColor = System.Drawing.Color.Transparent;
            this.panelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelClose.Location = new System.Drawing.Point(618, 0);
            this.panelClose.Name = "panelClose";
            this.panelClose.Size = new System.Drawing.Size(59, 28);
            this.panelClose.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(400, 310);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = " ";
            // 
            // timerTwoCode
            // 
            this.timerTwoCode.Interval = 3000;
            this.timerTwoCode.Tick += new System.EventHandler(this.timerTwoCode_Tick);
            // 
            // timerLogin
            // 
            this.timerLogin.Interval = 2000;
            this.timerLogin.Tick += new System.EventHandler(this.timerLogin_Tick);
            // 
            // timerDownload
            // 
            this.timerDownload.Interval = 500;
            this.timerDownload.Tick += new System.EventHandler(this.timerDownload_Tick);
            // 
            // LoginCaldebex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 532);
            this.Controls.Add(this.panelBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoginCaldebex";
            this.Text = "登录Torlaro";
            this.panelBody.ResumeLayout(false);
            this.panelBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelTwoCode.ResumeLayout(false);
            this.panelTwoCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUserImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTwoCode)).EndInit();
            this.panelPassword.ResumeLayout(false);
            this.panelPassword.PerformLayout();
            this.panelLoginBox.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelHead.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelHead;
        private System.Windows.Forms.Panel panelClose;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelLoginBox;
        private System.Windows.Forms.Panel panelTwoCode;
        private System.Windows.Forms.Panel panel2;
        private JsmButton btnTwoCodeLogin;
        private JsmButton btnPasswordLogin;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureTwoCode;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelLoginIn;
        private System.Windows.Forms.Panel panelPassword;
        private System.Windows.Forms.LinkLabel lnkNoPassword;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Timer timerTwoCode;
        private System.Windows.Forms.Label lblTipTwocode;
        private System.Windows.Forms.Label lblTipLogin;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Timer timerLogin;
        private System.Windows.Forms.PictureBox pictureUserImage;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timerDownload;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkHelp;
	}
}
