namespace GalsaNo.FlowControl
{
    partial class UcSelectElementFont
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSelectElementFont));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label77 = new System.Windows.Forms.Label();
            this.numFlowElementSpaceRight = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.numFlowElementSpaceBottom = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.numFlowElementSpaceLeft = new System.Windows.Forms.NumericUpDown();
            this.label74 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.numFlowElementSpaceTop = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.dplistFlowElementFontName = new CyreDor.DropDownListView();
            this.btnFlowElementFontColor = new CyreDor.EvraroButton();
            this.dplistFlowElementTextAlign = new CyreDor.DropDownListView();
            this.dplistFlowElementFontSize = new CyreDor.DropDownListView();
            this.dplistFlowElementTextPosition = new CyreDor.DropDownListView();
            this.btnFlowElementFontBlod = new CyreDor.EvraroButton();
            this.label52 = new System.Windows.Forms.Label();
            this.btnFlowElementFontItaic = new CyreDor.EvraroButton();
            this.btnFlowElementFontReduce = new CyreDor.EvraroButton();
            this.btnFlowElementFontUnderline = new CyreDor.EvraroButton();
            this.btnFlowElementFontAdd = new CyreDor.EvraroButton();
            this.imageListPosition = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceTop)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(273, 161);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label77);
            this.panel3.Controls.Add(this.numFlowElementSpaceRight);
            this.panel3.Controls.Add(this.label78);
            this.panel3.Controls.Add(this.label75);
            this.panel3.Controls.Add(this.numFlowElementSpaceBottom);
            this.panel3.Controls.Add(this.label76);
            this.panel3.Controls.Add(this.label73);
            this.panel3.Controls.Add(this.numFlowElementSpaceLeft);
            this.panel3.Controls.Add(this.label74);
            this.panel3.Controls.Add(this.label69);
            this.panel3.Controls.Add(this.numFlowElementSpaceTop);
            this.panel3.Controls.Add(this.label68);
            this.panel3.Controls.Add(this.label58);
            this.panel3.Controls.Add(this.dplistFlowElementFontName);
            this.panel3.Controls.Add(this.btnFlowElementFontColor);
            this.panel3.Controls.Add(this.dplistFlowElementTextAlign);
            this.panel3.Controls.Add(this.dplistFlowElementFontSize);
            this.panel3.Controls.Add(this.dplistFlowElementTextPosition);
            this.panel3.Controls.Add(this.btnFlowElementFontBlod);
            this.panel3.Controls.Add(this.label52);
            this.panel3.Controls.Add(this.btnFlowElementFontItaic);
            this.panel3.Controls.Add(this.btnFlowElementFontReduce);
            this.panel3.Controls.Add(this.btnFlowElementFontUnderline);
            this.panel3.Controls.Add(this.btnFlowElementFontAdd);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(273, 161);
            this.panel3.TabIndex = 21;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label77.Location = new System.Drawing.Point(221, 128);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(22, 17);
            this.label77.TabIndex = 36;
            this.label77.Text = "px";
            // 
            // numFlowElementSpaceRight
            // 
            this.numFlowElementSpaceRight.Location = new System.Drawing.Point(175, 127);
            this.numFlowElementSpaceRight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numFlowElementSpaceRight.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numFlowElementSpaceRight.Name = "numFlowElementSpaceRight";
            this.numFlowElementSpaceRight.Size = new System.Drawing.Size(44, 21);
            this.numFlowElementSpaceRight.TabIndex = 35;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label78.Location = new System.Drawing.Point(147, 129);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(23, 17);
            this.label78.TabIndex = 34;
            this.label78.Text = "右:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label75.Location = new System.Drawing.Point(221, 101);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(22, 17);
            this.label75.TabIndex = 33;
            this.label75.Text = "px";
            // 
            // numFlowElementSpaceBottom
            // 
            this.numFlowElementSpaceBottom.Location = new System.Drawing.Point(175, 100);
            this.numFlowElementSpaceBottom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numFlowElementSpaceBottom.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numFlowElementSpaceBottom.Name = "numFlowElementSpaceBottom";
            this.numFlowElementSpaceBottom.Size = new System.Drawing.Size(44, 21);
            this.numFlowElementSpaceBottom.TabIndex = 32;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label76.Location = new System.Drawing.Point(147, 102);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(23, 17);
            this.label76.TabIndex = 31;
            this.label76.Text = "下:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label73.Location = new System.Drawing.Point(119, 128);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(22, 17);
            this.label73.TabIndex = 30;
            this.label73.Text = "px";
            // 
            // numFlowElementSpaceLeft
            // 
            this.numFlowElementSpaceLeft.Location = new System.Drawing.Point(73, 127);
            this.numFlowElementSpaceLeft.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numFlowElementSpaceLeft.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numFlowElementSpaceLeft.Name = "numFlowElementSpaceLeft";
            this.numFlowElementSpaceLeft.Size = new System.Drawing.Size(44, 21);
            this.numFlowElementSpaceLeft.TabIndex = 29;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.Location = new System.Drawing.Point(46, 128);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(23, 17);
            this.label74.TabIndex = 28;
            this.label74.Text = "左:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label69.Location = new System.Drawing.Point(119, 101);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(22, 17);
            this.label69.TabIndex = 27;
            this.label69.Text = "px";
            // 
            // numFlowElementSpaceTop
            // 
            this.numFlowElementSpaceTop.Location = new System.Drawing.Point(73, 100);
            this.numFlowElementSpaceTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numFlowElementSpaceTop.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numFlowElementSpaceTop.Name = "numFlowElementSpaceTop";
            this.numFlowElementSpaceTop.Size = new System.Drawing.Size(44, 21);
            this.numFlowElementSpaceTop.TabIndex = 26;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label68.Location = new System.Drawing.Point(46, 101);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(23, 17);
            this.label68.TabIndex = 25;
            this.label68.Text = "上:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(3, 99);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(44, 17);
            this.label58.TabIndex = 24;
            this.label58.Text = "间距：";
            // 
            // dplistFlowElementFontName
            // 
            this.dplistFlowElementFontName.AllowResizeDropDown = false;
            this.dplistFlowElementFontName.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementFontName.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementFontName.DropDownborderStyle = CyreDor.DropDownBorderStyle.RoundedCorners;
            this.dplistFlowElementFontName.DropDownStyle = CyreDor.DropDownBoxStyle.DropDownLit;
            this.dplistFlowElementFontName.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementFontName.IconAreaWidth = ((int)(0));
            this.dplistFlowElementFontName.Image = null;
            this.dplistFlowElementFontName.Location = new System.Drawing.Point(3, 6);
            this.dplistFlowElementFontName.Name = "dplistFlowElementFontName";
            this.dplistFlowElementFontName.SelectedIndex = -1;
            this.dplistFlowElementFontName.SelectedItem = null;
            this.dplistFlowElementFontName.SelectedValue = "";
            this.dplistFlowElementFontName.SelectedValueSet = "";
            this.dplistFlowElementFontName.Size = new System.Drawing.Size(203, 24);
            this.dplistFlowElementFontName.SmallImageList = null;
            this.dplistFlowElementFontName.StateImageList = null;
            this.dplistFlowElementFontName.TabIndex = 11;
            this.dplistFlowElementFontName.Text = "dropDownListView5";
            // 
            // btnFlowElementFontColor
            // 
            this.btnFlowElementFontColor.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFontColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFontColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFontColor.Colorbutton = true;
            this.btnFlowElementFontColor.HoverBorder = true;
            this.btnFlowElementFontColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFontColor.Image = null;
            this.btnFlowElementFontColor.ImageButton = false;
            this.btnFlowElementFontColor.ImageTextButton = false;
            this.btnFlowElementFontColor.Location = new System.Drawing.Point(212, 8);
            this.btnFlowElementFontColor.Name = "btnFlowElementFontColor";
            this.btnFlowElementFontColor.Selected = false;
            this.btnFlowElementFontColor.SelectedImage = null;
            this.btnFlowElementFontColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowElementFontColor.StrechImage = false;
            this.btnFlowElementFontColor.TabIndex = 9;
            this.btnFlowElementFontColor.Text = "evraroButton3";
            this.btnFlowElementFontColor.Tip = "";
            // 
            // dplistFlowElementTextAlign
            // 
            this.dplistFlowElementTextAlign.AllowResizeDropDown = false;
            this.dplistFlowElementTextAlign.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementTextAlign.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementTextAlign.DropDownborderStyle = CyreDor.DropDownBorderStyle.RoundedCorners;
            this.dplistFlowElementTextAlign.DropDownStyle = CyreDor.DropDownBoxStyle.DropDownLit;
            this.dplistFlowElementTextAlign.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementTextAlign.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dplistFlowElementTextAlign.IconAreaWidth = ((int)(48));
            this.dplistFlowElementTextAlign.Image = ((System.Drawing.Image)(resources.GetObject("dplistFlowElementTextAlign.Image")));
            this.dplistFlowElementTextAlign.Location = new System.Drawing.Point(178, 38);
            this.dplistFlowElementTextAlign.Name = "dplistFlowElementTextAlign";
            this.dplistFlowElementTextAlign.SelectedIndex = -1;
            this.dplistFlowElementTextAlign.SelectedItem = null;
            this.dplistFlowElementTextAlign.SelectedValue = "";
            this.dplistFlowElementTextAlign.SelectedValueSet = "";
            this.dplistFlowElementTextAlign.Size = new System.Drawing.Size(39, 22);
            this.dplistFlowElementTextAlign.SmallImageList = null;
            this.dplistFlowElementTextAlign.StateImageList = null;
            this.dplistFlowElementTextAlign.TabIndex = 19;
            // 
            // dplistFlowElementFontSize
            // 
            this.dplistFlowElementFontSize.AllowResizeDropDown = false;
            this.dplistFlowElementFontSize.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementFontSize.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementFontSize.DropDownborderStyle = CyreDor.DropDownBorderStyle.RoundedCorners;
            this.dplistFlowElementFontSize.DropDownStyle = CyreDor.DropDownBoxStyle.DropDownLit;
            this.dplistFlowElementFontSize.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementFontSize.IconAreaWidth = ((int)(0));
            this.dplistFlowElementFontSize.Image = null;
            this.dplistFlowElementFontSize.Location = new System.Drawing.Point(3, 36);
            this.dplistFlowElementFontSize.Name = "dplistFlowElementFontSize";
            this.dplistFlowElementFontSize.SelectedIndex = -1;
            this.dplistFlowElementFontSize.SelectedItem = null;
            this.dplistFlowElementFontSize.SelectedValue = "";
            this.dplistFlowElementFontSize.SelectedValueSet = "";
            this.dplistFlowElementFontSize.Size = new System.Drawing.Size(55, 24);
            this.dplistFlowElementFontSize.SmallImageList = null;
            this.dplistFlowElementFontSize.StateImageList = null;
            this.dplistFlowElementFontSize.TabIndex = 10;
            this.dplistFlowElementFontSize.Text = "dropDownListView2";
            // 
            // dplistFlowElementTextPosition
            // 
            this.dplistFlowElementTextPosition.AllowResizeDropDown = false;
            this.dplistFlowElementTextPosition.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementTextPosition.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementTextPosition.DropDownborderStyle = CyreDor.DropDownBorderStyle.RoundedCorners;
            this.dplistFlowElementTextPosition.DropDownStyle = CyreDor.DropDownBoxStyle.DropDownLit;
            this.dplistFlowElementTextPosition.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementTextPosition.IconAreaWidth = ((int)(32));
            this.dplistFlowElementTextPosition.Image = null;
            this.dplistFlowElementTextPosition.Location = new System.Drawing.Point(46, 67);
            this.dplistFlowElementTextPosition.Name = "dplistFlowElementTextPosition";
            this.dplistFlowElementTextPosition.SelectedIndex = -1;
            this.dplistFlowElementTextPosition.SelectedItem = null;
            this.dplistFlowElementTextPosition.SelectedValue = "";
            this.dplistFlowElementTextPosition.SelectedValueSet = "";
            this.dplistFlowElementTextPosition.Size = new System.Drawing.Size(85, 24);
            this.dplistFlowElementTextPosition.SmallImageList = this.imageListPosition;
            this.dplistFlowElementTextPosition.StateImageList = null;
            this.dplistFlowElementTextPosition.TabIndex = 18;
            this.dplistFlowElementTextPosition.Text = "dropDownListView2";
            // 
            // btnFlowElementFontBlod
            // 
            this.btnFlowElementFontBlod.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFontBlod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFontBlod.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFontBlod.Colorbutton = false;
            this.btnFlowElementFontBlod.HoverBorder = true;
            this.btnFlowElementFontBlod.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFontBlod.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowElementFontBlod.Image")));
            this.btnFlowElementFontBlod.ImageButton = true;
            this.btnFlowElementFontBlod.ImageTextButton = false;
            this.btnFlowElementFontBlod.Location = new System.Drawing.Point(60, 39);
            this.btnFlowElementFontBlod.Name = "btnFlowElementFontBlod";
            this.btnFlowElementFontBlod.Selected = false;
            this.btnFlowElementFontBlod.SelectedImage = null;
            this.btnFlowElementFontBlod.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontBlod.StrechImage = false;
            this.btnFlowElementFontBlod.TabIndex = 16;
            this.btnFlowElementFontBlod.Text = "evraro button";
            this.btnFlowElementFontBlod.Tip = "";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(3, 72);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(44, 17);
            this.label52.TabIndex = 17;
            this.label52.Text = "位置：";
            // 
            // btnFlowElementFontItaic
            // 
            this.btnFlowElementFontItaic.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFontItaic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFontItaic.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFontItaic.Colorbutton = false;
            this.btnFlowElementFontItaic.HoverBorder = true;
            this.btnFlowElementFontItaic.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFontItaic.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowElementFontItaic.Image")));
            this.btnFlowElementFontItaic.ImageButton = true;
            this.btnFlowElementFontItaic.ImageTextButton = false;
            this.btnFlowElementFontItaic.Location = new System.Drawing.Point(81, 39);
            this.btnFlowElementFontItaic.Name = "btnFlowElementFontItaic";
            this.btnFlowElementFontItaic.Selected = false;
            this.btnFlowElementFontItaic.SelectedImage = null;
            this.btnFlowElementFontItaic.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontItaic.StrechImage = false;
            this.btnFlowElementFontItaic.TabIndex = 15;
            this.btnFlowElementFontItaic.Text = "evraro button";
            this.btnFlowElementFontItaic.Tip = "";
            // 
            // btnFlowElementFontReduce
            // 
            this.btnFlowElementFontReduce.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFontReduce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFontReduce.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFontReduce.Colorbutton = false;
            this.btnFlowElementFontReduce.HoverBorder = true;
            this.btnFlowElementFontReduce.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFontReduce.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowElementFontReduce.Image")));
            this.btnFlowElementFontReduce.ImageButton = true;
            this.btnFlowElementFontReduce.ImageTextButton = false;
            this.btnFlowElementFontReduce.Location = new System.Drawing.Point(147, 39);
            this.btnFlowElementFontReduce.Name = "btnFlowElementFontReduce";
            this.btnFlowElementFontReduce.Selected = false;
            this.btnFlowElementFontReduce.SelectedImage = null;
            this.btnFlowElementFontReduce.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontReduce.StrechImage = false;
            this.btnFlowElementFontReduce.TabIndex = 12;
            this.btnFlowElementFontReduce.Text = "evraro button";
            this.btnFlowElementFontReduce.Tip = "";
            // 
            // btnFlowElementFontUnderline
            // 
            this.btnFlowElementFontUnderline.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFontUnderline.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFontUnderline.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFontUnderline.Colorbutton = false;
            this.btnFlowElementFontUnderline.HoverBorder = true;
            this.btnFlowElementFontUnderline.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFontUnderline.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowElementFontUnderline.Image")));
            this.btnFlowElementFontUnderline.ImageButton = true;
            this.btnFlowElementFontUnderline.ImageTextButton = false;
            this.btnFlowElementFontUnderline.Location = new System.Drawing.Point(103, 39);
            this.btnFlowElementFontUnderline.Name = "btnFlowElementFontUnderline";
            this.btnFlowElementFontUnderline.Selected = false;
            this.btnFlowElementFontUnderline.SelectedImage = null;
            this.btnFlowElementFontUnderline.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontUnderline.StrechImage = false;
            this.btnFlowElementFontUnderline.TabIndex = 14;
            this.btnFlowElementFontUnderline.Text = "evraro button";
            this.btnFlowElementFontUnderline.Tip = "";
            // 
            // btnFlowElementFontAdd
            // 
            this.btnFlowElementFontAdd.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFontAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFontAdd.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFontAdd.Colorbutton = false;
            this.btnFlowElementFontAdd.HoverBorder = true;
            this.btnFlowElementFontAdd.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFontAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowElementFontAdd.Image")));
            this.btnFlowElementFontAdd.ImageButton = true;
            this.btnFlowElementFontAdd.ImageTextButton = false;
            this.btnFlowElementFontAdd.Location = new System.Drawing.Point(125, 39);
            this.btnFlowElementFontAdd.Name = "btnFlowElementFontAdd";
            this.btnFlowElementFontAdd.Selected = false;
            this.btnFlowElementFontAdd.SelectedImage = null;
            this.btnFlowElementFontAdd.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontAdd.StrechImage = false;
            this.btnFlowElementFontAdd.TabIndex = 13;
            this.btnFlowElementFontAdd.Text = "evraro button";
            this.btnFlowElementFontAdd.Tip = "";
            // 
            // imageListPosition
            // 
            this.imageListPosition.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPosition.ImageStream")));
            this.imageListPosition.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPosition.Images.SetKeyName(0, "左上.png");
            this.imageListPosition.Images.SetKeyName(1, "顶.png");
            this.imageListPosition.Images.SetKeyName(2, "右上.png");
            this.imageListPosition.Images.SetKeyName(3, "居中.png");
            this.imageListPosition.Images.SetKeyName(4, "右.png");
            this.imageListPosition.Images.SetKeyName(5, "右下.png");
            this.imageListPosition.Images.SetKeyName(6, "底.png");
            this.imageListPosition.Images.SetKeyName(7, "左下.png");
            this.imageListPosition.Images.SetKeyName(8, "左.png");
            // 
            // UcSelectElementFont
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcSelectElementFont";
            this.Size = new System.Drawing.Size(273, 161);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceTop)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.NumericUpDown numFlowElementSpaceRight;
        public System.Windows.Forms.NumericUpDown numFlowElementSpaceBottom;
        public System.Windows.Forms.NumericUpDown numFlowElementSpaceLeft;
        public System.Windows.Forms.NumericUpDown numFlowElementSpaceTop;
        public CyreDor.DropDownListView dplistFlowElementFontName;
        public CyreDor.EvraroButton btnFlowElementFontColor;
        public CyreDor.DropDownListView dplistFlowElementTextAlign;
        public CyreDor.DropDownListView dplistFlowElementFontSize;
        public CyreDor.DropDownListView dplistFlowElementTextPosition;
        public CyreDor.EvraroButton btnFlowElementFontBlod;
        private System.Windows.Forms.Label label52;
        public CyreDor.EvraroButton btnFlowElementFontItaic;
        public CyreDor.EvraroButton btnFlowElementFontReduce;
        public CyreDor.EvraroButton btnFlowElementFontUnderline;
        public CyreDor.EvraroButton btnFlowElementFontAdd;
        private System.Windows.Forms.ImageList imageListPosition;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label58;
        public UcSelectAlign ucSelectAlign = null;
    }
}
