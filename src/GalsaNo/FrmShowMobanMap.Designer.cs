namespace GalsaNo
{
    partial class FrmShowMobanMap
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowMobanMap));
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolBtnFlowFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtnFlowSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowSavePic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnFlowPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator66 = new System.Windows.Forms.ToolStripSeparator();
            this.退出编辑流程图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnFlowUndo = new System.Windows.Forms.ToolStripButton();
            this.toolBtnFlowRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnFlowStyleFresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolBtnFlowLinkBroken = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowLinkCurve = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowLinkLine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButtonAlign = new System.Windows.Forms.ToolStripSplitButton();
            this.toolBtnFlowAlignLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowAlignRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowAlignCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowAlignTop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowAlignMiddle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowAlignBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator61 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnFlowDistrubuteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowDistrubuteCol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator69 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnFlowMatchSizeWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowMatchSizeHeight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowMatchSizeWidthHeight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator60 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtnFlowGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowUnGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtnFlowElementFront = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowElementFrontWard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtnFlowElementBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnFlowElementBackWard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnFlowDoc = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelFlowMap = new System.Windows.Forms.Panel();
            this.panelFlowProperty = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip3
            // 
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnFlowFile,
            this.toolStripSeparator44,
            this.toolBtnFlowUndo,
            this.toolBtnFlowRedo,
            this.toolStripSeparator45,
            this.toolBtnFlowStyleFresh,
            this.toolStripSeparator43,
            this.toolStripSplitButton3,
            this.toolStripSeparator49,
            this.toolStripSplitButtonAlign,
            this.toolStripSeparator60,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton4,
            this.toolStripDropDownButton3,
            this.toolStripSeparator46,
            this.toolBtnFlowDoc});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1175, 31);
            this.toolStrip3.TabIndex = 4;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolBtnFlowFile
            // 
            this.toolBtnFlowFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnFlowSaveFile,
            this.toolBtnFlowSavePic,
            this.toolStripSeparator48,
            this.toolBtnFlowPrint,
            this.toolStripSeparator66,
            this.退出编辑流程图ToolStripMenuItem});
            this.toolBtnFlowFile.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowFile.Image")));
            this.toolBtnFlowFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnFlowFile.Name = "toolBtnFlowFile";
            this.toolBtnFlowFile.Size = new System.Drawing.Size(69, 28);
            this.toolBtnFlowFile.Text = "文件";
            // 
            // toolBtnFlowSaveFile
            // 
            this.toolBtnFlowSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowSaveFile.Image")));
            this.toolBtnFlowSaveFile.Name = "toolBtnFlowSaveFile";
            this.toolBtnFlowSaveFile.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.toolBtnFlowSaveFile.Size = new System.Drawing.Size(173, 22);
            this.toolBtnFlowSaveFile.Text = "另存为文件...";
            this.toolBtnFlowSaveFile.Click += new System.EventHandler(this.toolBtnFlowSaveFile_Click);
            // 
            // toolBtnFlowSavePic
            // 
            this.toolBtnFlowSavePic.Name = "toolBtnFlowSavePic";
            this.toolBtnFlowSavePic.Size = new System.Drawing.Size(173, 22);
            this.toolBtnFlowSavePic.Text = "另存为图片...";
            this.toolBtnFlowSavePic.Click += new System.EventHandler(this.toolBtnFlowSavePic_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(170, 6);
            // 
            // toolBtnFlowPrint
            // 
            this.toolBtnFlowPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowPrint.Image")));
            this.toolBtnFlowPrint.Name = "toolBtnFlowPrint";
            this.toolBtnFlowPrint.ShortcutKeyDisplayString = "Ctrl+P";
            this.toolBtnFlowPrint.Size = new System.Drawing.Size(173, 22);
            this.toolBtnFlowPrint.Text = "打印...";
            this.toolBtnFlowPrint.Click += new System.EventHandler(this.toolBtnFlowPrint_Click);
            // 
            // toolStripSeparator66
            // 
            this.toolStripSeparator66.Name = "toolStripSeparator66";
            this.toolStripSeparator66.Size = new System.Drawing.Size(170, 6);
            // 
            // 退出编辑流程图ToolStripMenuItem
            // 
            this.退出编辑流程图ToolStripMenuItem.Name = "退出编辑流程图ToolStripMenuItem";
            this.退出编辑流程图ToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.退出编辑流程图ToolStripMenuItem.Text = "退出";
            this.退出编辑流程图ToolStripMenuItem.Click += new System.EventHandler(this.退出编辑流程图ToolStripMenuItem_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(6, 31);
            // 
            // toolBtnFlowUndo
            // 
            this.toolBtnFlowUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnFlowUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowUndo.Image")));
            this.toolBtnFlowUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnFlowUndo.Name = "toolBtnFlowUndo";
            this.toolBtnFlowUndo.Size = new System.Drawing.Size(28, 28);
            this.toolBtnFlowUndo.Text = "撤销";
            this.toolBtnFlowUndo.Click += new System.EventHandler(this.toolBtnFlowUndo_Click);
            // 
            // toolBtnFlowRedo
            // 
            this.toolBtnFlowRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnFlowRedo.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowRedo.Image")));
            this.toolBtnFlowRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnFlowRedo.Name = "toolBtnFlowRedo";
            this.toolBtnFlowRedo.Size = new System.Drawing.Size(28, 28);
            this.toolBtnFlowRedo.Text = "重做";
            this.toolBtnFlowRedo.Click += new System.EventHandler(this.toolBtnFlowRedo_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(6, 31);
            // 
            // toolBtnFlowStyleFresh
            // 
            this.toolBtnFlowStyleFresh.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowStyleFresh.Image")));
            this.toolBtnFlowStyleFresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnFlowStyleFresh.Name = "toolBtnFlowStyleFresh";
            this.toolBtnFlowStyleFresh.Size = new System.Drawing.Size(72, 28);
            this.toolBtnFlowStyleFresh.Text = "格式刷";
            this.toolBtnFlowStyleFresh.Click += new System.EventHandler(this.toolBtnFlowStyleFresh_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSplitButton3
            // 
            this.toolStripSplitButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnFlowLinkBroken,
            this.toolBtnFlowLinkCurve,
            this.toolBtnFlowLinkLine});
            this.toolStripSplitButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton3.Image")));
            this.toolStripSplitButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton3.Name = "toolStripSplitButton3";
            this.toolStripSplitButton3.Size = new System.Drawing.Size(84, 28);
            this.toolStripSplitButton3.Text = "连接线";
            // 
            // toolBtnFlowLinkBroken
            // 
            this.toolBtnFlowLinkBroken.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowLinkBroken.Image")));
            this.toolBtnFlowLinkBroken.Name = "toolBtnFlowLinkBroken";
            this.toolBtnFlowLinkBroken.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3)));
            this.toolBtnFlowLinkBroken.Size = new System.Drawing.Size(178, 22);
            this.toolBtnFlowLinkBroken.Text = "连接线";
            this.toolBtnFlowLinkBroken.Click += new System.EventHandler(this.toolBtnFlowLinkBroken_Click);
            // 
            // toolBtnFlowLinkCurve
            // 
            this.toolBtnFlowLinkCurve.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowLinkCurve.Image")));
            this.toolBtnFlowLinkCurve.Name = "toolBtnFlowLinkCurve";
            this.toolBtnFlowLinkCurve.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D3)));
            this.toolBtnFlowLinkCurve.Size = new System.Drawing.Size(178, 22);
            this.toolBtnFlowLinkCurve.Text = "曲线";
            this.toolBtnFlowLinkCurve.Click += new System.EventHandler(this.toolBtnFlowLinkCurve_Click);
            // 
            // toolBtnFlowLinkLine
            // 
            this.toolBtnFlowLinkLine.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowLinkLine.Image")));
            this.toolBtnFlowLinkLine.Name = "toolBtnFlowLinkLine";
            this.toolBtnFlowLinkLine.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D4)));
            this.toolBtnFlowLinkLine.Size = new System.Drawing.Size(178, 22);
            this.toolBtnFlowLinkLine.Text = "直线";
            this.toolBtnFlowLinkLine.Click += new System.EventHandler(this.toolBtnFlowLinkLine_Click);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSplitButtonAlign
            // 
            this.toolStripSplitButtonAlign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnFlowAlignLeft,
            this.toolBtnFlowAlignRight,
            this.toolBtnFlowAlignCenter,
            this.toolBtnFlowAlignTop,
            this.toolBtnFlowAlignMiddle,
            this.toolBtnFlowAlignBottom,
            this.toolStripSeparator61,
            this.toolBtnFlowDistrubuteRow,
            this.toolBtnFlowDistrubuteCol,
            this.toolStripSeparator69,
            this.toolBtnFlowMatchSizeWidth,
            this.toolBtnFlowMatchSizeHeight,
            this.toolBtnFlowMatchSizeWidthHeight});
            this.toolStripSplitButtonAlign.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonAlign.Image")));
            this.toolStripSplitButtonAlign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonAlign.Name = "toolStripSplitButtonAlign";
            this.toolStripSplitButtonAlign.Size = new System.Drawing.Size(72, 28);
            this.toolStripSplitButtonAlign.Text = "对齐";
            // 
            // toolBtnFlowAlignLeft
            // 
            this.toolBtnFlowAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowAlignLeft.Image")));
            this.toolBtnFlowAlignLeft.Name = "toolBtnFlowAlignLeft";
            this.toolBtnFlowAlignLeft.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowAlignLeft.Text = "左对齐";
            this.toolBtnFlowAlignLeft.Click += new System.EventHandler(this.toolBtnFlowAlignLeft_Click);
            // 
            // toolBtnFlowAlignRight
            // 
            this.toolBtnFlowAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowAlignRight.Image")));
            this.toolBtnFlowAlignRight.Name = "toolBtnFlowAlignRight";
            this.toolBtnFlowAlignRight.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowAlignRight.Text = "右对齐";
            this.toolBtnFlowAlignRight.Click += new System.EventHandler(this.toolBtnFlowAlignRight_Click);
            // 
            // toolBtnFlowAlignCenter
            // 
            this.toolBtnFlowAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowAlignCenter.Image")));
            this.toolBtnFlowAlignCenter.Name = "toolBtnFlowAlignCenter";
            this.toolBtnFlowAlignCenter.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowAlignCenter.Text = "水平居中对齐";
            this.toolBtnFlowAlignCenter.Click += new System.EventHandler(this.toolBtnFlowAlignCenter_Click);
            // 
            // toolBtnFlowAlignTop
            // 
            this.toolBtnFlowAlignTop.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowAlignTop.Image")));
            this.toolBtnFlowAlignTop.Name = "toolBtnFlowAlignTop";
            this.toolBtnFlowAlignTop.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowAlignTop.Text = "顶端对齐";
            this.toolBtnFlowAlignTop.Click += new System.EventHandler(this.toolBtnFlowAlignTop_Click);
            // 
            // toolBtnFlowAlignMiddle
            // 
            this.toolBtnFlowAlignMiddle.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowAlignMiddle.Image")));
            this.toolBtnFlowAlignMiddle.Name = "toolBtnFlowAlignMiddle";
            this.toolBtnFlowAlignMiddle.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowAlignMiddle.Text = "垂直居中对齐";
            this.toolBtnFlowAlignMiddle.Click += new System.EventHandler(this.toolBtnFlowAlignMiddle_Click);
            // 
            // toolBtnFlowAlignBottom
            // 
            this.toolBtnFlowAlignBottom.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowAlignBottom.Image")));
            this.toolBtnFlowAlignBottom.Name = "toolBtnFlowAlignBottom";
            this.toolBtnFlowAlignBottom.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowAlignBottom.Text = "底端对齐";
            this.toolBtnFlowAlignBottom.Click += new System.EventHandler(this.toolBtnFlowAlignBottom_Click);
            // 
            // toolStripSeparator61
            // 
            this.toolStripSeparator61.Name = "toolStripSeparator61";
            this.toolStripSeparator61.Size = new System.Drawing.Size(157, 6);
            // 
            // toolBtnFlowDistrubuteRow
            // 
            this.toolBtnFlowDistrubuteRow.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowDistrubuteRow.Image")));
            this.toolBtnFlowDistrubuteRow.Name = "toolBtnFlowDistrubuteRow";
            this.toolBtnFlowDistrubuteRow.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowDistrubuteRow.Text = "行等间距";
            this.toolBtnFlowDistrubuteRow.Click += new System.EventHandler(this.toolBtnFlowDistrubuteRow_Click);
            // 
            // toolBtnFlowDistrubuteCol
            // 
            this.toolBtnFlowDistrubuteCol.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowDistrubuteCol.Image")));
            this.toolBtnFlowDistrubuteCol.Name = "toolBtnFlowDistrubuteCol";
            this.toolBtnFlowDistrubuteCol.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowDistrubuteCol.Text = "列等间距";
            this.toolBtnFlowDistrubuteCol.Click += new System.EventHandler(this.toolBtnFlowDistrubuteCol_Click);
            // 
            // toolStripSeparator69
            // 
            this.toolStripSeparator69.Name = "toolStripSeparator69";
            this.toolStripSeparator69.Size = new System.Drawing.Size(157, 6);
            // 
            // toolBtnFlowMatchSizeWidth
            // 
            this.toolBtnFlowMatchSizeWidth.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowMatchSizeWidth.Image")));
            this.toolBtnFlowMatchSizeWidth.Name = "toolBtnFlowMatchSizeWidth";
            this.toolBtnFlowMatchSizeWidth.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowMatchSizeWidth.Text = "等宽";
            this.toolBtnFlowMatchSizeWidth.Click += new System.EventHandler(this.toolBtnFlowMatchSizeWidth_Click);
            // 
            // toolBtnFlowMatchSizeHeight
            // 
            this.toolBtnFlowMatchSizeHeight.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowMatchSizeHeight.Image")));
            this.toolBtnFlowMatchSizeHeight.Name = "toolBtnFlowMatchSizeHeight";
            this.toolBtnFlowMatchSizeHeight.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowMatchSizeHeight.Text = "等高";
            this.toolBtnFlowMatchSizeHeight.Click += new System.EventHandler(this.toolBtnFlowMatchSizeHeight_Click);
            // 
            // toolBtnFlowMatchSizeWidthHeight
            // 
            this.toolBtnFlowMatchSizeWidthHeight.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowMatchSizeWidthHeight.Image")));
            this.toolBtnFlowMatchSizeWidthHeight.Name = "toolBtnFlowMatchSizeWidthHeight";
            this.toolBtnFlowMatchSizeWidthHeight.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowMatchSizeWidthHeight.Text = "等宽等高";
            this.toolBtnFlowMatchSizeWidthHeight.Click += new System.EventHandler(this.toolBtnFlowMatchSizeWidthHeight_Click);
            // 
            // toolStripSeparator60
            // 
            this.toolStripSeparator60.Name = "toolStripSeparator60";
            this.toolStripSeparator60.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnFlowGroup,
            this.toolBtnFlowUnGroup});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(69, 28);
            this.toolStripDropDownButton1.Text = "组合";
            // 
            // toolBtnFlowGroup
            // 
            this.toolBtnFlowGroup.Name = "toolBtnFlowGroup";
            this.toolBtnFlowGroup.Size = new System.Drawing.Size(152, 22);
            this.toolBtnFlowGroup.Text = "组合";
            this.toolBtnFlowGroup.Click += new System.EventHandler(this.toolBtnFlowGroup_Click);
            // 
            // toolBtnFlowUnGroup
            // 
            this.toolBtnFlowUnGroup.Name = "toolBtnFlowUnGroup";
            this.toolBtnFlowUnGroup.Size = new System.Drawing.Size(152, 22);
            this.toolBtnFlowUnGroup.Text = "取消组合";
            this.toolBtnFlowUnGroup.Click += new System.EventHandler(this.toolBtnFlowUnGroup_Click);
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnFlowElementFront,
            this.toolBtnFlowElementFrontWard});
            this.toolStripDropDownButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton4.Image")));
            this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.Size = new System.Drawing.Size(93, 28);
            this.toolStripDropDownButton4.Text = "置于顶层";
            // 
            // toolBtnFlowElementFront
            // 
            this.toolBtnFlowElementFront.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowElementFront.Image")));
            this.toolBtnFlowElementFront.Name = "toolBtnFlowElementFront";
            this.toolBtnFlowElementFront.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowElementFront.Text = "置于顶层";
            this.toolBtnFlowElementFront.Click += new System.EventHandler(this.toolBtnFlowElementFront_Click);
            // 
            // toolBtnFlowElementFrontWard
            // 
            this.toolBtnFlowElementFrontWard.Name = "toolBtnFlowElementFrontWard";
            this.toolBtnFlowElementFrontWard.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowElementFrontWard.Text = "上移一层";
            this.toolBtnFlowElementFrontWard.Click += new System.EventHandler(this.toolBtnFlowElementFrontWard_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnFlowElementBack,
            this.toolBtnFlowElementBackWard});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(93, 28);
            this.toolStripDropDownButton3.Text = "置于底层";
            // 
            // toolBtnFlowElementBack
            // 
            this.toolBtnFlowElementBack.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowElementBack.Image")));
            this.toolBtnFlowElementBack.Name = "toolBtnFlowElementBack";
            this.toolBtnFlowElementBack.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowElementBack.Text = "置于底层";
            this.toolBtnFlowElementBack.Click += new System.EventHandler(this.toolBtnFlowElementBack_Click);
            // 
            // toolBtnFlowElementBackWard
            // 
            this.toolBtnFlowElementBackWard.Name = "toolBtnFlowElementBackWard";
            this.toolBtnFlowElementBackWard.Size = new System.Drawing.Size(160, 30);
            this.toolBtnFlowElementBackWard.Text = "下移一层";
            this.toolBtnFlowElementBackWard.Click += new System.EventHandler(this.toolBtnFlowElementBackWard_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(6, 31);
            // 
            // toolBtnFlowDoc
            // 
            this.toolBtnFlowDoc.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnFlowDoc.Image")));
            this.toolBtnFlowDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnFlowDoc.Name = "toolBtnFlowDoc";
            this.toolBtnFlowDoc.Size = new System.Drawing.Size(60, 28);
            this.toolBtnFlowDoc.Text = "属性";
            this.toolBtnFlowDoc.Click += new System.EventHandler(this.toolBtnFlowDoc_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1175, 650);
            this.panel1.TabIndex = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelFlowMap);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelFlowProperty);
            this.splitContainer1.Size = new System.Drawing.Size(1175, 610);
            this.splitContainer1.SplitterDistance = 914;
            this.splitContainer1.TabIndex = 4;
            // 
            // panelFlowMap
            // 
            this.panelFlowMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFlowMap.Location = new System.Drawing.Point(0, 0);
            this.panelFlowMap.Name = "panelFlowMap";
            this.panelFlowMap.Size = new System.Drawing.Size(914, 610);
            this.panelFlowMap.TabIndex = 2;
            // 
            // panelFlowProperty
            // 
            this.panelFlowProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFlowProperty.Location = new System.Drawing.Point(0, 0);
            this.panelFlowProperty.Name = "panelFlowProperty";
            this.panelFlowProperty.Size = new System.Drawing.Size(257, 610);
            this.panelFlowProperty.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 610);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1175, 40);
            this.panel2.TabIndex = 0;
            // 
            // FrmShowMobanMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1175, 681);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmShowMobanMap";
            this.Text = "模版图";
            this.Load += new System.EventHandler(this.FrmShowMobanMap_Load);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripDropDownButton toolBtnFlowFile;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowSaveFile;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowSavePic;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator48;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator66;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripButton toolBtnFlowUndo;
        private System.Windows.Forms.ToolStripButton toolBtnFlowRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        private System.Windows.Forms.ToolStripButton toolBtnFlowStyleFresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton3;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowLinkBroken;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowLinkCurve;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowLinkLine;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator49;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonAlign;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowAlignLeft;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowAlignRight;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowAlignCenter;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowAlignTop;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowAlignMiddle;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowAlignBottom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator61;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowDistrubuteRow;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowDistrubuteCol;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator69;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowMatchSizeWidth;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowMatchSizeHeight;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowMatchSizeWidthHeight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator60;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowGroup;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowUnGroup;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowElementFront;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowElementFrontWard;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowElementBack;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFlowElementBackWard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripButton toolBtnFlowDoc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panelFlowMap;
        private System.Windows.Forms.Panel panelFlowProperty;
        private System.Windows.Forms.ToolStripMenuItem 退出编辑流程图ToolStripMenuItem;
    }
}
