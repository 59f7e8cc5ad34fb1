namespace GalsaNo.FlowControl
{
    partial class UcSelectAlign
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

      
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSelectAlign));
            this.panel1 = new System.Windows.Forms.Panel();
            this.evraroButton8 = new CyreDor.EvraroButton();
            this.evraroButton5 = new CyreDor.EvraroButton();
            this.evraroButton2 = new CyreDor.EvraroButton();
            this.evraroButton7 = new CyreDor.EvraroButton();
            this.evraroButton6 = new CyreDor.EvraroButton();
            this.evraroButton4 = new CyreDor.EvraroButton();
            this.evraroButton3 = new CyreDor.EvraroButton();
            this.evraroButton1 = new CyreDor.EvraroButton();
            this.evraroButton0 = new CyreDor.EvraroButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.evraroButton8);
            this.panel1.Controls.Add(this.evraroButton5);
            this.panel1.Controls.Add(this.evraroButton2);
            this.panel1.Controls.Add(this.evraroButton7);
            this.panel1.Controls.Add(this.evraroButton6);
            this.panel1.Controls.Add(this.evraroButton4);
            this.panel1.Controls.Add(this.evraroButton3);
            this.panel1.Controls.Add(this.evraroButton1);
            this.panel1.Controls.Add(this.evraroButton0);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 167);
            this.panel1.TabIndex = 0;
            // 
            // evraroButton8
            // 
            this.evraroButton8.BackColor = System.Drawing.Color.White;
            this.evraroButton8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.evraroButton8.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.evraroButton8.Colorbutton = false;
            this.evraroButton8.HoverBorder = true;
            this.evraroButton8.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.evraroButton8.Image = ((System.Drawing.Image)(resources.GetObject("evraroButton8.Image")));
            this.evraroButton8.ImageButton = true;
            this.evraroButton8.ImageTextButton = false;
            this.evraroButton8.Location = new System.Drawing.Point(110, 110);
            this.evraroButton8.Name = "evraroButton8";
            this.evraroButton8.Selected = false;
            this.evraroButton8.SelectedImage = null;
            this.evraroButton8.Size = new System.Drawing.Size(42, 42);
            this.evraroButton8.StrechImage = false;
            this.evraroButton8.TabIndex = 7;
            this.evraroButton8.Text = "evraro button";
            this.evraroButton8.Tip = "";
            // 
            // evraroButton5
            // 
            this.evraroButton5.BackColor = System.Drawing.Color.White;
            this.evraroButton5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.evraroButton5.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.evraroButton5.Colorbutton = false;
            this.evraroButton5.HoverBorder = true;
            this.evraroButton5.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.evraroButton5.Image = ((System.Drawing.Image)(resources.GetObject("evraroButton5.Image")));
            this.evraroButton5.ImageButton = true;
            this.evraroButton5.ImageTextButton = false;
            this.evraroButton5.Location = new System.Drawing.Point(110, 62);
            this.evraroButton5.Name = "evraroButton5";
            this.evraroButton5.Selected = false;
            this.evraroButton5.SelectedImage = null;
            this.evraroButton5.Size = new System.Drawing.Size(42, 42);
            this.evraroButton5.StrechImage = false;
            this.evraroButton5.TabIndex = 7;
            this.evraroButton5.Text = "evraro button";
            this.evraroButton5.Tip = "";
            // 
            // evraroButton2
            // 
            this.evraroButton2.BackColor = System.Drawing.Color.White;
            this.evraroButton2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.evraroButton2.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.evraroButton2.Colorbutton = false;
            this.evraroButton2.HoverBorder = true;
            this.evraroButton2.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.evraroButton2.Image = ((System.Drawing.Image)(resources.GetObject("evraroButton2.Image")));
            this.evraroButton2.ImageButton = true;
            this.evraroButton2.ImageTextButton = false;
            this.evraroButton2.Location = new System.Drawing.Point(110, 14);
            this.evraroButton2.Name = "evraroButton2";
            this.evraroButton2.Selected = false;
            this.evraroButton2.SelectedImage = null;
            this.evraroButton2.Size = new System.Drawing.Size(42, 42);
            this.evraroButton2.StrechImage = false;
            this.evraroButton2.TabIndex = 7;
            this.evraroButton2.Text = "evraro button";
            this.evraroButton2.Tip = "";
            // 
            // evraroButton7
            // 
            this.evraroButton7.BackColor = System.Drawing.Color.White;
            this.evraroButton7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.evraroButton7.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.evraroButton7.Colorbutton = false;
            this.evraroButton7.HoverBorder = true;
            this.evraroButton7.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.evraroButton7.Image = ((System.Drawing.Image)(resources.GetObject("evraroButton7.Image")));
            this.evraroButton7.ImageButton = true;
            this.evraroButton7.ImageTextButton = false;
            this.evraroButton7.Location = new System.Drawing.Point(62, 110);
            this.evraroButton7.Name = "evraroButton7";
            this.evraroButton7.Selected = false;
            this.evraroButton7.SelectedImage = null;
            this.evraroButton7.Size = new System.Drawing.Size(42, 42);
            this.evraroButton7.StrechImage = false;
            this.evraroButton7.TabIndex = 7;
            this.evraroButton7.Text = "evraro button";
            this.evraroButton7.Tip = "";
            // 
            // evraroButton6
            // 
            this.evraroButton6.BackColor = System.Drawing.Color.White;
            this.evraroButton6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.evraroButton6.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.evraroButton6.Colorbutton = false;
            this.evraroButton6.HoverBorder = true;
            this.evraroButton6.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.evraroButton6.Image = ((System.Drawing.Image)(resources.GetObject("evraroButton6.Image")));
            this.evraroButton6.ImageButton = true;
            this.evraroButton6.ImageTextButton = false;
            this.evraroButton6.Location = new System.Drawing.Point(14, 110);
            this.evraroButton6.Name = "evraroButton6";
            this.evraroButton6.Selected = false;
            this.evraroButton6.SelectedImage = null;
            this.evraroButton6.Size = new System.Drawing.Size(42, 42);
            this.evraroButton6.StrechImage = false;
            this.evraroButton6.TabIndex = 7;
            this.evraroButton6.Text = "evraro button";
            this.evraroButton6.Tip = "";
            // 
            // evraroButton4
            // 
            this.evraroButton4.BackColor = System.Drawing.Color.White;
            this.evraroButton4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.evraroButton4.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.evraroButton4.Colorbutton = false;
            this.evraroButton4.HoverBorder = true;
            this.evraroButton4.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.evraroButton4.Image = ((System.Drawing.Image)(resources.GetObject("evraroButton4.Image")));
            this.evraroButton4.ImageButton = true;
            this.evraroButton4.ImageTextButton = false;
            this.evraroButton4.Location = new System.Drawing.Point(62, 62);
            this.evraroButton4.Name = "evraroButton4";
            this.evraroButton4.Selected = false;
            this.evraroButton4.SelectedImage = null;
            this.evraroButton4.Size = new System.Drawing.Size(42, 42);
            this.evraroButton4.StrechImage = false;
            this.evraroButton4.TabIndex = 7;
            this.evraroButton4.Text = "evraro button";
            this.evraroButton4.Tip = "";
            // 
            // evraroButton3
            // 
            this.evraroButton3.BackColor = System.Drawing.Color.White;
            this.evraroButton3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.evraroButton3.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.evraroButton3.Colorbutton = false;
            this.evraroButton3.HoverBorder = true;
            this.evraroButton3.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.evraroButton3.Image = ((System.Drawing.Image)(resources.GetObject("evraroButton3.Image")));
            this.evraroButton3.ImageButton = true;
            this.evraroButton3.ImageTextButton = false;
            this.evraroButton3.Location = new System.Drawing.Point(14, 62);
            this.evraroButton3.Name = "evraroButton3";
            this.evraroButton3.Selected = false;
            this.evraroButton3.SelectedImage = null;
            this.evraroButton3.Size = new System.Drawing.Size(42, 42);
            this.evraroButton3.StrechImage = false;
            this.evraroButton3.TabIndex = 7;
            this.evraroButton3.Text = "evraro button";
            this.evraroButton3.Tip = "";
            // 
            // evraroButton1
            // 
            this.evraroButton1.BackColor = System.Drawing.Color.White;
            this.evraroButton1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.evraroButton1.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.evraroButton1.Colorbutton = false;
            this.evraroButton1.HoverBorder = true;
            this.evraroButton1.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.evraroButton1.Image = ((System.Drawing.Image)(resources.GetObject("evraroButton1.Image")));
            this.evraroButton1.ImageButton = true;
            this.evraroButton1.ImageTextButton = false;
            this.evraroButton1.Location = new System.Drawing.Point(62, 14);
            this.evraroButton1.Name = "evraroButton1";
            this.evraroButton1.Selected = false;
            this.evraroButton1.SelectedImage = null;
            this.evraroButton1.Size = new System.Drawing.Size(42, 42);
            this.evraroButton1.StrechImage = false;
            this.evraroButton1.TabIndex = 7;
            this.evraroButton1.Text = "evraro button";
            this.evraroButton1.Tip = "";
            // 
            // evraroButton0
            // 
            this.evraroButton0.BackColor = System.Drawing.Color.White;
            this.evraroButton0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.evraroButton0.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.evraroButton0.Colorbutton = false;
            this.evraroButton0.HoverBorder = true;
            this.evraroButton0.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.evraroButton0.Image = ((System.Drawing.Image)(resources.GetObject("evraroButton0.Image")));
            this.evraroButton0.ImageButton = true;
            this.evraroButton0.ImageTextButton = false;
            this.evraroButton0.Location = new System.Drawing.Point(14, 14);
            this.evraroButton0.Name = "evraroButton0";
            this.evraroButton0.Selected = false;
            this.evraroButton0.SelectedImage = null;
            this.evraroButton0.Size = new System.Drawing.Size(42, 42);
            this.evraroButton0.StrechImage = false;
            this.evraroButton0.TabIndex = 7;
            this.evraroButton0.Text = "evraro button";
            this.evraroButton0.Tip = "";
            // 
            // UcSelectAlign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcSelectAlign";
            this.Size = new System.Drawing.Size(170, 167);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private CyreDor.EvraroButton evraroButton0;
        private CyreDor.EvraroButton evraroButton8;
        private CyreDor.EvraroButton evraroButton5;
        private CyreDor.EvraroButton evraroButton2;
        private CyreDor.EvraroButton evraroButton7;
        private CyreDor.EvraroButton evraroButton6;
        private CyreDor.EvraroButton evraroButton4;
        private CyreDor.EvraroButton evraroButton3;
        private CyreDor.EvraroButton evraroButton1;
    }
}
