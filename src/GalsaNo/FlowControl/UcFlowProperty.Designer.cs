namespace GalsaNo.FlowControl
{
    public partial class UcFlowProperty : System.Windows.Forms.UserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcFlowProperty));
            CyreDor.DropDownListItem dropDownListItem19 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem20 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem21 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem25 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem26 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem27 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem28 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem29 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem30 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem31 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem32 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem33 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem34 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem35 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem36 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem37 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem38 = new CyreDor.DropDownListItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelProperyFlow = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panelPropertyFlowMap = new System.Windows.Forms.Panel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.dplistFlowBackImage = new CyreDor.DropDownListView();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.btnFlowClearBackGroundImage = new CyreDor.JsmButton();
            this.btnFlowBackColor = new CyreDor.JsmButton();
            this.label42 = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.dplistFlowTheme = new CyreDor.DropDownListView();
            this.label43 = new System.Windows.Forms.Label();
            this.dplistFlowGridSize = new CyreDor.DropDownListView();
            this.ckFlowGridSnap = new System.Windows.Forms.CheckBox();
            this.ckFlowGridLine = new System.Windows.Forms.CheckBox();
            this.ckFlowRulerLine = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.panel52 = new System.Windows.Forms.Panel();
            this.ckFlowShowCardHyperLink = new System.Windows.Forms.CheckBox();
            this.ckFlowShowCardProcess = new System.Windows.Forms.CheckBox();
            this.ckFlowShowCardRemark = new System.Windows.Forms.CheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ckFlowBrushRangeRuler = new System.Windows.Forms.CheckBox();
            this.ckFlowBrushRangeProperty = new System.Windows.Forms.CheckBox();
            this.ckFlowBrushRangeStyle = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPropertyFlowLinker = new System.Windows.Forms.Panel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.dplistFlowLinkerLinkType = new CyreDor.DropDownListView();
            this.imageListLineType = new System.Windows.Forms.ImageList(this.components);
            this.label51 = new System.Windows.Forms.Label();
            this.panel58 = new System.Windows.Forms.Panel();
            this.btnFlowLinkerFontReduce = new CyreDor.JsmButton();
            this.btnFlowLinkerFontAdd = new CyreDor.JsmButton();
            this.btnFlowLinkerFontUnderline = new CyreDor.JsmButton();
            this.btnFlowLinkerFontItaic = new CyreDor.JsmButton();
            this.btnFlowLinkerFontBlod = new CyreDor.JsmButton();
            this.dplistFlowLinkerFontSize = new CyreDor.DropDownListView();
            this.dplistFlowLinkerFontName = new CyreDor.DropDownListView();
            this.btnFlowLinkerFontColor = new CyreDor.JsmButton();
            this.label50 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.dplistFlowLinkerLineStyle = new CyreDor.DropDownListView();
            this.imageListLineDash = new System.Windows.Forms.ImageList(this.components);
            this.label46 = new System.Windows.Forms.Label();
            this.btnFlowLinkerLineColor = new CyreDor.JsmButton();
            this.dplistFlowLinkerLineWidth = new CyreDor.DropDownListView();
            this.imageListLineWidth = new System.Windows.Forms.ImageList(this.components);
            this.panel62 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dplistFlowLinkerEndArrow = new CyreDor.DropDownListView();
            this.imageListArrowRight = new System.Windows.Forms.ImageList(this.components);
            this.dplistFlowLinkerBeginArrow = new CyreDor.DropDownListView();
            this.imageListLineArrow = new System.Windows.Forms.ImageList(this.components);
            this.label56 = new System.Windows.Forms.Label();
            this.panelProperyFlowElement = new System.Windows.Forms.Panel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.panelFlowElementFIllAlpha = new System.Windows.Forms.Panel();
            this.label85 = new System.Windows.Forms.Label();
            this.numFlowElementFillAlpha = new System.Windows.Forms.NumericUpDown();
            this.panelFlowElementFIllPicture = new System.Windows.Forms.Panel();
            this.btnFlowElementFillImageOpen = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.btnFlowElementFillImageClear = new CyreDor.JsmButton();
            this.panelFlowElementFIllGradent = new System.Windows.Forms.Panel();
            this.dplistFlowFillGrandentDirection = new CyreDor.DropDownListView();
            this.dplistFlowFillGrandentType = new CyreDor.DropDownListView();
            this.label83 = new System.Windows.Forms.Label();
            this.btnFlowElementFillBeginColor = new CyreDor.JsmButton();
            this.numFlowFillGradentAngle = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.btnFlowElementFillEndColor = new CyreDor.JsmButton();
            this.btnFlowElementFillSwapColor = new CyreDor.JsmButton();
            this.panelFlowElementFIllSolid = new System.Windows.Forms.Panel();
            this.label79 = new System.Windows.Forms.Label();
            this.btnFlowElementFillColor = new CyreDor.JsmButton();
            this.panelFlowElementFIllStyle = new System.Windows.Forms.Panel();
            this.rdFlowElementFillNone = new System.Windows.Forms.RadioButton();
            this.rdFlowElementFillSoild = new System.Windows.Forms.RadioButton();
            this.label57 = new System.Windows.Forms.Label();
            this.rdFlowElementFillPicture = new System.Windows.Forms.RadioButton();
            this.rdFlowElementFillGrident = new System.Windows.Forms.RadioButton();
            this.panelFlowElementLineStyle = new System.Windows.Forms.Panel();
            this.dplistFlowElementBorderStyle = new CyreDor.DropDownListView();
            this.dplistFlowElementBorderWidth = new CyreDor.DropDownListView();
            this.btnFlowElementBorderColor = new CyreDor.JsmButton();
            this.label49 = new System.Windows.Forms.Label();
            this.panelFlowElementText = new System.Windows.Forms.Panel();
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
            this.dplistFlowElementTextAlign = new CyreDor.DropDownListView();
            this.dplistFlowElementTextPosition = new CyreDor.DropDownListView();
            this.imageListPosition = new System.Windows.Forms.ImageList(this.components);
            this.label52 = new System.Windows.Forms.Label();
            this.btnFlowElementFontReduce = new CyreDor.JsmButton();
            this.btnFlowElementFontAdd = new CyreDor.JsmButton();
            this.btnFlowElementFontUnderline = new CyreDor.JsmButton();
            this.btnFlowElementFontItaic = new CyreDor.JsmButton();
            this.btnFlowElementFontBlod = new CyreDor.JsmButton();
            this.dplistFlowElementFontSize = new CyreDor.DropDownListView();
            this.dplistFlowElementFontName = new CyreDor.DropDownListView();
            this.btnFlowElementFontColor = new CyreDor.JsmButton();
            this.label60 = new System.Windows.Forms.Label();
            this.panelFlowElementProps = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.numElementPropH = new System.Windows.Forms.NumericUpDown();
            this.numElementPropY = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.numElementPropW = new System.Windows.Forms.NumericUpDown();
            this.numElementPropX = new System.Windows.Forms.NumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.panelFlowElementInfoCard = new System.Windows.Forms.Panel();
            this.ckFlowElementShowHyperLink = new System.Windows.Forms.CheckBox();
            this.ckFlowElementShowRemark = new System.Windows.Forms.CheckBox();
            this.ckFlowElementShowTask = new System.Windows.Forms.CheckBox();
            this.ckFlowElementShowImage = new System.Windows.Forms.CheckBox();
            this.ckFlowElementShowIcon = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.panel72 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.lblPropertyTypeFlow = new System.Windows.Forms.Label();
            this.panel73 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.linkBtnFlowClearStyle = new System.Windows.Forms.LinkLabel();
            this.imageListAlign = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panelProperyFlow.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panelPropertyFlowMap.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelPropertyFlowLinker.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel58.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panelProperyFlowElement.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panelFlowElementFIllAlpha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementFillAlpha)).BeginInit();
            this.panelFlowElementFIllPicture.SuspendLayout();
            this.panelFlowElementFIllGradent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowFillGradentAngle)).BeginInit();
            this.panelFlowElementFIllSolid.SuspendLayout();
            this.panelFlowElementFIllStyle.SuspendLayout();
            this.panelFlowElementLineStyle.SuspendLayout();
            this.panelFlowElementText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceTop)).BeginInit();
            this.panelFlowElementProps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElementPropH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementPropY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementPropW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementPropX)).BeginInit();
            this.panelFlowElementInfoCard.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel73.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelProperyFlow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1455, 747);
            this.panel1.TabIndex = 0;
            // 
            // panelProperyFlow
            // 
            this.panelProperyFlow.BackColor = System.Drawing.Color.White;
            this.panelProperyFlow.Controls.Add(this.panel30);
            this.panelProperyFlow.Controls.Add(this.panel72);
            this.panelProperyFlow.Controls.Add(this.panel73);
            this.panelProperyFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProperyFlow.Location = new System.Drawing.Point(0, 0);
            this.panelProperyFlow.Name = "panelProperyFlow";
            this.panelProperyFlow.Size = new System.Drawing.Size(1455, 747);
            this.panelProperyFlow.TabIndex = 3;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.panelPropertyFlowMap);
            this.panel30.Controls.Add(this.panelPropertyFlowLinker);
            this.panel30.Controls.Add(this.panelProperyFlowElement);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(0, 27);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(1455, 693);
            this.panel30.TabIndex = 2;
            // 
            // panelPropertyFlowMap
            // 
            this.panelPropertyFlowMap.AutoScroll = true;
            this.panelPropertyFlowMap.BackColor = System.Drawing.Color.White;
            this.panelPropertyFlowMap.Controls.Add(this.flowLayoutPanel5);
            this.panelPropertyFlowMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPropertyFlowMap.Location = new System.Drawing.Point(0, 473);
            this.panelPropertyFlowMap.Name = "panelPropertyFlowMap";
            this.panelPropertyFlowMap.Size = new System.Drawing.Size(1455, 144);
            this.panelPropertyFlowMap.TabIndex = 3;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoScroll = true;
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel5.Controls.Add(this.panel49);
            this.flowLayoutPanel5.Controls.Add(this.panel51);
            this.flowLayoutPanel5.Controls.Add(this.panel52);
            this.flowLayoutPanel5.Controls.Add(this.panel2);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(1455, 144);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.dplistFlowBackImage);
            this.panel49.Controls.Add(this.label40);
            this.panel49.Controls.Add(this.label41);
            this.panel49.Controls.Add(this.btnFlowClearBackGroundImage);
            this.panel49.Controls.Add(this.btnFlowBackColor);
            this.panel49.Controls.Add(this.label42);
            this.panel49.Location = new System.Drawing.Point(3, 3);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(251, 111);
            this.panel49.TabIndex = 6;
            // 
            // dplistFlowBackImage
            // 
            this.dplistFlowBackImage.AllowResizeDropDown = false;
            this.dplistFlowBackImage.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowBackImage.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowBackImage.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowBackImage.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowBackImage.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowBackImage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dplistFlowBackImage.IconAreaWidth = 48;
            this.dplistFlowBackImage.Image = null;
            this.dplistFlowBackImage.Location = new System.Drawing.Point(13, 74);
            this.dplistFlowBackImage.Name = "dplistFlowBackImage";
            this.dplistFlowBackImage.SelectedIndex = -1;
            this.dplistFlowBackImage.SelectedItem = null;
            this.dplistFlowBackImage.SelectedValue = "";
            this.dplistFlowBackImage.SelectedValueSet = "";
            this.dplistFlowBackImage.Size = new System.Drawing.Size(178, 24);
            this.dplistFlowBackImage.SmallImageList = null;
            this.dplistFlowBackImage.StateImageList = null;
            this.dplistFlowBackImage.TabIndex = 7;
            this.dplistFlowBackImage.Text = "选择背景图片...";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(11, 53);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(68, 17);
            this.label40.TabIndex = 6;
            this.label40.Text = "背景图片：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(11, 31);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(68, 17);
            this.label41.TabIndex = 6;
            this.label41.Text = "背景颜色：";
            // 
            // btnFlowClearBackGroundImage
            // 
            this.btnFlowClearBackGroundImage.BackColor = System.Drawing.Color.White;
            this.btnFlowClearBackGroundImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnFlowClearBackGroundImage.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowClearBackGroundImage.Colorbutton = false;
            this.btnFlowClearBackGroundImage.HoverBorder = true;
            this.btnFlowClearBackGroundImage.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowClearBackGroundImage.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowClearBackGroundImage.Image")));
            this.btnFlowClearBackGroundImage.ImageButton = true;
            this.btnFlowClearBackGroundImage.ImageTextButton = false;
            this.btnFlowClearBackGroundImage.Location = new System.Drawing.Point(197, 78);
            this.btnFlowClearBackGroundImage.Name = "btnFlowClearBackGroundImage";
            this.btnFlowClearBackGroundImage.Selected = false;
            this.btnFlowClearBackGroundImage.SelectedImage = null;
            this.btnFlowClearBackGroundImage.Size = new System.Drawing.Size(20, 20);
            this.btnFlowClearBackGroundImage.StrechImage = false;
            this.btnFlowClearBackGroundImage.TabIndex = 4;
            this.btnFlowClearBackGroundImage.Text = "浏览";
            this.btnFlowClearBackGroundImage.Tip = "";
            // 
            // btnFlowBackColor
            // 
            this.btnFlowBackColor.BackColor = System.Drawing.Color.White;
            this.btnFlowBackColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowBackColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowBackColor.Colorbutton = true;
            this.btnFlowBackColor.HoverBorder = true;
            this.btnFlowBackColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowBackColor.Image = null;
            this.btnFlowBackColor.ImageButton = false;
            this.btnFlowBackColor.ImageTextButton = false;
            this.btnFlowBackColor.Location = new System.Drawing.Point(79, 28);
            this.btnFlowBackColor.Name = "btnFlowBackColor";
            this.btnFlowBackColor.Selected = false;
            this.btnFlowBackColor.SelectedImage = null;
            this.btnFlowBackColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowBackColor.StrechImage = false;
            this.btnFlowBackColor.TabIndex = 3;
            this.btnFlowBackColor.Text = "jsmButton1";
            this.btnFlowBackColor.Tip = "";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label42.Location = new System.Drawing.Point(10, 8);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(32, 17);
            this.label42.TabIndex = 0;
            this.label42.Text = "背景";
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.dplistFlowTheme);
            this.panel51.Controls.Add(this.label43);
            this.panel51.Controls.Add(this.dplistFlowGridSize);
            this.panel51.Controls.Add(this.ckFlowGridSnap);
            this.panel51.Controls.Add(this.ckFlowGridLine);
            this.panel51.Controls.Add(this.ckFlowRulerLine);
            this.panel51.Controls.Add(this.label44);
            this.panel51.Location = new System.Drawing.Point(260, 3);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(251, 111);
            this.panel51.TabIndex = 8;
            // 
            // dplistFlowTheme
            // 
            this.dplistFlowTheme.AllowResizeDropDown = false;
            this.dplistFlowTheme.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowTheme.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowTheme.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowTheme.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowTheme.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowTheme.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dplistFlowTheme.IconAreaWidth = 48;
            this.dplistFlowTheme.Image = null;
            this.dplistFlowTheme.Location = new System.Drawing.Point(62, 5);
            this.dplistFlowTheme.Name = "dplistFlowTheme";
            this.dplistFlowTheme.SelectedIndex = -1;
            this.dplistFlowTheme.SelectedItem = null;
            this.dplistFlowTheme.SelectedValue = "";
            this.dplistFlowTheme.SelectedValueSet = "";
            this.dplistFlowTheme.Size = new System.Drawing.Size(178, 24);
            this.dplistFlowTheme.SmallImageList = null;
            this.dplistFlowTheme.StateImageList = null;
            this.dplistFlowTheme.TabIndex = 8;
            this.dplistFlowTheme.Text = "选择主题样式...";
            this.dplistFlowTheme.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(11, 76);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(97, 17);
            this.label43.TabIndex = 6;
            this.label43.Text = "网格/标尺大小：";
            // 
            // dplistFlowGridSize
            // 
            this.dplistFlowGridSize.AllowResizeDropDown = false;
            this.dplistFlowGridSize.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowGridSize.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowGridSize.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowGridSize.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowGridSize.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowGridSize.IconAreaWidth = 0;
            this.dplistFlowGridSize.Image = null;
            dropDownListItem19.Hovered = false;
            dropDownListItem19.Image = null;
            dropDownListItem19.ImageIndex = 0;
            dropDownListItem19.Index = 0;
            dropDownListItem19.Pressed = false;
            dropDownListItem19.Selected = false;
            dropDownListItem19.SubTitle = null;
            dropDownListItem19.Text = "小";
            dropDownListItem19.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem19.Value = "9.84";
            dropDownListItem19.Visible = true;
            dropDownListItem20.Hovered = false;
            dropDownListItem20.Image = null;
            dropDownListItem20.ImageIndex = 0;
            dropDownListItem20.Index = 1;
            dropDownListItem20.Pressed = false;
            dropDownListItem20.Selected = false;
            dropDownListItem20.SubTitle = null;
            dropDownListItem20.Text = "正常";
            dropDownListItem20.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem20.Value = "19.68";
            dropDownListItem20.Visible = true;
            dropDownListItem21.Hovered = false;
            dropDownListItem21.Image = null;
            dropDownListItem21.ImageIndex = 0;
            dropDownListItem21.Index = 2;
            dropDownListItem21.Pressed = false;
            dropDownListItem21.Selected = false;
            dropDownListItem21.SubTitle = null;
            dropDownListItem21.Text = "大";
            dropDownListItem21.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem21.Value = "29.5";
            dropDownListItem21.Visible = true;
            dropDownListItem25.Hovered = false;
            dropDownListItem25.Image = null;
            dropDownListItem25.ImageIndex = 0;
            dropDownListItem25.Index = 3;
            dropDownListItem25.Pressed = false;
            dropDownListItem25.Selected = false;
            dropDownListItem25.SubTitle = null;
            dropDownListItem25.Text = "很大";
            dropDownListItem25.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem25.Value = "39.4";
            dropDownListItem25.Visible = true;
            this.dplistFlowGridSize.Items.AddRange(new CyreDor.DropDownListItem[] {
            dropDownListItem19,
            dropDownListItem20,
            dropDownListItem21,
            dropDownListItem25});
            this.dplistFlowGridSize.Location = new System.Drawing.Point(110, 73);
            this.dplistFlowGridSize.Name = "dplistFlowGridSize";
            this.dplistFlowGridSize.SelectedIndex = -1;
            this.dplistFlowGridSize.SelectedItem = null;
            this.dplistFlowGridSize.SelectedValue = "";
            this.dplistFlowGridSize.SelectedValueSet = "";
            this.dplistFlowGridSize.Size = new System.Drawing.Size(74, 24);
            this.dplistFlowGridSize.SmallImageList = null;
            this.dplistFlowGridSize.StateImageList = null;
            this.dplistFlowGridSize.TabIndex = 5;
            this.dplistFlowGridSize.Text = "小";
            // 
            // ckFlowGridSnap
            // 
            this.ckFlowGridSnap.AutoSize = true;
            this.ckFlowGridSnap.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowGridSnap.Location = new System.Drawing.Point(84, 51);
            this.ckFlowGridSnap.Name = "ckFlowGridSnap";
            this.ckFlowGridSnap.Size = new System.Drawing.Size(87, 21);
            this.ckFlowGridSnap.TabIndex = 1;
            this.ckFlowGridSnap.Text = "捕捉网格线";
            this.ckFlowGridSnap.UseVisualStyleBackColor = true;
            // 
            // ckFlowGridLine
            // 
            this.ckFlowGridLine.AutoSize = true;
            this.ckFlowGridLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowGridLine.Location = new System.Drawing.Point(13, 51);
            this.ckFlowGridLine.Name = "ckFlowGridLine";
            this.ckFlowGridLine.Size = new System.Drawing.Size(63, 21);
            this.ckFlowGridLine.TabIndex = 1;
            this.ckFlowGridLine.Text = "网格线";
            this.ckFlowGridLine.UseVisualStyleBackColor = true;
            // 
            // ckFlowRulerLine
            // 
            this.ckFlowRulerLine.AutoSize = true;
            this.ckFlowRulerLine.Checked = true;
            this.ckFlowRulerLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckFlowRulerLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowRulerLine.Location = new System.Drawing.Point(13, 30);
            this.ckFlowRulerLine.Name = "ckFlowRulerLine";
            this.ckFlowRulerLine.Size = new System.Drawing.Size(51, 21);
            this.ckFlowRulerLine.TabIndex = 1;
            this.ckFlowRulerLine.Text = "标尺";
            this.ckFlowRulerLine.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label44.Location = new System.Drawing.Point(10, 8);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(32, 17);
            this.label44.TabIndex = 0;
            this.label44.Text = "视图";
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.ckFlowShowCardHyperLink);
            this.panel52.Controls.Add(this.ckFlowShowCardProcess);
            this.panel52.Controls.Add(this.ckFlowShowCardRemark);
            this.panel52.Controls.Add(this.label45);
            this.panel52.Location = new System.Drawing.Point(517, 3);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(251, 117);
            this.panel52.TabIndex = 9;
            // 
            // ckFlowShowCardHyperLink
            // 
            this.ckFlowShowCardHyperLink.AutoSize = true;
            this.ckFlowShowCardHyperLink.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowShowCardHyperLink.Location = new System.Drawing.Point(14, 75);
            this.ckFlowShowCardHyperLink.Name = "ckFlowShowCardHyperLink";
            this.ckFlowShowCardHyperLink.Size = new System.Drawing.Size(87, 21);
            this.ckFlowShowCardHyperLink.TabIndex = 1;
            this.ckFlowShowCardHyperLink.Text = "显示超链接";
            this.ckFlowShowCardHyperLink.UseVisualStyleBackColor = true;
            // 
            // ckFlowShowCardProcess
            // 
            this.ckFlowShowCardProcess.AutoSize = true;
            this.ckFlowShowCardProcess.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowShowCardProcess.Location = new System.Drawing.Point(14, 54);
            this.ckFlowShowCardProcess.Name = "ckFlowShowCardProcess";
            this.ckFlowShowCardProcess.Size = new System.Drawing.Size(99, 21);
            this.ckFlowShowCardProcess.TabIndex = 1;
            this.ckFlowShowCardProcess.Text = "显示任务信息";
            this.ckFlowShowCardProcess.UseVisualStyleBackColor = true;
            // 
            // ckFlowShowCardRemark
            // 
            this.ckFlowShowCardRemark.AutoSize = true;
            this.ckFlowShowCardRemark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowShowCardRemark.Location = new System.Drawing.Point(14, 33);
            this.ckFlowShowCardRemark.Name = "ckFlowShowCardRemark";
            this.ckFlowShowCardRemark.Size = new System.Drawing.Size(75, 21);
            this.ckFlowShowCardRemark.TabIndex = 1;
            this.ckFlowShowCardRemark.Text = "显示备注";
            this.ckFlowShowCardRemark.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label45.Location = new System.Drawing.Point(10, 8);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(56, 17);
            this.label45.TabIndex = 0;
            this.label45.Text = "附加信息";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ckFlowBrushRangeRuler);
            this.panel2.Controls.Add(this.ckFlowBrushRangeProperty);
            this.panel2.Controls.Add(this.ckFlowBrushRangeStyle);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(774, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(251, 117);
            this.panel2.TabIndex = 10;
            // 
            // ckFlowBrushRangeRuler
            // 
            this.ckFlowBrushRangeRuler.AutoSize = true;
            this.ckFlowBrushRangeRuler.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowBrushRangeRuler.Location = new System.Drawing.Point(14, 75);
            this.ckFlowBrushRangeRuler.Name = "ckFlowBrushRangeRuler";
            this.ckFlowBrushRangeRuler.Size = new System.Drawing.Size(51, 21);
            this.ckFlowBrushRangeRuler.TabIndex = 1;
            this.ckFlowBrushRangeRuler.Text = "规则";
            this.ckFlowBrushRangeRuler.UseVisualStyleBackColor = true;
            // 
            // ckFlowBrushRangeProperty
            // 
            this.ckFlowBrushRangeProperty.AutoSize = true;
            this.ckFlowBrushRangeProperty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowBrushRangeProperty.Location = new System.Drawing.Point(14, 54);
            this.ckFlowBrushRangeProperty.Name = "ckFlowBrushRangeProperty";
            this.ckFlowBrushRangeProperty.Size = new System.Drawing.Size(75, 21);
            this.ckFlowBrushRangeProperty.TabIndex = 1;
            this.ckFlowBrushRangeProperty.Text = "属性和值";
            this.ckFlowBrushRangeProperty.UseVisualStyleBackColor = true;
            // 
            // ckFlowBrushRangeStyle
            // 
            this.ckFlowBrushRangeStyle.AutoSize = true;
            this.ckFlowBrushRangeStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowBrushRangeStyle.Location = new System.Drawing.Point(14, 33);
            this.ckFlowBrushRangeStyle.Name = "ckFlowBrushRangeStyle";
            this.ckFlowBrushRangeStyle.Size = new System.Drawing.Size(191, 21);
            this.ckFlowBrushRangeStyle.TabIndex = 1;
            this.ckFlowBrushRangeStyle.Text = "样式(颜色，字体，边框粗细等)";
            this.ckFlowBrushRangeStyle.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "格式刷范围";
            // 
            // panelPropertyFlowLinker
            // 
            this.panelPropertyFlowLinker.BackColor = System.Drawing.Color.White;
            this.panelPropertyFlowLinker.Controls.Add(this.flowLayoutPanel7);
            this.panelPropertyFlowLinker.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPropertyFlowLinker.Location = new System.Drawing.Point(0, 359);
            this.panelPropertyFlowLinker.Name = "panelPropertyFlowLinker";
            this.panelPropertyFlowLinker.Size = new System.Drawing.Size(1455, 114);
            this.panelPropertyFlowLinker.TabIndex = 0;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoScroll = true;
            this.flowLayoutPanel7.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel7.Controls.Add(this.panel59);
            this.flowLayoutPanel7.Controls.Add(this.panel58);
            this.flowLayoutPanel7.Controls.Add(this.panel25);
            this.flowLayoutPanel7.Controls.Add(this.panel62);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(1455, 114);
            this.flowLayoutPanel7.TabIndex = 0;
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.dplistFlowLinkerLinkType);
            this.panel59.Controls.Add(this.label51);
            this.panel59.Location = new System.Drawing.Point(3, 3);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(251, 70);
            this.panel59.TabIndex = 7;
            // 
            // dplistFlowLinkerLinkType
            // 
            this.dplistFlowLinkerLinkType.AllowResizeDropDown = false;
            this.dplistFlowLinkerLinkType.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowLinkerLinkType.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowLinkerLinkType.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowLinkerLinkType.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowLinkerLinkType.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowLinkerLinkType.Image = null;
            dropDownListItem26.Hovered = false;
            dropDownListItem26.Image = null;
            dropDownListItem26.ImageIndex = 0;
            dropDownListItem26.Index = 0;
            dropDownListItem26.Pressed = false;
            dropDownListItem26.Selected = false;
            dropDownListItem26.SubTitle = null;
            dropDownListItem26.Text = "连接线";
            dropDownListItem26.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem26.Value = "broken";
            dropDownListItem26.Visible = true;
            dropDownListItem27.Hovered = false;
            dropDownListItem27.Image = null;
            dropDownListItem27.ImageIndex = 1;
            dropDownListItem27.Index = 1;
            dropDownListItem27.Pressed = false;
            dropDownListItem27.Selected = false;
            dropDownListItem27.SubTitle = null;
            dropDownListItem27.Text = "曲线";
            dropDownListItem27.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem27.Value = "curve";
            dropDownListItem27.Visible = true;
            dropDownListItem28.Hovered = false;
            dropDownListItem28.Image = null;
            dropDownListItem28.ImageIndex = 2;
            dropDownListItem28.Index = 2;
            dropDownListItem28.Pressed = false;
            dropDownListItem28.Selected = false;
            dropDownListItem28.SubTitle = null;
            dropDownListItem28.Text = "直线";
            dropDownListItem28.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem28.Value = "normal";
            dropDownListItem28.Visible = true;
            this.dplistFlowLinkerLinkType.Items.AddRange(new CyreDor.DropDownListItem[] {
            dropDownListItem26,
            dropDownListItem27,
            dropDownListItem28});
            this.dplistFlowLinkerLinkType.Location = new System.Drawing.Point(13, 35);
            this.dplistFlowLinkerLinkType.Name = "dplistFlowLinkerLinkType";
            this.dplistFlowLinkerLinkType.SelectedIndex = -1;
            this.dplistFlowLinkerLinkType.SelectedItem = null;
            this.dplistFlowLinkerLinkType.SelectedValue = "";
            this.dplistFlowLinkerLinkType.SelectedValueSet = "";
            this.dplistFlowLinkerLinkType.Size = new System.Drawing.Size(204, 24);
            this.dplistFlowLinkerLinkType.SmallImageList = this.imageListLineType;
            this.dplistFlowLinkerLinkType.StateImageList = null;
            this.dplistFlowLinkerLinkType.TabIndex = 3;
            this.dplistFlowLinkerLinkType.Text = "dropDownListView2";
            // 
            // imageListLineType
            // 
            this.imageListLineType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLineType.ImageStream")));
            this.imageListLineType.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLineType.Images.SetKeyName(0, "11改为连接线.png");
            this.imageListLineType.Images.SetKeyName(1, "13改为曲线.png");
            this.imageListLineType.Images.SetKeyName(2, "12改为直线.png");
            this.imageListLineType.Images.SetKeyName(3, "0新增-无线.png");
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label51.Location = new System.Drawing.Point(10, 8);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(56, 17);
            this.label51.TabIndex = 0;
            this.label51.Text = "线条类型";
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.btnFlowLinkerFontReduce);
            this.panel58.Controls.Add(this.btnFlowLinkerFontAdd);
            this.panel58.Controls.Add(this.btnFlowLinkerFontUnderline);
            this.panel58.Controls.Add(this.btnFlowLinkerFontItaic);
            this.panel58.Controls.Add(this.btnFlowLinkerFontBlod);
            this.panel58.Controls.Add(this.dplistFlowLinkerFontSize);
            this.panel58.Controls.Add(this.dplistFlowLinkerFontName);
            this.panel58.Controls.Add(this.btnFlowLinkerFontColor);
            this.panel58.Controls.Add(this.label50);
            this.panel58.Location = new System.Drawing.Point(260, 3);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(251, 97);
            this.panel58.TabIndex = 6;
            // 
            // btnFlowLinkerFontReduce
            // 
            this.btnFlowLinkerFontReduce.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontReduce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontReduce.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontReduce.Colorbutton = false;
            this.btnFlowLinkerFontReduce.HoverBorder = true;
            this.btnFlowLinkerFontReduce.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontReduce.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontReduce.Image")));
            this.btnFlowLinkerFontReduce.ImageButton = true;
            this.btnFlowLinkerFontReduce.ImageTextButton = false;
            this.btnFlowLinkerFontReduce.Location = new System.Drawing.Point(197, 68);
            this.btnFlowLinkerFontReduce.Name = "btnFlowLinkerFontReduce";
            this.btnFlowLinkerFontReduce.Selected = false;
            this.btnFlowLinkerFontReduce.SelectedImage = null;
            this.btnFlowLinkerFontReduce.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontReduce.StrechImage = false;
            this.btnFlowLinkerFontReduce.TabIndex = 4;
            this.btnFlowLinkerFontReduce.Text = "jsm button";
            this.btnFlowLinkerFontReduce.Tip = "";
            // 
            // btnFlowLinkerFontAdd
            // 
            this.btnFlowLinkerFontAdd.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontAdd.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontAdd.Colorbutton = false;
            this.btnFlowLinkerFontAdd.HoverBorder = true;
            this.btnFlowLinkerFontAdd.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontAdd.Image")));
            this.btnFlowLinkerFontAdd.ImageButton = true;
            this.btnFlowLinkerFontAdd.ImageTextButton = false;
            this.btnFlowLinkerFontAdd.Location = new System.Drawing.Point(171, 68);
            this.btnFlowLinkerFontAdd.Name = "btnFlowLinkerFontAdd";
            this.btnFlowLinkerFontAdd.Selected = false;
            this.btnFlowLinkerFontAdd.SelectedImage = null;
            this.btnFlowLinkerFontAdd.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontAdd.StrechImage = false;
            this.btnFlowLinkerFontAdd.TabIndex = 4;
            this.btnFlowLinkerFontAdd.Text = "jsm button";
            this.btnFlowLinkerFontAdd.Tip = "";
            // 
            // btnFlowLinkerFontUnderline
            // 
            this.btnFlowLinkerFontUnderline.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontUnderline.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontUnderline.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontUnderline.Colorbutton = false;
            this.btnFlowLinkerFontUnderline.HoverBorder = true;
            this.btnFlowLinkerFontUnderline.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontUnderline.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontUnderline.Image")));
            this.btnFlowLinkerFontUnderline.ImageButton = true;
            this.btnFlowLinkerFontUnderline.ImageTextButton = false;
            this.btnFlowLinkerFontUnderline.Location = new System.Drawing.Point(145, 69);
            this.btnFlowLinkerFontUnderline.Name = "btnFlowLinkerFontUnderline";
            this.btnFlowLinkerFontUnderline.Selected = false;
            this.btnFlowLinkerFontUnderline.SelectedImage = null;
            this.btnFlowLinkerFontUnderline.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontUnderline.StrechImage = false;
            this.btnFlowLinkerFontUnderline.TabIndex = 4;
            this.btnFlowLinkerFontUnderline.Text = "jsm button";
            this.btnFlowLinkerFontUnderline.Tip = "";
            // 
            // btnFlowLinkerFontItaic
            // 
            this.btnFlowLinkerFontItaic.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontItaic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontItaic.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontItaic.Colorbutton = false;
            this.btnFlowLinkerFontItaic.HoverBorder = true;
            this.btnFlowLinkerFontItaic.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontItaic.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontItaic.Image")));
            this.btnFlowLinkerFontItaic.ImageButton = true;
            this.btnFlowLinkerFontItaic.ImageTextButton = false;
            this.btnFlowLinkerFontItaic.Location = new System.Drawing.Point(120, 69);
            this.btnFlowLinkerFontItaic.Name = "btnFlowLinkerFontItaic";
            this.btnFlowLinkerFontItaic.Selected = false;
            this.btnFlowLinkerFontItaic.SelectedImage = null;
            this.btnFlowLinkerFontItaic.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontItaic.StrechImage = false;
            this.btnFlowLinkerFontItaic.TabIndex = 4;
            this.btnFlowLinkerFontItaic.Text = "jsm button";
            this.btnFlowLinkerFontItaic.Tip = "";
            // 
            // btnFlowLinkerFontBlod
            // 
            this.btnFlowLinkerFontBlod.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontBlod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontBlod.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontBlod.Colorbutton = false;
            this.btnFlowLinkerFontBlod.HoverBorder = true;
            this.btnFlowLinkerFontBlod.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontBlod.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontBlod.Image")));
            this.btnFlowLinkerFontBlod.ImageButton = true;
            this.btnFlowLinkerFontBlod.ImageTextButton = false;
            this.btnFlowLinkerFontBlod.Location = new System.Drawing.Point(95, 69);
            this.btnFlowLinkerFontBlod.Name = "btnFlowLinkerFontBlod";
            this.btnFlowLinkerFontBlod.Selected = false;
            this.btnFlowLinkerFontBlod.SelectedImage = null;
            this.btnFlowLinkerFontBlod.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontBlod.StrechImage = false;
            this.btnFlowLinkerFontBlod.TabIndex = 4;
            this.btnFlowLinkerFontBlod.Text = "jsm button";
            this.btnFlowLinkerFontBlod.Tip = "";
            // 
            // dplistFlowLinkerFontSize
            // 
            this.dplistFlowLinkerFontSize.AllowResizeDropDown = false;
            this.dplistFlowLinkerFontSize.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowLinkerFontSize.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowLinkerFontSize.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowLinkerFontSize.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowLinkerFontSize.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowLinkerFontSize.IconAreaWidth = 0;
            this.dplistFlowLinkerFontSize.Image = null;
            this.dplistFlowLinkerFontSize.Location = new System.Drawing.Point(23, 65);
            this.dplistFlowLinkerFontSize.Name = "dplistFlowLinkerFontSize";
            this.dplistFlowLinkerFontSize.SelectedIndex = -1;
            this.dplistFlowLinkerFontSize.SelectedItem = null;
            this.dplistFlowLinkerFontSize.SelectedValue = "";
            this.dplistFlowLinkerFontSize.SelectedValueSet = "";
            this.dplistFlowLinkerFontSize.Size = new System.Drawing.Size(68, 24);
            this.dplistFlowLinkerFontSize.SmallImageList = null;
            this.dplistFlowLinkerFontSize.StateImageList = null;
            this.dplistFlowLinkerFontSize.TabIndex = 3;
            this.dplistFlowLinkerFontSize.Text = "dropDownListView2";
            // 
            // dplistFlowLinkerFontName
            // 
            this.dplistFlowLinkerFontName.AllowResizeDropDown = false;
            this.dplistFlowLinkerFontName.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowLinkerFontName.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowLinkerFontName.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowLinkerFontName.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowLinkerFontName.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowLinkerFontName.IconAreaWidth = 0;
            this.dplistFlowLinkerFontName.Image = null;
            this.dplistFlowLinkerFontName.Location = new System.Drawing.Point(23, 35);
            this.dplistFlowLinkerFontName.Name = "dplistFlowLinkerFontName";
            this.dplistFlowLinkerFontName.SelectedIndex = -1;
            this.dplistFlowLinkerFontName.SelectedItem = null;
            this.dplistFlowLinkerFontName.SelectedValue = "";
            this.dplistFlowLinkerFontName.SelectedValueSet = "";
            this.dplistFlowLinkerFontName.Size = new System.Drawing.Size(194, 24);
            this.dplistFlowLinkerFontName.SmallImageList = null;
            this.dplistFlowLinkerFontName.StateImageList = null;
            this.dplistFlowLinkerFontName.TabIndex = 3;
            this.dplistFlowLinkerFontName.Text = "dropDownListView5";
            // 
            // btnFlowLinkerFontColor
            // 
            this.btnFlowLinkerFontColor.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontColor.Colorbutton = true;
            this.btnFlowLinkerFontColor.HoverBorder = true;
            this.btnFlowLinkerFontColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontColor.Image = null;
            this.btnFlowLinkerFontColor.ImageButton = false;
            this.btnFlowLinkerFontColor.ImageTextButton = false;
            this.btnFlowLinkerFontColor.Location = new System.Drawing.Point(221, 36);
            this.btnFlowLinkerFontColor.Name = "btnFlowLinkerFontColor";
            this.btnFlowLinkerFontColor.Selected = false;
            this.btnFlowLinkerFontColor.SelectedImage = null;
            this.btnFlowLinkerFontColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowLinkerFontColor.StrechImage = false;
            this.btnFlowLinkerFontColor.TabIndex = 2;
            this.btnFlowLinkerFontColor.Text = "jsmButton3";
            this.btnFlowLinkerFontColor.Tip = "";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label50.Location = new System.Drawing.Point(10, 8);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(32, 17);
            this.label50.TabIndex = 0;
            this.label50.Text = "文本";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.dplistFlowLinkerLineStyle);
            this.panel25.Controls.Add(this.label46);
            this.panel25.Controls.Add(this.btnFlowLinkerLineColor);
            this.panel25.Controls.Add(this.dplistFlowLinkerLineWidth);
            this.panel25.Location = new System.Drawing.Point(517, 3);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(251, 68);
            this.panel25.TabIndex = 11;
            // 
            // dplistFlowLinkerLineStyle
            // 
            this.dplistFlowLinkerLineStyle.AllowResizeDropDown = false;
            this.dplistFlowLinkerLineStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowLinkerLineStyle.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowLinkerLineStyle.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowLinkerLineStyle.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowLinkerLineStyle.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowLinkerLineStyle.IconAreaWidth = 48;
            this.dplistFlowLinkerLineStyle.Image = null;
            this.dplistFlowLinkerLineStyle.Location = new System.Drawing.Point(108, 35);
            this.dplistFlowLinkerLineStyle.Name = "dplistFlowLinkerLineStyle";
            this.dplistFlowLinkerLineStyle.SelectedIndex = -1;
            this.dplistFlowLinkerLineStyle.SelectedItem = null;
            this.dplistFlowLinkerLineStyle.SelectedValue = "";
            this.dplistFlowLinkerLineStyle.SelectedValueSet = "";
            this.dplistFlowLinkerLineStyle.Size = new System.Drawing.Size(109, 24);
            this.dplistFlowLinkerLineStyle.SmallImageList = this.imageListLineDash;
            this.dplistFlowLinkerLineStyle.StateImageList = null;
            this.dplistFlowLinkerLineStyle.TabIndex = 3;
            this.dplistFlowLinkerLineStyle.Text = "dropDownListView2";
            // 
            // imageListLineDash
            // 
            this.imageListLineDash.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLineDash.ImageStream")));
            this.imageListLineDash.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLineDash.Images.SetKeyName(0, "实线.png");
            this.imageListLineDash.Images.SetKeyName(1, "虚线.png");
            this.imageListLineDash.Images.SetKeyName(2, "点划线.png");
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label46.Location = new System.Drawing.Point(10, 8);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(62, 17);
            this.label46.TabIndex = 0;
            this.label46.Text = "粗细/颜色";
            // 
            // btnFlowLinkerLineColor
            // 
            this.btnFlowLinkerLineColor.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerLineColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerLineColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerLineColor.Colorbutton = true;
            this.btnFlowLinkerLineColor.HoverBorder = true;
            this.btnFlowLinkerLineColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerLineColor.Image = null;
            this.btnFlowLinkerLineColor.ImageButton = false;
            this.btnFlowLinkerLineColor.ImageTextButton = false;
            this.btnFlowLinkerLineColor.Location = new System.Drawing.Point(221, 35);
            this.btnFlowLinkerLineColor.Name = "btnFlowLinkerLineColor";
            this.btnFlowLinkerLineColor.Selected = false;
            this.btnFlowLinkerLineColor.SelectedImage = null;
            this.btnFlowLinkerLineColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowLinkerLineColor.StrechImage = false;
            this.btnFlowLinkerLineColor.TabIndex = 2;
            this.btnFlowLinkerLineColor.Text = "jsmButton9";
            this.btnFlowLinkerLineColor.Tip = "";
            // 
            // dplistFlowLinkerLineWidth
            // 
            this.dplistFlowLinkerLineWidth.AllowResizeDropDown = false;
            this.dplistFlowLinkerLineWidth.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowLinkerLineWidth.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowLinkerLineWidth.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowLinkerLineWidth.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowLinkerLineWidth.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowLinkerLineWidth.IconAreaWidth = 32;
            this.dplistFlowLinkerLineWidth.Image = null;
            this.dplistFlowLinkerLineWidth.Location = new System.Drawing.Point(23, 35);
            this.dplistFlowLinkerLineWidth.Name = "dplistFlowLinkerLineWidth";
            this.dplistFlowLinkerLineWidth.SelectedIndex = -1;
            this.dplistFlowLinkerLineWidth.SelectedItem = null;
            this.dplistFlowLinkerLineWidth.SelectedValue = "";
            this.dplistFlowLinkerLineWidth.SelectedValueSet = "";
            this.dplistFlowLinkerLineWidth.Size = new System.Drawing.Size(79, 24);
            this.dplistFlowLinkerLineWidth.SmallImageList = this.imageListLineWidth;
            this.dplistFlowLinkerLineWidth.StateImageList = null;
            this.dplistFlowLinkerLineWidth.TabIndex = 3;
            this.dplistFlowLinkerLineWidth.Text = "dropDownListView2";
            // 
            // imageListLineWidth
            // 
            this.imageListLineWidth.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLineWidth.ImageStream")));
            this.imageListLineWidth.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLineWidth.Images.SetKeyName(0, "1最细.png");
            this.imageListLineWidth.Images.SetKeyName(1, "2细.png");
            this.imageListLineWidth.Images.SetKeyName(2, "3中等.png");
            this.imageListLineWidth.Images.SetKeyName(3, "4粗.png");
            this.imageListLineWidth.Images.SetKeyName(4, "5最粗.png");
            this.imageListLineWidth.Images.SetKeyName(5, "6无线条.png");
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.label48);
            this.panel62.Controls.Add(this.label47);
            this.panel62.Controls.Add(this.dplistFlowLinkerEndArrow);
            this.panel62.Controls.Add(this.dplistFlowLinkerBeginArrow);
            this.panel62.Controls.Add(this.label56);
            this.panel62.Location = new System.Drawing.Point(774, 3);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(282, 74);
            this.panel62.TabIndex = 10;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.Location = new System.Drawing.Point(147, 34);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(44, 17);
            this.label48.TabIndex = 6;
            this.label48.Text = "终点：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.Location = new System.Drawing.Point(17, 34);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(44, 17);
            this.label47.TabIndex = 6;
            this.label47.Text = "起点：";
            // 
            // dplistFlowLinkerEndArrow
            // 
            this.dplistFlowLinkerEndArrow.AllowResizeDropDown = false;
            this.dplistFlowLinkerEndArrow.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowLinkerEndArrow.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowLinkerEndArrow.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowLinkerEndArrow.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowLinkerEndArrow.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowLinkerEndArrow.IconAreaWidth = 56;
            this.dplistFlowLinkerEndArrow.Image = null;
            this.dplistFlowLinkerEndArrow.Location = new System.Drawing.Point(194, 30);
            this.dplistFlowLinkerEndArrow.Name = "dplistFlowLinkerEndArrow";
            this.dplistFlowLinkerEndArrow.SelectedIndex = -1;
            this.dplistFlowLinkerEndArrow.SelectedItem = null;
            this.dplistFlowLinkerEndArrow.SelectedValue = "";
            this.dplistFlowLinkerEndArrow.SelectedValueSet = "";
            this.dplistFlowLinkerEndArrow.Size = new System.Drawing.Size(70, 24);
            this.dplistFlowLinkerEndArrow.SmallImageList = this.imageListArrowRight;
            this.dplistFlowLinkerEndArrow.StateImageList = null;
            this.dplistFlowLinkerEndArrow.TabIndex = 5;
            this.dplistFlowLinkerEndArrow.Text = "dropDownListView2";
            // 
            // imageListArrowRight
            // 
            this.imageListArrowRight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListArrowRight.ImageStream")));
            this.imageListArrowRight.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListArrowRight.Images.SetKeyName(0, "Arrow1.png");
            this.imageListArrowRight.Images.SetKeyName(1, "Arrow2.png");
            this.imageListArrowRight.Images.SetKeyName(2, "Arrow3.png");
            this.imageListArrowRight.Images.SetKeyName(3, "Arrow4.png");
            this.imageListArrowRight.Images.SetKeyName(4, "Arrow5.png");
            this.imageListArrowRight.Images.SetKeyName(5, "Arrow6.png");
            this.imageListArrowRight.Images.SetKeyName(6, "Aroow7.png");
            this.imageListArrowRight.Images.SetKeyName(7, "Arrow8.png");
            this.imageListArrowRight.Images.SetKeyName(8, "arrow9.png");
            // 
            // dplistFlowLinkerBeginArrow
            // 
            this.dplistFlowLinkerBeginArrow.AllowResizeDropDown = false;
            this.dplistFlowLinkerBeginArrow.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowLinkerBeginArrow.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowLinkerBeginArrow.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowLinkerBeginArrow.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowLinkerBeginArrow.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowLinkerBeginArrow.IconAreaWidth = 56;
            this.dplistFlowLinkerBeginArrow.Image = null;
            this.dplistFlowLinkerBeginArrow.Location = new System.Drawing.Point(63, 30);
            this.dplistFlowLinkerBeginArrow.Name = "dplistFlowLinkerBeginArrow";
            this.dplistFlowLinkerBeginArrow.SelectedIndex = -1;
            this.dplistFlowLinkerBeginArrow.SelectedItem = null;
            this.dplistFlowLinkerBeginArrow.SelectedValue = "";
            this.dplistFlowLinkerBeginArrow.SelectedValueSet = "";
            this.dplistFlowLinkerBeginArrow.Size = new System.Drawing.Size(70, 24);
            this.dplistFlowLinkerBeginArrow.SmallImageList = this.imageListLineArrow;
            this.dplistFlowLinkerBeginArrow.StateImageList = null;
            this.dplistFlowLinkerBeginArrow.TabIndex = 5;
            this.dplistFlowLinkerBeginArrow.Text = "dropDownListView2";
            // 
            // imageListLineArrow
            // 
            this.imageListLineArrow.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLineArrow.ImageStream")));
            this.imageListLineArrow.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLineArrow.Images.SetKeyName(0, "arrow0.png");
            this.imageListLineArrow.Images.SetKeyName(1, "arrow1.png");
            this.imageListLineArrow.Images.SetKeyName(2, "arrow2.png");
            this.imageListLineArrow.Images.SetKeyName(3, "arrow3.png");
            this.imageListLineArrow.Images.SetKeyName(4, "arrow4.png");
            this.imageListLineArrow.Images.SetKeyName(5, "arrow5.png");
            this.imageListLineArrow.Images.SetKeyName(6, "arrow6.png");
            this.imageListLineArrow.Images.SetKeyName(7, "arrow7.png");
            this.imageListLineArrow.Images.SetKeyName(8, "arrow8.png");
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label56.Location = new System.Drawing.Point(10, 8);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(32, 17);
            this.label56.TabIndex = 0;
            this.label56.Text = "起止";
            // 
            // panelProperyFlowElement
            // 
            this.panelProperyFlowElement.Controls.Add(this.flowLayoutPanel8);
            this.panelProperyFlowElement.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProperyFlowElement.Location = new System.Drawing.Point(0, 0);
            this.panelProperyFlowElement.Name = "panelProperyFlowElement";
            this.panelProperyFlowElement.Size = new System.Drawing.Size(1455, 359);
            this.panelProperyFlowElement.TabIndex = 1;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoScroll = true;
            this.flowLayoutPanel8.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel8.Controls.Add(this.panel48);
            this.flowLayoutPanel8.Controls.Add(this.panelFlowElementLineStyle);
            this.flowLayoutPanel8.Controls.Add(this.panelFlowElementText);
            this.flowLayoutPanel8.Controls.Add(this.panelFlowElementProps);
            this.flowLayoutPanel8.Controls.Add(this.panelFlowElementInfoCard);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(1455, 359);
            this.flowLayoutPanel8.TabIndex = 0;
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.panelFlowElementFIllAlpha);
            this.panel48.Controls.Add(this.panelFlowElementFIllPicture);
            this.panel48.Controls.Add(this.panelFlowElementFIllGradent);
            this.panel48.Controls.Add(this.panelFlowElementFIllSolid);
            this.panel48.Controls.Add(this.panelFlowElementFIllStyle);
            this.panel48.Location = new System.Drawing.Point(3, 3);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(308, 337);
            this.panel48.TabIndex = 9;
            // 
            // panelFlowElementFIllAlpha
            // 
            this.panelFlowElementFIllAlpha.Controls.Add(this.label85);
            this.panelFlowElementFIllAlpha.Controls.Add(this.numFlowElementFillAlpha);
            this.panelFlowElementFIllAlpha.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFlowElementFIllAlpha.Location = new System.Drawing.Point(0, 300);
            this.panelFlowElementFIllAlpha.Name = "panelFlowElementFIllAlpha";
            this.panelFlowElementFIllAlpha.Size = new System.Drawing.Size(308, 29);
            this.panelFlowElementFIllAlpha.TabIndex = 15;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label85.Location = new System.Drawing.Point(11, 6);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(56, 17);
            this.label85.TabIndex = 0;
            this.label85.Text = "透明度：";
            // 
            // numFlowElementFillAlpha
            // 
            this.numFlowElementFillAlpha.Location = new System.Drawing.Point(69, 5);
            this.numFlowElementFillAlpha.Name = "numFlowElementFillAlpha";
            this.numFlowElementFillAlpha.Size = new System.Drawing.Size(74, 21);
            this.numFlowElementFillAlpha.TabIndex = 7;
            // 
            // panelFlowElementFIllPicture
            // 
            this.panelFlowElementFIllPicture.Controls.Add(this.btnFlowElementFillImageOpen);
            this.panelFlowElementFIllPicture.Controls.Add(this.label84);
            this.panelFlowElementFIllPicture.Controls.Add(this.btnFlowElementFillImageClear);
            this.panelFlowElementFIllPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFlowElementFIllPicture.Location = new System.Drawing.Point(0, 271);
            this.panelFlowElementFIllPicture.Name = "panelFlowElementFIllPicture";
            this.panelFlowElementFIllPicture.Size = new System.Drawing.Size(308, 29);
            this.panelFlowElementFIllPicture.TabIndex = 14;
            // 
            // btnFlowElementFillImageOpen
            // 
            this.btnFlowElementFillImageOpen.Location = new System.Drawing.Point(76, 2);
            this.btnFlowElementFillImageOpen.Name = "btnFlowElementFillImageOpen";
            this.btnFlowElementFillImageOpen.Size = new System.Drawing.Size(75, 23);
            this.btnFlowElementFillImageOpen.TabIndex = 6;
            this.btnFlowElementFillImageOpen.Text = "浏览...";
            this.btnFlowElementFillImageOpen.UseVisualStyleBackColor = true;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label84.Location = new System.Drawing.Point(11, 6);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(68, 17);
            this.label84.TabIndex = 0;
            this.label84.Text = "选择图片：";
            // 
            // btnFlowElementFillImageClear
            // 
            this.btnFlowElementFillImageClear.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFillImageClear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnFlowElementFillImageClear.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFillImageClear.Colorbutton = false;
            this.btnFlowElementFillImageClear.HoverBorder = true;
            this.btnFlowElementFillImageClear.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFillImageClear.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowElementFillImageClear.Image")));
            this.btnFlowElementFillImageClear.ImageButton = true;
            this.btnFlowElementFillImageClear.ImageTextButton = false;
            this.btnFlowElementFillImageClear.Location = new System.Drawing.Point(157, 3);
            this.btnFlowElementFillImageClear.Name = "btnFlowElementFillImageClear";
            this.btnFlowElementFillImageClear.Selected = false;
            this.btnFlowElementFillImageClear.SelectedImage = null;
            this.btnFlowElementFillImageClear.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFillImageClear.StrechImage = false;
            this.btnFlowElementFillImageClear.TabIndex = 4;
            this.btnFlowElementFillImageClear.Text = "浏览";
            this.btnFlowElementFillImageClear.Tip = "";
            // 
            // panelFlowElementFIllGradent
            // 
            this.panelFlowElementFIllGradent.Controls.Add(this.dplistFlowFillGrandentDirection);
            this.panelFlowElementFIllGradent.Controls.Add(this.dplistFlowFillGrandentType);
            this.panelFlowElementFIllGradent.Controls.Add(this.label83);
            this.panelFlowElementFIllGradent.Controls.Add(this.btnFlowElementFillBeginColor);
            this.panelFlowElementFIllGradent.Controls.Add(this.numFlowFillGradentAngle);
            this.panelFlowElementFIllGradent.Controls.Add(this.label82);
            this.panelFlowElementFIllGradent.Controls.Add(this.label81);
            this.panelFlowElementFIllGradent.Controls.Add(this.label80);
            this.panelFlowElementFIllGradent.Controls.Add(this.btnFlowElementFillEndColor);
            this.panelFlowElementFIllGradent.Controls.Add(this.btnFlowElementFillSwapColor);
            this.panelFlowElementFIllGradent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFlowElementFIllGradent.Location = new System.Drawing.Point(0, 158);
            this.panelFlowElementFIllGradent.Name = "panelFlowElementFIllGradent";
            this.panelFlowElementFIllGradent.Size = new System.Drawing.Size(308, 113);
            this.panelFlowElementFIllGradent.TabIndex = 13;
            // 
            // dplistFlowFillGrandentDirection
            // 
            this.dplistFlowFillGrandentDirection.AllowResizeDropDown = false;
            this.dplistFlowFillGrandentDirection.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowFillGrandentDirection.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowFillGrandentDirection.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowFillGrandentDirection.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowFillGrandentDirection.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowFillGrandentDirection.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dplistFlowFillGrandentDirection.IconAreaWidth = 16;
            this.dplistFlowFillGrandentDirection.Image = null;
            dropDownListItem29.Hovered = false;
            dropDownListItem29.Image = null;
            dropDownListItem29.ImageIndex = 0;
            dropDownListItem29.Index = 0;
            dropDownListItem29.Pressed = false;
            dropDownListItem29.Selected = false;
            dropDownListItem29.SubTitle = null;
            dropDownListItem29.Text = "从上到下";
            dropDownListItem29.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem29.Value = "0";
            dropDownListItem29.Visible = true;
            dropDownListItem30.Hovered = false;
            dropDownListItem30.Image = null;
            dropDownListItem30.ImageIndex = 1;
            dropDownListItem30.Index = 1;
            dropDownListItem30.Pressed = false;
            dropDownListItem30.Selected = false;
            dropDownListItem30.SubTitle = null;
            dropDownListItem30.Text = "从左到右";
            dropDownListItem30.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem30.Value = "270";
            dropDownListItem30.Visible = true;
            dropDownListItem31.Hovered = false;
            dropDownListItem31.Image = null;
            dropDownListItem31.ImageIndex = 0;
            dropDownListItem31.Index = 2;
            dropDownListItem31.Pressed = false;
            dropDownListItem31.Selected = false;
            dropDownListItem31.SubTitle = null;
            dropDownListItem31.Text = "从下到上";
            dropDownListItem31.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem31.Value = "180";
            dropDownListItem31.Visible = true;
            dropDownListItem32.Hovered = false;
            dropDownListItem32.Image = null;
            dropDownListItem32.ImageIndex = 0;
            dropDownListItem32.Index = 3;
            dropDownListItem32.Pressed = false;
            dropDownListItem32.Selected = false;
            dropDownListItem32.SubTitle = null;
            dropDownListItem32.Text = "从右到左";
            dropDownListItem32.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem32.Value = "90";
            dropDownListItem32.Visible = true;
            dropDownListItem33.Hovered = false;
            dropDownListItem33.Image = null;
            dropDownListItem33.ImageIndex = 0;
            dropDownListItem33.Index = 4;
            dropDownListItem33.Pressed = false;
            dropDownListItem33.Selected = false;
            dropDownListItem33.SubTitle = null;
            dropDownListItem33.Text = "左上到右下";
            dropDownListItem33.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem33.Value = "315";
            dropDownListItem33.Visible = true;
            dropDownListItem34.Hovered = false;
            dropDownListItem34.Image = null;
            dropDownListItem34.ImageIndex = 0;
            dropDownListItem34.Index = 5;
            dropDownListItem34.Pressed = false;
            dropDownListItem34.Selected = false;
            dropDownListItem34.SubTitle = null;
            dropDownListItem34.Text = "右上到左下";
            dropDownListItem34.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem34.Value = "45";
            dropDownListItem34.Visible = true;
            dropDownListItem35.Hovered = false;
            dropDownListItem35.Image = null;
            dropDownListItem35.ImageIndex = 0;
            dropDownListItem35.Index = 6;
            dropDownListItem35.Pressed = false;
            dropDownListItem35.Selected = false;
            dropDownListItem35.SubTitle = null;
            dropDownListItem35.Text = "左下到右上";
            dropDownListItem35.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem35.Value = "225";
            dropDownListItem35.Visible = true;
            dropDownListItem36.Hovered = false;
            dropDownListItem36.Image = null;
            dropDownListItem36.ImageIndex = 0;
            dropDownListItem36.Index = 7;
            dropDownListItem36.Pressed = false;
            dropDownListItem36.Selected = false;
            dropDownListItem36.SubTitle = null;
            dropDownListItem36.Text = "右下到左上";
            dropDownListItem36.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem36.Value = "135";
            dropDownListItem36.Visible = true;
            this.dplistFlowFillGrandentDirection.Items.AddRange(new CyreDor.DropDownListItem[] {
            dropDownListItem29,
            dropDownListItem30,
            dropDownListItem31,
            dropDownListItem32,
            dropDownListItem33,
            dropDownListItem34,
            dropDownListItem35,
            dropDownListItem36});
            this.dplistFlowFillGrandentDirection.Location = new System.Drawing.Point(57, 31);
            this.dplistFlowFillGrandentDirection.Name = "dplistFlowFillGrandentDirection";
            this.dplistFlowFillGrandentDirection.SelectedIndex = -1;
            this.dplistFlowFillGrandentDirection.SelectedItem = null;
            this.dplistFlowFillGrandentDirection.SelectedValue = "";
            this.dplistFlowFillGrandentDirection.SelectedValueSet = "";
            this.dplistFlowFillGrandentDirection.Size = new System.Drawing.Size(172, 24);
            this.dplistFlowFillGrandentDirection.SmallImageList = null;
            this.dplistFlowFillGrandentDirection.StateImageList = null;
            this.dplistFlowFillGrandentDirection.TabIndex = 3;
            this.dplistFlowFillGrandentDirection.Text = "从上到下";
            // 
            // dplistFlowFillGrandentType
            // 
            this.dplistFlowFillGrandentType.AllowResizeDropDown = false;
            this.dplistFlowFillGrandentType.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowFillGrandentType.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowFillGrandentType.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowFillGrandentType.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowFillGrandentType.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowFillGrandentType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dplistFlowFillGrandentType.IconAreaWidth = 16;
            this.dplistFlowFillGrandentType.Image = null;
            dropDownListItem37.Hovered = false;
            dropDownListItem37.Image = null;
            dropDownListItem37.ImageIndex = 0;
            dropDownListItem37.Index = 0;
            dropDownListItem37.Pressed = false;
            dropDownListItem37.Selected = false;
            dropDownListItem37.SubTitle = null;
            dropDownListItem37.Text = "线性";
            dropDownListItem37.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem37.Value = "linear";
            dropDownListItem37.Visible = true;
            dropDownListItem38.Hovered = false;
            dropDownListItem38.Image = null;
            dropDownListItem38.ImageIndex = 1;
            dropDownListItem38.Index = 1;
            dropDownListItem38.Pressed = false;
            dropDownListItem38.Selected = false;
            dropDownListItem38.SubTitle = null;
            dropDownListItem38.Text = "放射";
            dropDownListItem38.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem38.Value = "radial";
            dropDownListItem38.Visible = true;
            this.dplistFlowFillGrandentType.Items.AddRange(new CyreDor.DropDownListItem[] {
            dropDownListItem37,
            dropDownListItem38});
            this.dplistFlowFillGrandentType.Location = new System.Drawing.Point(57, 3);
            this.dplistFlowFillGrandentType.Name = "dplistFlowFillGrandentType";
            this.dplistFlowFillGrandentType.SelectedIndex = -1;
            this.dplistFlowFillGrandentType.SelectedItem = null;
            this.dplistFlowFillGrandentType.SelectedValue = "";
            this.dplistFlowFillGrandentType.SelectedValueSet = "";
            this.dplistFlowFillGrandentType.Size = new System.Drawing.Size(113, 24);
            this.dplistFlowFillGrandentType.SmallImageList = null;
            this.dplistFlowFillGrandentType.StateImageList = null;
            this.dplistFlowFillGrandentType.TabIndex = 3;
            this.dplistFlowFillGrandentType.Text = "线性";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label83.Location = new System.Drawing.Point(11, 86);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(68, 17);
            this.label83.TabIndex = 0;
            this.label83.Text = "渐变光圈：";
            // 
            // btnFlowElementFillBeginColor
            // 
            this.btnFlowElementFillBeginColor.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFillBeginColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFillBeginColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFillBeginColor.Colorbutton = true;
            this.btnFlowElementFillBeginColor.HoverBorder = true;
            this.btnFlowElementFillBeginColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFillBeginColor.Image = null;
            this.btnFlowElementFillBeginColor.ImageButton = false;
            this.btnFlowElementFillBeginColor.ImageTextButton = false;
            this.btnFlowElementFillBeginColor.Location = new System.Drawing.Point(84, 83);
            this.btnFlowElementFillBeginColor.Name = "btnFlowElementFillBeginColor";
            this.btnFlowElementFillBeginColor.Selected = false;
            this.btnFlowElementFillBeginColor.SelectedImage = null;
            this.btnFlowElementFillBeginColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowElementFillBeginColor.StrechImage = false;
            this.btnFlowElementFillBeginColor.TabIndex = 5;
            this.btnFlowElementFillBeginColor.Text = "jsmButton1";
            this.btnFlowElementFillBeginColor.Tip = "";
            // 
            // numFlowFillGradentAngle
            // 
            this.numFlowFillGradentAngle.Location = new System.Drawing.Point(57, 59);
            this.numFlowFillGradentAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numFlowFillGradentAngle.Name = "numFlowFillGradentAngle";
            this.numFlowFillGradentAngle.Size = new System.Drawing.Size(60, 21);
            this.numFlowFillGradentAngle.TabIndex = 7;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label82.Location = new System.Drawing.Point(11, 59);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(44, 17);
            this.label82.TabIndex = 0;
            this.label82.Text = "角度：";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label81.Location = new System.Drawing.Point(11, 33);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(44, 17);
            this.label81.TabIndex = 0;
            this.label81.Text = "方向：";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label80.Location = new System.Drawing.Point(11, 6);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(44, 17);
            this.label80.TabIndex = 0;
            this.label80.Text = "类型：";
            // 
            // btnFlowElementFillEndColor
            // 
            this.btnFlowElementFillEndColor.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFillEndColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFillEndColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFillEndColor.Colorbutton = true;
            this.btnFlowElementFillEndColor.HoverBorder = true;
            this.btnFlowElementFillEndColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFillEndColor.Image = null;
            this.btnFlowElementFillEndColor.ImageButton = false;
            this.btnFlowElementFillEndColor.ImageTextButton = false;
            this.btnFlowElementFillEndColor.Location = new System.Drawing.Point(138, 83);
            this.btnFlowElementFillEndColor.Name = "btnFlowElementFillEndColor";
            this.btnFlowElementFillEndColor.Selected = false;
            this.btnFlowElementFillEndColor.SelectedImage = null;
            this.btnFlowElementFillEndColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowElementFillEndColor.StrechImage = false;
            this.btnFlowElementFillEndColor.TabIndex = 5;
            this.btnFlowElementFillEndColor.Text = "jsmButton1";
            this.btnFlowElementFillEndColor.Tip = "";
            // 
            // btnFlowElementFillSwapColor
            // 
            this.btnFlowElementFillSwapColor.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFillSwapColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFillSwapColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFillSwapColor.Colorbutton = false;
            this.btnFlowElementFillSwapColor.HoverBorder = true;
            this.btnFlowElementFillSwapColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFillSwapColor.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowElementFillSwapColor.Image")));
            this.btnFlowElementFillSwapColor.ImageButton = true;
            this.btnFlowElementFillSwapColor.ImageTextButton = false;
            this.btnFlowElementFillSwapColor.Location = new System.Drawing.Point(110, 83);
            this.btnFlowElementFillSwapColor.Name = "btnFlowElementFillSwapColor";
            this.btnFlowElementFillSwapColor.Selected = false;
            this.btnFlowElementFillSwapColor.SelectedImage = null;
            this.btnFlowElementFillSwapColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowElementFillSwapColor.StrechImage = false;
            this.btnFlowElementFillSwapColor.TabIndex = 5;
            this.btnFlowElementFillSwapColor.Text = "jsmButton1";
            this.btnFlowElementFillSwapColor.Tip = "";
            // 
            // panelFlowElementFIllSolid
            // 
            this.panelFlowElementFIllSolid.Controls.Add(this.label79);
            this.panelFlowElementFIllSolid.Controls.Add(this.btnFlowElementFillColor);
            this.panelFlowElementFIllSolid.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFlowElementFIllSolid.Location = new System.Drawing.Point(0, 129);
            this.panelFlowElementFIllSolid.Name = "panelFlowElementFIllSolid";
            this.panelFlowElementFIllSolid.Size = new System.Drawing.Size(308, 29);
            this.panelFlowElementFIllSolid.TabIndex = 12;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label79.Location = new System.Drawing.Point(11, 6);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(68, 17);
            this.label79.TabIndex = 0;
            this.label79.Text = "填充颜色：";
            // 
            // btnFlowElementFillColor
            // 
            this.btnFlowElementFillColor.BackColor = System.Drawing.Color.White;
            this.btnFlowElementFillColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementFillColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementFillColor.Colorbutton = true;
            this.btnFlowElementFillColor.HoverBorder = true;
            this.btnFlowElementFillColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementFillColor.Image = null;
            this.btnFlowElementFillColor.ImageButton = false;
            this.btnFlowElementFillColor.ImageTextButton = false;
            this.btnFlowElementFillColor.Location = new System.Drawing.Point(80, 3);
            this.btnFlowElementFillColor.Name = "btnFlowElementFillColor";
            this.btnFlowElementFillColor.Selected = false;
            this.btnFlowElementFillColor.SelectedImage = null;
            this.btnFlowElementFillColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowElementFillColor.StrechImage = false;
            this.btnFlowElementFillColor.TabIndex = 5;
            this.btnFlowElementFillColor.Text = "jsmButton1";
            this.btnFlowElementFillColor.Tip = "";
            // 
            // panelFlowElementFIllStyle
            // 
            this.panelFlowElementFIllStyle.Controls.Add(this.rdFlowElementFillNone);
            this.panelFlowElementFIllStyle.Controls.Add(this.rdFlowElementFillSoild);
            this.panelFlowElementFIllStyle.Controls.Add(this.label57);
            this.panelFlowElementFIllStyle.Controls.Add(this.rdFlowElementFillPicture);
            this.panelFlowElementFIllStyle.Controls.Add(this.rdFlowElementFillGrident);
            this.panelFlowElementFIllStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFlowElementFIllStyle.Location = new System.Drawing.Point(0, 0);
            this.panelFlowElementFIllStyle.Name = "panelFlowElementFIllStyle";
            this.panelFlowElementFIllStyle.Size = new System.Drawing.Size(308, 129);
            this.panelFlowElementFIllStyle.TabIndex = 11;
            // 
            // rdFlowElementFillNone
            // 
            this.rdFlowElementFillNone.AutoSize = true;
            this.rdFlowElementFillNone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdFlowElementFillNone.Location = new System.Drawing.Point(12, 26);
            this.rdFlowElementFillNone.Name = "rdFlowElementFillNone";
            this.rdFlowElementFillNone.Size = new System.Drawing.Size(62, 21);
            this.rdFlowElementFillNone.TabIndex = 10;
            this.rdFlowElementFillNone.TabStop = true;
            this.rdFlowElementFillNone.Text = "无填充";
            this.rdFlowElementFillNone.UseVisualStyleBackColor = true;
            // 
            // rdFlowElementFillSoild
            // 
            this.rdFlowElementFillSoild.AutoSize = true;
            this.rdFlowElementFillSoild.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdFlowElementFillSoild.Location = new System.Drawing.Point(12, 51);
            this.rdFlowElementFillSoild.Name = "rdFlowElementFillSoild";
            this.rdFlowElementFillSoild.Size = new System.Drawing.Size(74, 21);
            this.rdFlowElementFillSoild.TabIndex = 10;
            this.rdFlowElementFillSoild.TabStop = true;
            this.rdFlowElementFillSoild.Text = "颜色填充";
            this.rdFlowElementFillSoild.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label57.Location = new System.Drawing.Point(9, 7);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(32, 17);
            this.label57.TabIndex = 0;
            this.label57.Text = "填充";
            // 
            // rdFlowElementFillPicture
            // 
            this.rdFlowElementFillPicture.AutoSize = true;
            this.rdFlowElementFillPicture.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdFlowElementFillPicture.Location = new System.Drawing.Point(12, 101);
            this.rdFlowElementFillPicture.Name = "rdFlowElementFillPicture";
            this.rdFlowElementFillPicture.Size = new System.Drawing.Size(74, 21);
            this.rdFlowElementFillPicture.TabIndex = 10;
            this.rdFlowElementFillPicture.TabStop = true;
            this.rdFlowElementFillPicture.Text = "图片填充";
            this.rdFlowElementFillPicture.UseVisualStyleBackColor = true;
            // 
            // rdFlowElementFillGrident
            // 
            this.rdFlowElementFillGrident.AutoSize = true;
            this.rdFlowElementFillGrident.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdFlowElementFillGrident.Location = new System.Drawing.Point(12, 76);
            this.rdFlowElementFillGrident.Name = "rdFlowElementFillGrident";
            this.rdFlowElementFillGrident.Size = new System.Drawing.Size(74, 21);
            this.rdFlowElementFillGrident.TabIndex = 10;
            this.rdFlowElementFillGrident.TabStop = true;
            this.rdFlowElementFillGrident.Text = "渐变填充";
            this.rdFlowElementFillGrident.UseVisualStyleBackColor = true;
            // 
            // panelFlowElementLineStyle
            // 
            this.panelFlowElementLineStyle.Controls.Add(this.dplistFlowElementBorderStyle);
            this.panelFlowElementLineStyle.Controls.Add(this.dplistFlowElementBorderWidth);
            this.panelFlowElementLineStyle.Controls.Add(this.btnFlowElementBorderColor);
            this.panelFlowElementLineStyle.Controls.Add(this.label49);
            this.panelFlowElementLineStyle.Location = new System.Drawing.Point(317, 3);
            this.panelFlowElementLineStyle.Name = "panelFlowElementLineStyle";
            this.panelFlowElementLineStyle.Size = new System.Drawing.Size(265, 61);
            this.panelFlowElementLineStyle.TabIndex = 7;
            // 
            // dplistFlowElementBorderStyle
            // 
            this.dplistFlowElementBorderStyle.AllowResizeDropDown = false;
            this.dplistFlowElementBorderStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementBorderStyle.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementBorderStyle.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowElementBorderStyle.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowElementBorderStyle.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementBorderStyle.IconAreaWidth = 48;
            this.dplistFlowElementBorderStyle.Image = null;
            this.dplistFlowElementBorderStyle.Location = new System.Drawing.Point(107, 30);
            this.dplistFlowElementBorderStyle.Name = "dplistFlowElementBorderStyle";
            this.dplistFlowElementBorderStyle.SelectedIndex = -1;
            this.dplistFlowElementBorderStyle.SelectedItem = null;
            this.dplistFlowElementBorderStyle.SelectedValue = "";
            this.dplistFlowElementBorderStyle.SelectedValueSet = "";
            this.dplistFlowElementBorderStyle.Size = new System.Drawing.Size(109, 24);
            this.dplistFlowElementBorderStyle.SmallImageList = this.imageListLineDash;
            this.dplistFlowElementBorderStyle.StateImageList = null;
            this.dplistFlowElementBorderStyle.TabIndex = 7;
            this.dplistFlowElementBorderStyle.Text = "dropDownListView2";
            // 
            // dplistFlowElementBorderWidth
            // 
            this.dplistFlowElementBorderWidth.AllowResizeDropDown = false;
            this.dplistFlowElementBorderWidth.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementBorderWidth.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementBorderWidth.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowElementBorderWidth.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowElementBorderWidth.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementBorderWidth.IconAreaWidth = 32;
            this.dplistFlowElementBorderWidth.Image = null;
            this.dplistFlowElementBorderWidth.Location = new System.Drawing.Point(22, 30);
            this.dplistFlowElementBorderWidth.Name = "dplistFlowElementBorderWidth";
            this.dplistFlowElementBorderWidth.SelectedIndex = -1;
            this.dplistFlowElementBorderWidth.SelectedItem = null;
            this.dplistFlowElementBorderWidth.SelectedValue = "";
            this.dplistFlowElementBorderWidth.SelectedValueSet = "";
            this.dplistFlowElementBorderWidth.Size = new System.Drawing.Size(79, 24);
            this.dplistFlowElementBorderWidth.SmallImageList = this.imageListLineWidth;
            this.dplistFlowElementBorderWidth.StateImageList = null;
            this.dplistFlowElementBorderWidth.TabIndex = 8;
            this.dplistFlowElementBorderWidth.Text = "dropDownListView2";
            // 
            // btnFlowElementBorderColor
            // 
            this.btnFlowElementBorderColor.BackColor = System.Drawing.Color.White;
            this.btnFlowElementBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowElementBorderColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowElementBorderColor.Colorbutton = true;
            this.btnFlowElementBorderColor.HoverBorder = true;
            this.btnFlowElementBorderColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowElementBorderColor.Image = null;
            this.btnFlowElementBorderColor.ImageButton = false;
            this.btnFlowElementBorderColor.ImageTextButton = false;
            this.btnFlowElementBorderColor.Location = new System.Drawing.Point(220, 31);
            this.btnFlowElementBorderColor.Name = "btnFlowElementBorderColor";
            this.btnFlowElementBorderColor.Selected = false;
            this.btnFlowElementBorderColor.SelectedImage = null;
            this.btnFlowElementBorderColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowElementBorderColor.StrechImage = false;
            this.btnFlowElementBorderColor.TabIndex = 6;
            this.btnFlowElementBorderColor.Text = "jsmButton2";
            this.btnFlowElementBorderColor.Tip = "";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label49.Location = new System.Drawing.Point(10, 10);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(32, 17);
            this.label49.TabIndex = 0;
            this.label49.Text = "外框";
            // 
            // panelFlowElementText
            // 
            this.panelFlowElementText.Controls.Add(this.label77);
            this.panelFlowElementText.Controls.Add(this.numFlowElementSpaceRight);
            this.panelFlowElementText.Controls.Add(this.label78);
            this.panelFlowElementText.Controls.Add(this.label75);
            this.panelFlowElementText.Controls.Add(this.numFlowElementSpaceBottom);
            this.panelFlowElementText.Controls.Add(this.label76);
            this.panelFlowElementText.Controls.Add(this.label73);
            this.panelFlowElementText.Controls.Add(this.numFlowElementSpaceLeft);
            this.panelFlowElementText.Controls.Add(this.label74);
            this.panelFlowElementText.Controls.Add(this.label69);
            this.panelFlowElementText.Controls.Add(this.numFlowElementSpaceTop);
            this.panelFlowElementText.Controls.Add(this.label68);
            this.panelFlowElementText.Controls.Add(this.label58);
            this.panelFlowElementText.Controls.Add(this.dplistFlowElementTextAlign);
            this.panelFlowElementText.Controls.Add(this.dplistFlowElementTextPosition);
            this.panelFlowElementText.Controls.Add(this.label52);
            this.panelFlowElementText.Controls.Add(this.btnFlowElementFontReduce);
            this.panelFlowElementText.Controls.Add(this.btnFlowElementFontAdd);
            this.panelFlowElementText.Controls.Add(this.btnFlowElementFontUnderline);
            this.panelFlowElementText.Controls.Add(this.btnFlowElementFontItaic);
            this.panelFlowElementText.Controls.Add(this.btnFlowElementFontBlod);
            this.panelFlowElementText.Controls.Add(this.dplistFlowElementFontSize);
            this.panelFlowElementText.Controls.Add(this.dplistFlowElementFontName);
            this.panelFlowElementText.Controls.Add(this.btnFlowElementFontColor);
            this.panelFlowElementText.Controls.Add(this.label60);
            this.panelFlowElementText.Location = new System.Drawing.Point(588, 3);
            this.panelFlowElementText.Name = "panelFlowElementText";
            this.panelFlowElementText.Size = new System.Drawing.Size(268, 198);
            this.panelFlowElementText.TabIndex = 2;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label77.Location = new System.Drawing.Point(241, 153);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(22, 17);
            this.label77.TabIndex = 23;
            this.label77.Text = "px";
            // 
            // numFlowElementSpaceRight
            // 
            this.numFlowElementSpaceRight.Location = new System.Drawing.Point(195, 152);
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
            this.numFlowElementSpaceRight.TabIndex = 22;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label78.Location = new System.Drawing.Point(167, 154);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(23, 17);
            this.label78.TabIndex = 21;
            this.label78.Text = "右:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label75.Location = new System.Drawing.Point(241, 126);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(22, 17);
            this.label75.TabIndex = 20;
            this.label75.Text = "px";
            // 
            // numFlowElementSpaceBottom
            // 
            this.numFlowElementSpaceBottom.Location = new System.Drawing.Point(195, 125);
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
            this.numFlowElementSpaceBottom.TabIndex = 19;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label76.Location = new System.Drawing.Point(167, 127);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(23, 17);
            this.label76.TabIndex = 18;
            this.label76.Text = "下:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label73.Location = new System.Drawing.Point(139, 153);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(22, 17);
            this.label73.TabIndex = 17;
            this.label73.Text = "px";
            // 
            // numFlowElementSpaceLeft
            // 
            this.numFlowElementSpaceLeft.Location = new System.Drawing.Point(93, 152);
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
            this.numFlowElementSpaceLeft.TabIndex = 16;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.Location = new System.Drawing.Point(66, 153);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(23, 17);
            this.label74.TabIndex = 15;
            this.label74.Text = "左:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label69.Location = new System.Drawing.Point(139, 126);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(22, 17);
            this.label69.TabIndex = 14;
            this.label69.Text = "px";
            // 
            // numFlowElementSpaceTop
            // 
            this.numFlowElementSpaceTop.Location = new System.Drawing.Point(93, 125);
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
            this.numFlowElementSpaceTop.TabIndex = 13;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label68.Location = new System.Drawing.Point(66, 126);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(23, 17);
            this.label68.TabIndex = 11;
            this.label68.Text = "上:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(23, 124);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(44, 17);
            this.label58.TabIndex = 9;
            this.label58.Text = "间距：";
            // 
            // dplistFlowElementTextAlign
            // 
            this.dplistFlowElementTextAlign.AllowResizeDropDown = false;
            this.dplistFlowElementTextAlign.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementTextAlign.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementTextAlign.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowElementTextAlign.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowElementTextAlign.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementTextAlign.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dplistFlowElementTextAlign.IconAreaWidth = 48;
            this.dplistFlowElementTextAlign.Image = ((System.Drawing.Image)(resources.GetObject("dplistFlowElementTextAlign.Image")));
            this.dplistFlowElementTextAlign.Location = new System.Drawing.Point(198, 67);
            this.dplistFlowElementTextAlign.Name = "dplistFlowElementTextAlign";
            this.dplistFlowElementTextAlign.SelectedIndex = -1;
            this.dplistFlowElementTextAlign.SelectedItem = null;
            this.dplistFlowElementTextAlign.SelectedValue = "";
            this.dplistFlowElementTextAlign.SelectedValueSet = "";
            this.dplistFlowElementTextAlign.Size = new System.Drawing.Size(39, 22);
            this.dplistFlowElementTextAlign.SmallImageList = null;
            this.dplistFlowElementTextAlign.StateImageList = null;
            this.dplistFlowElementTextAlign.TabIndex = 8;
            // 
            // dplistFlowElementTextPosition
            // 
            this.dplistFlowElementTextPosition.AllowResizeDropDown = false;
            this.dplistFlowElementTextPosition.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementTextPosition.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementTextPosition.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowElementTextPosition.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowElementTextPosition.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementTextPosition.IconAreaWidth = 32;
            this.dplistFlowElementTextPosition.Image = null;
            this.dplistFlowElementTextPosition.Location = new System.Drawing.Point(66, 96);
            this.dplistFlowElementTextPosition.Name = "dplistFlowElementTextPosition";
            this.dplistFlowElementTextPosition.SelectedIndex = -1;
            this.dplistFlowElementTextPosition.SelectedItem = null;
            this.dplistFlowElementTextPosition.SelectedValue = "";
            this.dplistFlowElementTextPosition.SelectedValueSet = "";
            this.dplistFlowElementTextPosition.Size = new System.Drawing.Size(85, 24);
            this.dplistFlowElementTextPosition.SmallImageList = this.imageListPosition;
            this.dplistFlowElementTextPosition.StateImageList = null;
            this.dplistFlowElementTextPosition.TabIndex = 6;
            this.dplistFlowElementTextPosition.Text = "dropDownListView2";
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
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(23, 101);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(44, 17);
            this.label52.TabIndex = 5;
            this.label52.Text = "位置：";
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
            this.btnFlowElementFontReduce.Location = new System.Drawing.Point(167, 68);
            this.btnFlowElementFontReduce.Name = "btnFlowElementFontReduce";
            this.btnFlowElementFontReduce.Selected = false;
            this.btnFlowElementFontReduce.SelectedImage = null;
            this.btnFlowElementFontReduce.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontReduce.StrechImage = false;
            this.btnFlowElementFontReduce.TabIndex = 4;
            this.btnFlowElementFontReduce.Text = "jsm button";
            this.btnFlowElementFontReduce.Tip = "";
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
            this.btnFlowElementFontAdd.Location = new System.Drawing.Point(145, 68);
            this.btnFlowElementFontAdd.Name = "btnFlowElementFontAdd";
            this.btnFlowElementFontAdd.Selected = false;
            this.btnFlowElementFontAdd.SelectedImage = null;
            this.btnFlowElementFontAdd.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontAdd.StrechImage = false;
            this.btnFlowElementFontAdd.TabIndex = 4;
            this.btnFlowElementFontAdd.Text = "jsm button";
            this.btnFlowElementFontAdd.Tip = "";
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
            this.btnFlowElementFontUnderline.Location = new System.Drawing.Point(123, 68);
            this.btnFlowElementFontUnderline.Name = "btnFlowElementFontUnderline";
            this.btnFlowElementFontUnderline.Selected = false;
            this.btnFlowElementFontUnderline.SelectedImage = null;
            this.btnFlowElementFontUnderline.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontUnderline.StrechImage = false;
            this.btnFlowElementFontUnderline.TabIndex = 4;
            this.btnFlowElementFontUnderline.Text = "jsm button";
            this.btnFlowElementFontUnderline.Tip = "";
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
            this.btnFlowElementFontItaic.Location = new System.Drawing.Point(101, 68);
            this.btnFlowElementFontItaic.Name = "btnFlowElementFontItaic";
            this.btnFlowElementFontItaic.Selected = false;
            this.btnFlowElementFontItaic.SelectedImage = null;
            this.btnFlowElementFontItaic.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontItaic.StrechImage = false;
            this.btnFlowElementFontItaic.TabIndex = 4;
            this.btnFlowElementFontItaic.Text = "jsm button";
            this.btnFlowElementFontItaic.Tip = "";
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
            this.btnFlowElementFontBlod.Location = new System.Drawing.Point(80, 68);
            this.btnFlowElementFontBlod.Name = "btnFlowElementFontBlod";
            this.btnFlowElementFontBlod.Selected = false;
            this.btnFlowElementFontBlod.SelectedImage = null;
            this.btnFlowElementFontBlod.Size = new System.Drawing.Size(20, 20);
            this.btnFlowElementFontBlod.StrechImage = false;
            this.btnFlowElementFontBlod.TabIndex = 4;
            this.btnFlowElementFontBlod.Text = "jsm button";
            this.btnFlowElementFontBlod.Tip = "";
            // 
            // dplistFlowElementFontSize
            // 
            this.dplistFlowElementFontSize.AllowResizeDropDown = false;
            this.dplistFlowElementFontSize.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementFontSize.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementFontSize.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowElementFontSize.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowElementFontSize.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementFontSize.IconAreaWidth = 0;
            this.dplistFlowElementFontSize.Image = null;
            this.dplistFlowElementFontSize.Location = new System.Drawing.Point(23, 65);
            this.dplistFlowElementFontSize.Name = "dplistFlowElementFontSize";
            this.dplistFlowElementFontSize.SelectedIndex = -1;
            this.dplistFlowElementFontSize.SelectedItem = null;
            this.dplistFlowElementFontSize.SelectedValue = "";
            this.dplistFlowElementFontSize.SelectedValueSet = "";
            this.dplistFlowElementFontSize.Size = new System.Drawing.Size(55, 24);
            this.dplistFlowElementFontSize.SmallImageList = null;
            this.dplistFlowElementFontSize.StateImageList = null;
            this.dplistFlowElementFontSize.TabIndex = 3;
            this.dplistFlowElementFontSize.Text = "dropDownListView2";
            // 
            // dplistFlowElementFontName
            // 
            this.dplistFlowElementFontName.AllowResizeDropDown = false;
            this.dplistFlowElementFontName.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowElementFontName.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowElementFontName.DropDownborderStyle = CyreDor.DropDownBorderStyle.FixedSingle;
            this.dplistFlowElementFontName.DropDownStyle = CyreDor.DropDownBoxStyle.Normal;
            this.dplistFlowElementFontName.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowElementFontName.IconAreaWidth = 0;
            this.dplistFlowElementFontName.Image = null;
            this.dplistFlowElementFontName.Location = new System.Drawing.Point(23, 35);
            this.dplistFlowElementFontName.Name = "dplistFlowElementFontName";
            this.dplistFlowElementFontName.SelectedIndex = -1;
            this.dplistFlowElementFontName.SelectedItem = null;
            this.dplistFlowElementFontName.SelectedValue = "";
            this.dplistFlowElementFontName.SelectedValueSet = "";
            this.dplistFlowElementFontName.Size = new System.Drawing.Size(203, 24);
            this.dplistFlowElementFontName.SmallImageList = null;
            this.dplistFlowElementFontName.StateImageList = null;
            this.dplistFlowElementFontName.TabIndex = 3;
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
            this.btnFlowElementFontColor.Location = new System.Drawing.Point(232, 37);
            this.btnFlowElementFontColor.Name = "btnFlowElementFontColor";
            this.btnFlowElementFontColor.Selected = false;
            this.btnFlowElementFontColor.SelectedImage = null;
            this.btnFlowElementFontColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowElementFontColor.StrechImage = false;
            this.btnFlowElementFontColor.TabIndex = 2;
            this.btnFlowElementFontColor.Text = "jsmButton3";
            this.btnFlowElementFontColor.Tip = "";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label60.Location = new System.Drawing.Point(10, 8);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(32, 17);
            this.label60.TabIndex = 0;
            this.label60.Text = "文本";
            // 
            // panelFlowElementProps
            // 
            this.panelFlowElementProps.Controls.Add(this.label72);
            this.panelFlowElementProps.Controls.Add(this.label71);
            this.panelFlowElementProps.Controls.Add(this.label70);
            this.panelFlowElementProps.Controls.Add(this.label67);
            this.panelFlowElementProps.Controls.Add(this.numElementPropH);
            this.panelFlowElementProps.Controls.Add(this.numElementPropY);
            this.panelFlowElementProps.Controls.Add(this.label63);
            this.panelFlowElementProps.Controls.Add(this.label61);
            this.panelFlowElementProps.Controls.Add(this.numElementPropW);
            this.panelFlowElementProps.Controls.Add(this.numElementPropX);
            this.panelFlowElementProps.Controls.Add(this.label62);
            this.panelFlowElementProps.Controls.Add(this.label54);
            this.panelFlowElementProps.Controls.Add(this.label64);
            this.panelFlowElementProps.Location = new System.Drawing.Point(862, 3);
            this.panelFlowElementProps.Name = "panelFlowElementProps";
            this.panelFlowElementProps.Size = new System.Drawing.Size(265, 131);
            this.panelFlowElementProps.TabIndex = 5;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.Location = new System.Drawing.Point(148, 104);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(22, 17);
            this.label72.TabIndex = 15;
            this.label72.Text = "px";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label71.Location = new System.Drawing.Point(148, 79);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(22, 17);
            this.label71.TabIndex = 15;
            this.label71.Text = "px";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label70.Location = new System.Drawing.Point(148, 56);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(22, 17);
            this.label70.TabIndex = 15;
            this.label70.Text = "px";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label67.Location = new System.Drawing.Point(148, 31);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(22, 17);
            this.label67.TabIndex = 15;
            this.label67.Text = "px";
            // 
            // numElementPropH
            // 
            this.numElementPropH.Location = new System.Drawing.Point(80, 103);
            this.numElementPropH.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numElementPropH.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numElementPropH.Name = "numElementPropH";
            this.numElementPropH.Size = new System.Drawing.Size(62, 21);
            this.numElementPropH.TabIndex = 7;
            // 
            // numElementPropY
            // 
            this.numElementPropY.Location = new System.Drawing.Point(80, 54);
            this.numElementPropY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numElementPropY.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numElementPropY.Name = "numElementPropY";
            this.numElementPropY.Size = new System.Drawing.Size(62, 21);
            this.numElementPropY.TabIndex = 7;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label63.Location = new System.Drawing.Point(33, 104);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(44, 17);
            this.label63.TabIndex = 6;
            this.label63.Text = "高度：";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.Location = new System.Drawing.Point(10, 56);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(68, 17);
            this.label61.TabIndex = 6;
            this.label61.Text = "垂直位置：";
            // 
            // numElementPropW
            // 
            this.numElementPropW.Location = new System.Drawing.Point(80, 78);
            this.numElementPropW.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numElementPropW.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numElementPropW.Name = "numElementPropW";
            this.numElementPropW.Size = new System.Drawing.Size(62, 21);
            this.numElementPropW.TabIndex = 7;
            // 
            // numElementPropX
            // 
            this.numElementPropX.Location = new System.Drawing.Point(80, 29);
            this.numElementPropX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numElementPropX.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numElementPropX.Name = "numElementPropX";
            this.numElementPropX.Size = new System.Drawing.Size(62, 21);
            this.numElementPropX.TabIndex = 7;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label62.Location = new System.Drawing.Point(33, 79);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(44, 17);
            this.label62.TabIndex = 6;
            this.label62.Text = "宽度：";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.Location = new System.Drawing.Point(10, 31);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(68, 17);
            this.label54.TabIndex = 6;
            this.label54.Text = "水平位置：";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label64.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label64.Location = new System.Drawing.Point(10, 8);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(62, 17);
            this.label64.TabIndex = 0;
            this.label64.Text = "位置/大小";
            // 
            // panelFlowElementInfoCard
            // 
            this.panelFlowElementInfoCard.Controls.Add(this.ckFlowElementShowHyperLink);
            this.panelFlowElementInfoCard.Controls.Add(this.ckFlowElementShowRemark);
            this.panelFlowElementInfoCard.Controls.Add(this.ckFlowElementShowTask);
            this.panelFlowElementInfoCard.Controls.Add(this.ckFlowElementShowImage);
            this.panelFlowElementInfoCard.Controls.Add(this.ckFlowElementShowIcon);
            this.panelFlowElementInfoCard.Controls.Add(this.label65);
            this.panelFlowElementInfoCard.Location = new System.Drawing.Point(1133, 3);
            this.panelFlowElementInfoCard.Name = "panelFlowElementInfoCard";
            this.panelFlowElementInfoCard.Size = new System.Drawing.Size(251, 97);
            this.panelFlowElementInfoCard.TabIndex = 8;
            this.panelFlowElementInfoCard.Visible = false;
            // 
            // ckFlowElementShowHyperLink
            // 
            this.ckFlowElementShowHyperLink.AutoSize = true;
            this.ckFlowElementShowHyperLink.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowElementShowHyperLink.Location = new System.Drawing.Point(98, 60);
            this.ckFlowElementShowHyperLink.Name = "ckFlowElementShowHyperLink";
            this.ckFlowElementShowHyperLink.Size = new System.Drawing.Size(63, 21);
            this.ckFlowElementShowHyperLink.TabIndex = 11;
            this.ckFlowElementShowHyperLink.Text = "超链接";
            this.ckFlowElementShowHyperLink.UseVisualStyleBackColor = true;
            // 
            // ckFlowElementShowRemark
            // 
            this.ckFlowElementShowRemark.AutoSize = true;
            this.ckFlowElementShowRemark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowElementShowRemark.ForeColor = System.Drawing.Color.Black;
            this.ckFlowElementShowRemark.Location = new System.Drawing.Point(19, 60);
            this.ckFlowElementShowRemark.Name = "ckFlowElementShowRemark";
            this.ckFlowElementShowRemark.Size = new System.Drawing.Size(75, 21);
            this.ckFlowElementShowRemark.TabIndex = 12;
            this.ckFlowElementShowRemark.Text = "备注图标";
            this.ckFlowElementShowRemark.UseVisualStyleBackColor = true;
            // 
            // ckFlowElementShowTask
            // 
            this.ckFlowElementShowTask.AutoSize = true;
            this.ckFlowElementShowTask.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowElementShowTask.Location = new System.Drawing.Point(170, 35);
            this.ckFlowElementShowTask.Name = "ckFlowElementShowTask";
            this.ckFlowElementShowTask.Size = new System.Drawing.Size(75, 21);
            this.ckFlowElementShowTask.TabIndex = 8;
            this.ckFlowElementShowTask.Text = "任务信息";
            this.ckFlowElementShowTask.UseVisualStyleBackColor = true;
            this.ckFlowElementShowTask.Visible = false;
            // 
            // ckFlowElementShowImage
            // 
            this.ckFlowElementShowImage.AutoSize = true;
            this.ckFlowElementShowImage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowElementShowImage.Location = new System.Drawing.Point(98, 35);
            this.ckFlowElementShowImage.Name = "ckFlowElementShowImage";
            this.ckFlowElementShowImage.Size = new System.Drawing.Size(51, 21);
            this.ckFlowElementShowImage.TabIndex = 9;
            this.ckFlowElementShowImage.Text = "图片";
            this.ckFlowElementShowImage.UseVisualStyleBackColor = true;
            // 
            // ckFlowElementShowIcon
            // 
            this.ckFlowElementShowIcon.AutoSize = true;
            this.ckFlowElementShowIcon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckFlowElementShowIcon.Location = new System.Drawing.Point(19, 35);
            this.ckFlowElementShowIcon.Name = "ckFlowElementShowIcon";
            this.ckFlowElementShowIcon.Size = new System.Drawing.Size(51, 21);
            this.ckFlowElementShowIcon.TabIndex = 10;
            this.ckFlowElementShowIcon.Text = "图标";
            this.ckFlowElementShowIcon.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label65.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label65.Location = new System.Drawing.Point(10, 8);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(56, 17);
            this.label65.TabIndex = 0;
            this.label65.Text = "信息显示";
            // 
            // panel72
            // 
            this.panel72.BackColor = System.Drawing.Color.AliceBlue;
            this.panel72.Controls.Add(this.label66);
            this.panel72.Controls.Add(this.lblPropertyTypeFlow);
            this.panel72.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel72.Location = new System.Drawing.Point(0, 0);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(1455, 27);
            this.panel72.TabIndex = 1;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label66.Location = new System.Drawing.Point(43, 5);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(0, 17);
            this.label66.TabIndex = 0;
            // 
            // lblPropertyTypeFlow
            // 
            this.lblPropertyTypeFlow.AutoSize = true;
            this.lblPropertyTypeFlow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPropertyTypeFlow.Location = new System.Drawing.Point(6, 5);
            this.lblPropertyTypeFlow.Name = "lblPropertyTypeFlow";
            this.lblPropertyTypeFlow.Size = new System.Drawing.Size(37, 17);
            this.lblPropertyTypeFlow.TabIndex = 0;
            this.lblPropertyTypeFlow.Text = "属性-";
            // 
            // panel73
            // 
            this.panel73.Controls.Add(this.pictureBox2);
            this.panel73.Controls.Add(this.linkBtnFlowClearStyle);
            this.panel73.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel73.Location = new System.Drawing.Point(0, 720);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(1455, 27);
            this.panel73.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // linkBtnFlowClearStyle
            // 
            this.linkBtnFlowClearStyle.ActiveLinkColor = System.Drawing.Color.LightSteelBlue;
            this.linkBtnFlowClearStyle.AutoSize = true;
            this.linkBtnFlowClearStyle.LinkColor = System.Drawing.Color.SteelBlue;
            this.linkBtnFlowClearStyle.Location = new System.Drawing.Point(29, 9);
            this.linkBtnFlowClearStyle.Name = "linkBtnFlowClearStyle";
            this.linkBtnFlowClearStyle.Size = new System.Drawing.Size(53, 12);
            this.linkBtnFlowClearStyle.TabIndex = 0;
            this.linkBtnFlowClearStyle.TabStop = true;
            this.linkBtnFlowClearStyle.Text = "重置样式";
            // 
            // imageListAlign
            // 
            this.imageListAlign.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAlign.ImageStream")));
            this.imageListAlign.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAlign.Images.SetKeyName(0, "lt.png");
            this.imageListAlign.Images.SetKeyName(1, "t.png");
            this.imageListAlign.Images.SetKeyName(2, "rt.png");
            this.imageListAlign.Images.SetKeyName(3, "l.png");
            this.imageListAlign.Images.SetKeyName(4, "m.png");
            this.imageListAlign.Images.SetKeyName(5, "r.png");
            this.imageListAlign.Images.SetKeyName(6, "lb.png");
            this.imageListAlign.Images.SetKeyName(7, "b.png");
            this.imageListAlign.Images.SetKeyName(8, "rb.png");
            // 
            // UcFlowProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcFlowProperty";
            this.Size = new System.Drawing.Size(1455, 747);
            this.panel1.ResumeLayout(false);
            this.panelProperyFlow.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panelPropertyFlowMap.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.panel52.ResumeLayout(false);
            this.panel52.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelPropertyFlowLinker.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.panel59.ResumeLayout(false);
            this.panel59.PerformLayout();
            this.panel58.ResumeLayout(false);
            this.panel58.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            this.panelProperyFlowElement.ResumeLayout(false);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panelFlowElementFIllAlpha.ResumeLayout(false);
            this.panelFlowElementFIllAlpha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementFillAlpha)).EndInit();
            this.panelFlowElementFIllPicture.ResumeLayout(false);
            this.panelFlowElementFIllPicture.PerformLayout();
            this.panelFlowElementFIllGradent.ResumeLayout(false);
            this.panelFlowElementFIllGradent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowFillGradentAngle)).EndInit();
            this.panelFlowElementFIllSolid.ResumeLayout(false);
            this.panelFlowElementFIllSolid.PerformLayout();
            this.panelFlowElementFIllStyle.ResumeLayout(false);
            this.panelFlowElementFIllStyle.PerformLayout();
            this.panelFlowElementLineStyle.ResumeLayout(false);
            this.panelFlowElementLineStyle.PerformLayout();
            this.panelFlowElementText.ResumeLayout(false);
            this.panelFlowElementText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlowElementSpaceTop)).EndInit();
            this.panelFlowElementProps.ResumeLayout(false);
            this.panelFlowElementProps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElementPropH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementPropY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementPropW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numElementPropX)).EndInit();
            this.panelFlowElementInfoCard.ResumeLayout(false);
            this.panelFlowElementInfoCard.PerformLayout();
            this.panel72.ResumeLayout(false);
            this.panel72.PerformLayout();
            this.panel73.ResumeLayout(false);
            this.panel73.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelProperyFlow;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panelPropertyFlowMap;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Panel panel49;
        private CyreDor.DropDownListView dplistFlowBackImage;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private CyreDor.JsmButton btnFlowClearBackGroundImage;
        private CyreDor.JsmButton btnFlowBackColor;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel51;
        private CyreDor.DropDownListView dplistFlowTheme;
        private System.Windows.Forms.Label label43;
        private CyreDor.DropDownListView dplistFlowGridSize;
        private System.Windows.Forms.CheckBox ckFlowGridSnap;
        private System.Windows.Forms.CheckBox ckFlowGridLine;
        private System.Windows.Forms.CheckBox ckFlowRulerLine;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.CheckBox ckFlowShowCardHyperLink;
        private System.Windows.Forms.CheckBox ckFlowShowCardProcess;
        private System.Windows.Forms.CheckBox ckFlowShowCardRemark;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox ckFlowBrushRangeRuler;
        private System.Windows.Forms.CheckBox ckFlowBrushRangeProperty;
        private System.Windows.Forms.CheckBox ckFlowBrushRangeStyle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelPropertyFlowLinker;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.Panel panel59;
        private CyreDor.DropDownListView dplistFlowLinkerLinkType;
        internal System.Windows.Forms.ImageList imageListLineType;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel58;
        private CyreDor.JsmButton btnFlowLinkerFontReduce;
        private CyreDor.JsmButton btnFlowLinkerFontAdd;
        private CyreDor.JsmButton btnFlowLinkerFontUnderline;
        private CyreDor.JsmButton btnFlowLinkerFontItaic;
        private CyreDor.JsmButton btnFlowLinkerFontBlod;
        private CyreDor.DropDownListView dplistFlowLinkerFontSize;
        private CyreDor.DropDownListView dplistFlowLinkerFontName;
        private CyreDor.JsmButton btnFlowLinkerFontColor;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel panel25;
        private CyreDor.DropDownListView dplistFlowLinkerLineStyle;
        internal System.Windows.Forms.ImageList imageListLineDash;
        private System.Windows.Forms.Label label46;
        private CyreDor.JsmButton btnFlowLinkerLineColor;
        private CyreDor.DropDownListView dplistFlowLinkerLineWidth;
        internal System.Windows.Forms.ImageList imageListLineWidth;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private CyreDor.DropDownListView dplistFlowLinkerEndArrow;
        internal System.Windows.Forms.ImageList imageListArrowRight;
        private CyreDor.DropDownListView dplistFlowLinkerBeginArrow;
        internal System.Windows.Forms.ImageList imageListLineArrow;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Panel panelProperyFlowElement;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Panel panelFlowElementFIllAlpha;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.NumericUpDown numFlowElementFillAlpha;
        private System.Windows.Forms.Panel panelFlowElementFIllPicture;
        private System.Windows.Forms.Button btnFlowElementFillImageOpen;
        private System.Windows.Forms.Label label84;
        private CyreDor.JsmButton btnFlowElementFillImageClear;
        private System.Windows.Forms.Panel panelFlowElementFIllGradent;
        private CyreDor.DropDownListView dplistFlowFillGrandentDirection;
        private CyreDor.DropDownListView dplistFlowFillGrandentType;
        private System.Windows.Forms.Label label83;
        private CyreDor.JsmButton btnFlowElementFillBeginColor;
        private System.Windows.Forms.NumericUpDown numFlowFillGradentAngle;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private CyreDor.JsmButton btnFlowElementFillEndColor;
        private CyreDor.JsmButton btnFlowElementFillSwapColor;
        private System.Windows.Forms.Panel panelFlowElementFIllSolid;
        private System.Windows.Forms.Label label79;
        private CyreDor.JsmButton btnFlowElementFillColor;
        private System.Windows.Forms.Panel panelFlowElementFIllStyle;
        private System.Windows.Forms.RadioButton rdFlowElementFillNone;
        private System.Windows.Forms.RadioButton rdFlowElementFillSoild;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.RadioButton rdFlowElementFillPicture;
        private System.Windows.Forms.RadioButton rdFlowElementFillGrident;
        private System.Windows.Forms.Panel panelFlowElementLineStyle;
        private CyreDor.DropDownListView dplistFlowElementBorderStyle;
        private CyreDor.DropDownListView dplistFlowElementBorderWidth;
        private CyreDor.JsmButton btnFlowElementBorderColor;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panelFlowElementText;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.NumericUpDown numFlowElementSpaceRight;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.NumericUpDown numFlowElementSpaceBottom;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.NumericUpDown numFlowElementSpaceLeft;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.NumericUpDown numFlowElementSpaceTop;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label58;
        private CyreDor.DropDownListView dplistFlowElementTextAlign;
        private CyreDor.DropDownListView dplistFlowElementTextPosition;
        internal System.Windows.Forms.ImageList imageListPosition;
        private System.Windows.Forms.Label label52;
        private CyreDor.JsmButton btnFlowElementFontReduce;
        private CyreDor.JsmButton btnFlowElementFontAdd;
        private CyreDor.JsmButton btnFlowElementFontUnderline;
        private CyreDor.JsmButton btnFlowElementFontItaic;
        private CyreDor.JsmButton btnFlowElementFontBlod;
        private CyreDor.DropDownListView dplistFlowElementFontSize;
        private CyreDor.DropDownListView dplistFlowElementFontName;
        private CyreDor.JsmButton btnFlowElementFontColor;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel panelFlowElementProps;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.NumericUpDown numElementPropH;
        private System.Windows.Forms.NumericUpDown numElementPropY;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.NumericUpDown numElementPropW;
        private System.Windows.Forms.NumericUpDown numElementPropX;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panelFlowElementInfoCard;
        private System.Windows.Forms.CheckBox ckFlowElementShowHyperLink;
        private System.Windows.Forms.CheckBox ckFlowElementShowRemark;
        private System.Windows.Forms.CheckBox ckFlowElementShowTask;
        private System.Windows.Forms.CheckBox ckFlowElementShowImage;
        private System.Windows.Forms.CheckBox ckFlowElementShowIcon;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Panel panel72;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lblPropertyTypeFlow;
        private System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.LinkLabel linkBtnFlowClearStyle;
        internal System.Windows.Forms.ImageList imageListAlign;
    }
}
