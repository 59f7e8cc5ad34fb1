namespace GalsaNo.FlowControl
{
    partial class UcSelectBackImage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSelectBackImage));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelStyle = new System.Windows.Forms.Panel();
            this.collapseImgMapIcon = new CyreDor.CollapseImageGroup();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnBrowse = new CyreDor.EvraroButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panelStyle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelStyle);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 482);
            this.panel1.TabIndex = 1;
            // 
            // panelStyle
            // 
            this.panelStyle.BackColor = System.Drawing.Color.White;
            this.panelStyle.Controls.Add(this.collapseImgMapIcon);
            this.panelStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStyle.Location = new System.Drawing.Point(0, 0);
            this.panelStyle.Name = "panelStyle";
            this.panelStyle.Size = new System.Drawing.Size(304, 449);
            this.panelStyle.TabIndex = 1;
            // 
            // collapseImgMapIcon
            // 
            this.collapseImgMapIcon.BackColor = System.Drawing.Color.White;
            this.collapseImgMapIcon.BCompareSort = false;
            this.collapseImgMapIcon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.collapseImgMapIcon.ColumnSortColor = System.Drawing.Color.Gainsboro;
            this.collapseImgMapIcon.ColumnTrackColor = System.Drawing.Color.WhiteSmoke;
            this.collapseImgMapIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.collapseImgMapIcon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.collapseImgMapIcon.ForeColor = System.Drawing.Color.DodgerBlue;
            this.collapseImgMapIcon.GridLineColor = System.Drawing.Color.WhiteSmoke;
            this.collapseImgMapIcon.HeaderColor = System.Drawing.Color.Black;
            this.collapseImgMapIcon.HeaderMenu = null;
            this.collapseImgMapIcon.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.collapseImgMapIcon.ItemMenu = null;
            this.collapseImgMapIcon.LabelEdit = false;
            this.collapseImgMapIcon.Location = new System.Drawing.Point(0, 0);
            this.collapseImgMapIcon.MultiSelectMode = CyreDor.MultiSelectMode.None;
            this.collapseImgMapIcon.Name = "collapseImgMapIcon";
            this.collapseImgMapIcon.RowSelectColor = System.Drawing.SystemColors.Highlight;
            this.collapseImgMapIcon.RowTrackColor = System.Drawing.Color.WhiteSmoke;
            this.collapseImgMapIcon.Size = new System.Drawing.Size(304, 449);
            this.collapseImgMapIcon.SmallImageList = null;
            this.collapseImgMapIcon.SortAsc = true;
            this.collapseImgMapIcon.SortEnable = true;
            this.collapseImgMapIcon.StateImageList = null;
            this.collapseImgMapIcon.TabIndex = 8;
            this.collapseImgMapIcon.Text = "collapseImageGroup2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnBrowse);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 449);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(304, 33);
            this.panel2.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnBrowse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnBrowse.ButtonColor = System.Drawing.Color.White;
            this.btnBrowse.Colorbutton = false;
            this.btnBrowse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBrowse.ForeColor = System.Drawing.Color.White;
            this.btnBrowse.HoverBorder = true;
            this.btnBrowse.HoverColor = System.Drawing.Color.LightSteelBlue;
            this.btnBrowse.Image = null;
            this.btnBrowse.ImageButton = false;
            this.btnBrowse.Location = new System.Drawing.Point(78, 4);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Selected = false;
            this.btnBrowse.SelectedImage = null;
            this.btnBrowse.Size = new System.Drawing.Size(162, 24);
            this.btnBrowse.StrechImage = false;
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.Text = "选择本地图片";
            this.btnBrowse.Tip = "";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Tag = "布纹";
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1.png");
            this.imageList1.Images.SetKeyName(1, "2.png");
            this.imageList1.Images.SetKeyName(2, "3.png");
            this.imageList1.Images.SetKeyName(3, "4.png");
            this.imageList1.Images.SetKeyName(4, "5.png");
            this.imageList1.Images.SetKeyName(5, "6.png");
            this.imageList1.Images.SetKeyName(6, "7.png");
            this.imageList1.Images.SetKeyName(7, "8.png");
            this.imageList1.Images.SetKeyName(8, "9.png");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Tag = "纯色";
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "1.png");
            this.imageList2.Images.SetKeyName(1, "2.png");
            this.imageList2.Images.SetKeyName(2, "3.png");
            this.imageList2.Images.SetKeyName(3, "4.png");
            this.imageList2.Images.SetKeyName(4, "6.png");
            this.imageList2.Images.SetKeyName(5, "7.png");
            this.imageList2.Images.SetKeyName(6, "8.png");
            this.imageList2.Images.SetKeyName(7, "9.png");
            this.imageList2.Images.SetKeyName(8, "10.png");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.Tag = "方格";
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "2.png");
            this.imageList3.Images.SetKeyName(1, "6.png");
            this.imageList3.Images.SetKeyName(2, "7.png");
            this.imageList3.Images.SetKeyName(3, "8.png");
            this.imageList3.Images.SetKeyName(4, "9.png");
            this.imageList3.Images.SetKeyName(5, "10.png");
            this.imageList3.Images.SetKeyName(6, "1.png");
            this.imageList3.Images.SetKeyName(7, "2.png");
            // 
            // imageList4
            // 
            this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4.ImageStream")));
            this.imageList4.Tag = "花纹";
            this.imageList4.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList4.Images.SetKeyName(0, "6.png");
            this.imageList4.Images.SetKeyName(1, "7.png");
            this.imageList4.Images.SetKeyName(2, "8.png");
            this.imageList4.Images.SetKeyName(3, "4.png");
            // 
            // UcSelectBackImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcSelectBackImage";
            this.Size = new System.Drawing.Size(304, 482);
            this.panel1.ResumeLayout(false);
            this.panelStyle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelStyle;
        private System.Windows.Forms.Panel panel2;
        public CyreDor.EvraroButton btnBrowse;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ImageList imageList4;
        public CyreDor.CollapseImageGroup collapseImgMapIcon;
    }
}
