namespace GalsaNo.FlowControl
{
    partial class UcFlowView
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
            CyreDor.DropDownListItem dropDownListItem1 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem2 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem3 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem4 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem5 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem6 = new CyreDor.DropDownListItem();
            CyreDor.DropDownListItem dropDownListItem7 = new CyreDor.DropDownListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcFlowView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelFlowMap = new System.Windows.Forms.Panel();
            this.lblFlowMapProcess = new System.Windows.Forms.Label();
            this.panelBottomFlow = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbZoomFlow = new CyreDor.DropDownListView();
            this.btnZoomOutFlow = new System.Windows.Forms.Button();
            this.btnZoomInFlow = new System.Windows.Forms.Button();
            this.btnCenterFlow = new System.Windows.Forms.Button();
            this.lnkCollaspFlowLibary = new System.Windows.Forms.LinkLabel();
            this.imageListsLinkIcon = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panelFlowMap.SuspendLayout();
            this.panelBottomFlow.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelFlowMap);
            this.panel1.Controls.Add(this.panelBottomFlow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1128, 715);
            this.panel1.TabIndex = 0;
            // 
            // panelFlowMap
            // 
            this.panelFlowMap.BackColor = System.Drawing.Color.White;
            this.panelFlowMap.Controls.Add(this.lblFlowMapProcess);
            this.panelFlowMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFlowMap.Location = new System.Drawing.Point(0, 0);
            this.panelFlowMap.Name = "panelFlowMap";
            this.panelFlowMap.Size = new System.Drawing.Size(1128, 689);
            this.panelFlowMap.TabIndex = 5;
            // 
            // lblFlowMapProcess
            // 
            this.lblFlowMapProcess.AutoSize = true;
            this.lblFlowMapProcess.BackColor = System.Drawing.Color.Transparent;
            this.lblFlowMapProcess.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFlowMapProcess.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblFlowMapProcess.Location = new System.Drawing.Point(16, 16);
            this.lblFlowMapProcess.Name = "lblFlowMapProcess";
            this.lblFlowMapProcess.Size = new System.Drawing.Size(74, 20);
            this.lblFlowMapProcess.TabIndex = 1;
            this.lblFlowMapProcess.Text = "正在打开...";
            // 
            // panelBottomFlow
            // 
            this.panelBottomFlow.Controls.Add(this.panel2);
            this.panelBottomFlow.Controls.Add(this.lnkCollaspFlowLibary);
            this.panelBottomFlow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomFlow.Location = new System.Drawing.Point(0, 689);
            this.panelBottomFlow.Name = "panelBottomFlow";
            this.panelBottomFlow.Size = new System.Drawing.Size(1128, 26);
            this.panelBottomFlow.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbZoomFlow);
            this.panel2.Controls.Add(this.btnZoomOutFlow);
            this.panel2.Controls.Add(this.btnZoomInFlow);
            this.panel2.Controls.Add(this.btnCenterFlow);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(968, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(160, 26);
            this.panel2.TabIndex = 6;
            // 
            // cbZoomFlow
            // 
            this.cbZoomFlow.AllowResizeDropDown = false;
            this.cbZoomFlow.BackColor = System.Drawing.SystemColors.Window;
            this.cbZoomFlow.ControlSize = new System.Drawing.Size(0, 0);
            this.cbZoomFlow.DropDownborderStyle = CyreDor.DropDownBorderStyle.NormalDropdownBorder;
            this.cbZoomFlow.DropDownStyle = CyreDor.DropDownBoxStyle.ImageAndTextBased;
            this.cbZoomFlow.DropSize = new System.Drawing.Size(120, 60);
            this.cbZoomFlow.IconAreaWidth = 0;
            this.cbZoomFlow.Image = null;
            dropDownListItem1.Hovered = false;
            dropDownListItem1.Image = null;
            dropDownListItem1.ImageIndex = 0;
            dropDownListItem1.Index = 0;
            dropDownListItem1.Pressed = false;
            dropDownListItem1.Selected = false;
            dropDownListItem1.SubTitle = null;
            dropDownListItem1.Text = "25%";
            dropDownListItem1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem1.Value = "25";
            dropDownListItem1.Visible = true;
            dropDownListItem2.Hovered = false;
            dropDownListItem2.Image = null;
            dropDownListItem2.ImageIndex = 0;
            dropDownListItem2.Index = 1;
            dropDownListItem2.Pressed = false;
            dropDownListItem2.Selected = false;
            dropDownListItem2.SubTitle = null;
            dropDownListItem2.Text = "50%";
            dropDownListItem2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem2.Value = "50";
            dropDownListItem2.Visible = true;
            dropDownListItem3.Hovered = false;
            dropDownListItem3.Image = null;
            dropDownListItem3.ImageIndex = 0;
            dropDownListItem3.Index = 2;
            dropDownListItem3.Pressed = false;
            dropDownListItem3.Selected = false;
            dropDownListItem3.SubTitle = null;
            dropDownListItem3.Text = "75%";
            dropDownListItem3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem3.Value = "75";
            dropDownListItem3.Visible = true;
            dropDownListItem4.Hovered = false;
            dropDownListItem4.Image = null;
            dropDownListItem4.ImageIndex = 0;
            dropDownListItem4.Index = 3;
            dropDownListItem4.Pressed = false;
            dropDownListItem4.Selected = false;
            dropDownListItem4.SubTitle = null;
            dropDownListItem4.Text = "100%";
            dropDownListItem4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem4.Value = "100";
            dropDownListItem4.Visible = true;
            dropDownListItem5.Hovered = false;
            dropDownListItem5.Image = null;
            dropDownListItem5.ImageIndex = 0;
            dropDownListItem5.Index = 4;
            dropDownListItem5.Pressed = false;
            dropDownListItem5.Selected = false;
            dropDownListItem5.SubTitle = null;
            dropDownListItem5.Text = "150%";
            dropDownListItem5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem5.Value = "150";
            dropDownListItem5.Visible = true;
            dropDownListItem6.Hovered = false;
            dropDownListItem6.Image = null;
            dropDownListItem6.ImageIndex = 0;
            dropDownListItem6.Index = 5;
            dropDownListItem6.Pressed = false;
            dropDownListItem6.Selected = false;
            dropDownListItem6.SubTitle = null;
            dropDownListItem6.Text = "200%";
            dropDownListItem6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem6.Value = "200";
            dropDownListItem6.Visible = true;
            dropDownListItem7.Hovered = false;
            dropDownListItem7.Image = null;
            dropDownListItem7.ImageIndex = 0;
            dropDownListItem7.Index = 6;
            dropDownListItem7.Pressed = false;
            dropDownListItem7.Selected = false;
            dropDownListItem7.SubTitle = null;
            dropDownListItem7.Text = "400%";
            dropDownListItem7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dropDownListItem7.Value = "400";
            dropDownListItem7.Visible = true;
            this.cbZoomFlow.Items.AddRange(new CyreDor.DropDownListItem[] {
            dropDownListItem1,
            dropDownListItem2,
            dropDownListItem3,
            dropDownListItem4,
            dropDownListItem5,
            dropDownListItem6,
            dropDownListItem7});
            this.cbZoomFlow.Location = new System.Drawing.Point(3, 2);
            this.cbZoomFlow.Name = "cbZoomFlow";
            this.cbZoomFlow.SelectedIndex = -1;
            this.cbZoomFlow.SelectedItem = null;
            this.cbZoomFlow.SelectedValue = "";
            this.cbZoomFlow.SelectedValueSet = "";
            this.cbZoomFlow.Size = new System.Drawing.Size(71, 22);
            this.cbZoomFlow.SmallImageList = null;
            this.cbZoomFlow.StateImageList = null;
            this.cbZoomFlow.TabIndex = 3;
            this.cbZoomFlow.Text = "dropDownListView2";
            // 
            // btnZoomOutFlow
            // 
            this.btnZoomOutFlow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnZoomOutFlow.BackgroundImage")));
            this.btnZoomOutFlow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnZoomOutFlow.FlatAppearance.BorderSize = 0;
            this.btnZoomOutFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomOutFlow.Location = new System.Drawing.Point(106, 3);
            this.btnZoomOutFlow.Name = "btnZoomOutFlow";
            this.btnZoomOutFlow.Size = new System.Drawing.Size(20, 20);
            this.btnZoomOutFlow.TabIndex = 2;
            this.btnZoomOutFlow.UseVisualStyleBackColor = true;
            // 
            // btnZoomInFlow
            // 
            this.btnZoomInFlow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnZoomInFlow.BackgroundImage")));
            this.btnZoomInFlow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnZoomInFlow.FlatAppearance.BorderSize = 0;
            this.btnZoomInFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomInFlow.Location = new System.Drawing.Point(80, 3);
            this.btnZoomInFlow.Name = "btnZoomInFlow";
            this.btnZoomInFlow.Size = new System.Drawing.Size(20, 20);
            this.btnZoomInFlow.TabIndex = 2;
            this.btnZoomInFlow.UseVisualStyleBackColor = true;
            // 
            // btnCenterFlow
            // 
            this.btnCenterFlow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCenterFlow.BackgroundImage")));
            this.btnCenterFlow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCenterFlow.FlatAppearance.BorderSize = 0;
            this.btnCenterFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCenterFlow.Location = new System.Drawing.Point(133, 2);
            this.btnCenterFlow.Name = "btnCenterFlow";
            this.btnCenterFlow.Size = new System.Drawing.Size(20, 20);
            this.btnCenterFlow.TabIndex = 2;
            this.btnCenterFlow.UseVisualStyleBackColor = true;
            // 
            // lnkCollaspFlowLibary
            // 
            this.lnkCollaspFlowLibary.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.lnkCollaspFlowLibary.AutoSize = true;
            this.lnkCollaspFlowLibary.LinkColor = System.Drawing.Color.SteelBlue;
            this.lnkCollaspFlowLibary.Location = new System.Drawing.Point(5, 5);
            this.lnkCollaspFlowLibary.Name = "lnkCollaspFlowLibary";
            this.lnkCollaspFlowLibary.Size = new System.Drawing.Size(77, 12);
            this.lnkCollaspFlowLibary.TabIndex = 5;
            this.lnkCollaspFlowLibary.TabStop = true;
            this.lnkCollaspFlowLibary.Text = "<<折叠图形库";
            this.lnkCollaspFlowLibary.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCollaspFlowLibary_LinkClicked);
            // 
            // imageListsLinkIcon
            // 
            this.imageListsLinkIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListsLinkIcon.ImageStream")));
            this.imageListsLinkIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListsLinkIcon.Images.SetKeyName(0, "shortlink");
            this.imageListsLinkIcon.Images.SetKeyName(1, "事务");
            this.imageListsLinkIcon.Images.SetKeyName(2, "hyperlink");
            this.imageListsLinkIcon.Images.SetKeyName(3, "maplink");
            // 
            // UcFlowView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcFlowView";
            this.Size = new System.Drawing.Size(1128, 715);
            this.panel1.ResumeLayout(false);
            this.panelFlowMap.ResumeLayout(false);
            this.panelFlowMap.PerformLayout();
            this.panelBottomFlow.ResumeLayout(false);
            this.panelBottomFlow.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelBottomFlow;
        private System.Windows.Forms.LinkLabel lnkCollaspFlowLibary;
        private CyreDor.DropDownListView cbZoomFlow;
        private System.Windows.Forms.Button btnZoomOutFlow;
        private System.Windows.Forms.Button btnZoomInFlow;
        private System.Windows.Forms.Button btnCenterFlow;
        private System.Windows.Forms.Panel panelFlowMap;
        private System.Windows.Forms.Label lblFlowMapProcess;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ImageList imageListsLinkIcon;
    }
}
