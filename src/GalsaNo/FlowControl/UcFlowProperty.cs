/*
 * Builds a WinForms property panel that edits a MindDocView canvas. The constructor creates the
 * drop-down popups for theme, alignment, node font, linker font and background image. It then
 * attaches handlers both to this panel's own controls and to the matching controls inside those
 * popups, fills the font, line and arrow lists, and shows the canvas page. Three property pages
 * (canvas, shape, linker) share one area: the Show methods make one visible and docked Fill while
 * the other two are hidden and docked Top. The public setters push values to the canvas through
 * SetMapStyle with string keys and keep the checkboxes in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvraroFlow;
using GalsaNo;
using GalsaNo.Flow;
using GalsaNo.FlowControl;

namespace GalsaNo.FlowControl
{
    //UcFlowProperty
    public partial class UcFlowProperty : UserControl
    {
        /// <summary>
        /// The canvas this panel edits, assigned once in the constructor. The setters and
        /// ShowFlowTheme use it without a null check, so it must be non-null before they are
        /// called.
        /// </summary>
        private MindDocView flowView = null;
        /// <summary>
        /// The background-image and theme popups are created in InitFormControl and then hosted by
        /// their drop-down lists.
        /// </summary>
        private UcSelectBackImage ucSelectFlowBackImage = null;
        private UcSelectFlowTheme ucSelectFlowTheme = null;
        
        /// <summary>
        /// The alignment picker hosted by the text-align drop-down. Its ClickAlign delegate points
        /// to ClickFlowElementAlign, the same method the picker inside ucSelectElementFont uses.
        /// </summary>
        private UcSelectAlign ucSelectAlign = null;    //画布文字对齐
        /// <summary>
        /// A public field. Its inner controls get the same handlers as the matching node-text
        /// controls on this panel, so either set of controls can raise them.
        /// </summary>
        public UcSelectElementFont ucSelectElementFont = null;    //节点文字文字
        /// <summary>
        /// A public field. Its font controls share handlers with the linker font controls on this
        /// panel.
        /// </summary>
        public UcSelectLinkerFont ucSelectLinkerFont = null;    //连接线文字


        /// <summary>
        /// One ColorDialog instance is created with the control and kept for its whole lifetime.
        /// </summary>
        ColorDialog ColorDialog1 = new ColorDialog();
        private bool detachPropertyChange = false;
        /// <summary>
        /// The constructor needs the canvas view, which is stored before any list or popup is set
        /// up.
        /// </summary>
        public UcFlowProperty(MindDocView flowView)
        {
            InitializeComponent();
            this.flowView = flowView;
            // The order matters. InitializeComponent creates the designer controls.
            // InitFormControl creates the popups that IniFormClick and LoadToolBarList reach into,
            // so calling either of those earlier would dereference null popup fields.
            InitFormControl();
            IniFormClick();

            LoadToolBarList();

            // Any resize of panel1 recalculates the fill section height, so the visible fill
            // sub-panels stay laid out.
            panel1.SizeChanged += panelProperty_SizeChanged;


            // The panel always opens on the canvas properties page.
            this.ShowPropertyFlowMap();
        }

        void panelProperty_SizeChanged(object sender, EventArgs e)
        {
            // The sender and arguments are ignored; only the fill-type radios decide the new
            // height.
            this.UpdatePanelFlowFillHeight();
        }
        
        public void ClearForm()
        {
            // Disposes this control itself, so the instance and its child controls must not be
            // used after the call.
            this.Dispose();
        }
        //初始化控件
        private void InitFormControl()
        {
            //画布样式

            //加载画板主题样式
            this.ucSelectFlowTheme = new UcSelectFlowTheme();
            // The popup gets a fixed size before it is handed to the drop-down, which is set to
            // size itself by its hosted control.
            this.ucSelectFlowTheme.Size = new System.Drawing.Size(360, 360);
            this.dplistFlowTheme.DropDownControl = this.ucSelectFlowTheme;
            this.dplistFlowTheme.DropDownSizeMode = CyreDor.SizeMode.UseDropDownControl;
            this.dplistFlowTheme.Text = "选择主题样式...";
            // Only clicks on the popup's picture view are forwarded to flowThemePictureView_Click.
            this.ucSelectFlowTheme.pictureView.Click += flowThemePictureView_Click;


            //画布文字对齐
            this.ucSelectAlign = new UcSelectAlign();
            // The alignment delegate is wrapped explicitly in the picker's SelectAligned delegate
            // type.
            this.ucSelectAlign.ClickAlign = new UcSelectAlign.SelectAligned(this.ClickFlowElementAlign);

            this.dplistFlowElementTextAlign.DropDownControl = this.ucSelectAlign;
            this.dplistFlowElementTextAlign.DropDownSizeMode = CyreDor.SizeMode.UseDropDownControl;
            // The alignment drop-down shows no caption text, unlike the theme and background
            // lists.
            this.dplistFlowElementTextAlign.Text = "";

            //加载节点调色板
            this.ucSelectElementFont = new UcSelectElementFont();            
            // The font popup contains its own alignment picker. Routing it to
            // ClickFlowElementAlign makes both pickers apply alignment through one method.
            this.ucSelectElementFont.ucSelectAlign.ClickAlign = new UcSelectAlign.SelectAligned(this.ClickFlowElementAlign);
            
            //连接线调试版
            this.ucSelectLinkerFont = new UcSelectLinkerFont();


            //加载背景图片
            this.ucSelectFlowBackImage = new UcSelectBackImage();
            // The background popup is taller than it is wide (320 by 400), unlike the square theme
            // popup.
            this.ucSelectFlowBackImage.Size = new System.Drawing.Size(320, 400);
            this.dplistFlowBackImage.DropDownControl = this.ucSelectFlowBackImage;
            this.dplistFlowBackImage.DropDownSizeMode = CyreDor.SizeMode.UseDropDownControl;
            this.dplistFlowBackImage.Text = "选择背景图片...";
            // The popup's icon strip button and its browse button are handled here instead of
            // inside the popup.
            this.ucSelectFlowBackImage.collapseImgMapIcon.ButtonClick += collapseImgFlowIcon_ButtonClick;
            this.ucSelectFlowBackImage.btnBrowse.Click += btnBrowseFlowBackGroundImage_Click;
        }
        //初始化菜单
        private void IniFormClick()
        {
            //画布背景  
            this.btnFlowBackColor.Click += new System.EventHandler(this.btnFlowBackColor_Click);
            // Clearing the background image has its own button, separate from the image popup.
            this.btnFlowClearBackGroundImage.Click += new System.EventHandler(this.btnFlowClearBackGroundImage_Click);

            //显示画笔和网格
            this.ckFlowRulerLine.Click += new EventHandler(ckFlowRulerLine_Click);
            // These three checkboxes use Click, not CheckedChanged. Assigning Checked in code, as
            // SetFlowGridLine and SetFlowRulerLine do, does not raise Click, so those setters do
            // not re-enter the handlers.
            this.ckFlowGridLine.Click += new EventHandler(ckFlowGridLine_Click);
            this.ckFlowGridSnap.Click += new EventHandler(ckFlowGridSnap_Click);
            //网格大小;
            this.dplistFlowGridSize.SelectedValueChanged += new EventHandler(dplistFlowGridSize_SelectedValueChanged);


            //图形分格
            this.dplistFlowElementBorderStyle.SelectedValueChanged += new EventHandler(dplistFlowElementBorderStyle_SelectedValueChanged);
            // Border width and border color are wired beside border style; the style and width
            // lists are filled in LoadToolBarList.
            this.dplistFlowElementBorderWidth.SelectedValueChanged += new System.EventHandler(this.dplistFlowElementBorderWidth_SelectedValueChanged);
            this.btnFlowElementBorderColor.Click += new System.EventHandler(this.btnFlowElementBorderColor_Click);

            //填充色
            this.rdFlowElementFillNone.Tag = "none";
            // Each fill radio carries its fill-type string in Tag, and all four radios share the
            // same two handlers below.
            this.rdFlowElementFillSoild.Tag = "solid";
            this.rdFlowElementFillGrident.Tag = "gradient";
            this.rdFlowElementFillPicture.Tag = "image";

            // For radios in one container, selecting one raises CheckedChanged on both the radio
            // being unchecked and the one being checked, and it also fires on changes made in
            // code. Click fires only for user clicks.
            this.rdFlowElementFillNone.CheckedChanged += new System.EventHandler(this.rdFlowElementFillType_CheckedChanged);
            this.rdFlowElementFillSoild.CheckedChanged += new System.EventHandler(this.rdFlowElementFillType_CheckedChanged);
            this.rdFlowElementFillGrident.CheckedChanged += new System.EventHandler(this.rdFlowElementFillType_CheckedChanged);
            this.rdFlowElementFillPicture.CheckedChanged += new System.EventHandler(this.rdFlowElementFillType_CheckedChanged);

            // Click is subscribed as well, and it runs in addition to CheckedChanged when the user
            // picks a fill type.
            this.rdFlowElementFillNone.Click += this.rdFlowElementFillType_Click;
            this.rdFlowElementFillSoild.Click += this.rdFlowElementFillType_Click;
            this.rdFlowElementFillGrident.Click += this.rdFlowElementFillType_Click;
            this.rdFlowElementFillPicture.Click += this.rdFlowElementFillType_Click;
            

            // The solid color, image clear and alpha controls feed the fill sub-panels that
            // UpdatePanelFlowFillHeight shows or hides.
            this.btnFlowElementFillColor.Click += new System.EventHandler(this.btnFlowElementFillColor_Click);
            this.btnFlowElementFillImageClear.Click += new System.EventHandler(this.btnFlowElementFillImageClear_Click);
            this.numFlowElementFillAlpha.ValueChanged += new System.EventHandler(this.numFlowElementFillAlpha_ValueChanged);
            // The gradient type, direction, angle, two end colors and swap button belong to the
            // gradient sub-panel.
            this.dplistFlowFillGrandentType.SelectedValueChanged += new System.EventHandler(this.dplistFlowFillGrandentType_SelectedValueChanged);
            this.dplistFlowFillGrandentDirection.SelectedValueChanged += new System.EventHandler(this.dplistFlowFillGrandentDirection_SelectedValueChanged);
            this.numFlowFillGradentAngle.ValueChanged += new System.EventHandler(this.numFlowFillGradentAngle_ValueChanged);
            this.btnFlowElementFillBeginColor.Click += new System.EventHandler(this.btnFlowElementFillBeginColor_Click);
            this.btnFlowElementFillEndColor.Click += new System.EventHandler(this.btnFlowElementFillEndColor_Click);
            this.btnFlowElementFillSwapColor.Click += new System.EventHandler(this.btnFlowElementFillSwapColor_Click);
            


            // 连接线
            this.dplistFlowLinkerLinkType.SelectedValueChanged += new System.EventHandler(this.dplistFlowLinkerLinkType_SelectedValueChanged);
            // The linker font name and size lists here share handlers with the copies in
            // ucSelectLinkerFont, wired further down.
            this.dplistFlowLinkerFontName.SelectedValueChanged += new System.EventHandler(this.dplistFlowLinkerFontName_SelectedValueChanged);
            this.dplistFlowLinkerFontSize.SelectedValueChanged += new System.EventHandler(this.dplistFlowLinkerFontSize_SelectedValueChanged);
            // Line width, line style and the two arrow lists are filled in LoadToolBarList; the
            // begin and end arrows use the same arrow list content.
            this.dplistFlowLinkerLineWidth.SelectedValueChanged += new System.EventHandler(this.dplistFlowLinkerLineWidth_SelectedValueChanged);
            this.dplistFlowLinkerLineStyle.SelectedValueChanged += new System.EventHandler(this.dplistFlowLinkerLineStyle_SelectedValueChanged);
            this.dplistFlowLinkerBeginArrow.SelectedValueChanged += new System.EventHandler(this.dplistFlowLinkerBeginArrow_SelectedValueChanged);
            this.dplistFlowLinkerEndArrow.SelectedValueChanged += new System.EventHandler(this.dplistFlowLinkerEndArrow_SelectedValueChanged);
            this.btnFlowLinkerLineColor.Click += new System.EventHandler(this.btnFlowLinkerLineColor_Click);
            this.btnFlowLinkerFontColor.Click += new System.EventHandler(this.btnFlowLinkerFontColor_Click);
            // The bold, italic, underline and grow/shrink buttons each have one handler, which the
            // popup's matching buttons reuse.
            this.btnFlowLinkerFontBlod.Click += new System.EventHandler(this.btnFlowLinkerFontBlod_Click);
            this.btnFlowLinkerFontItaic.Click += new System.EventHandler(this.btnFlowLinkerFontItaic_Click);
            this.btnFlowLinkerFontUnderline.Click += new System.EventHandler(this.btnFlowLinkerFontUnderline_Click);
            this.btnFlowLinkerFontAdd.Click += new System.EventHandler(this.btnFlowLinkerFontAdd_Click);
            this.btnFlowLinkerFontReduce.Click += new System.EventHandler(this.btnFlowLinkerFontReduce_Click);


            //属性事件
            this.numElementPropX.ValueChanged += new System.EventHandler(this.numElementPropX_ValueChanged);
            this.numElementPropY.ValueChanged += new System.EventHandler(this.numElementPropY_ValueChanged);
            this.numElementPropW.ValueChanged += new System.EventHandler(this.numElementPropW_ValueChanged);
            this.numElementPropH.ValueChanged += new System.EventHandler(this.numElementPropH_ValueChanged);


            //图形标题和内容
            this.dplistFlowElementFontName.SelectedValueChanged += new System.EventHandler(this.dplistFlowElementFontName_SelectedValueChanged);
            this.dplistFlowElementFontSize.SelectedValueChanged += new System.EventHandler(this.dplistFlowElementFontSize_SelectedValueChanged);
            this.btnFlowElementFontColor.Click += new System.EventHandler(this.btnFlowElementFontColor_Click);
            this.btnFlowElementFontBlod.Click += new System.EventHandler(this.btnFlowElementFontBlod_Click);
            this.btnFlowElementFontItaic.Click += new System.EventHandler(this.btnFlowElementFontItaic_Click);
            this.btnFlowElementFontUnderline.Click += new System.EventHandler(this.btnFlowElementFontUnderline_Click);
            this.btnFlowElementFontAdd.Click += new System.EventHandler(this.btnFlowElementFontAdd_Click);
            this.btnFlowElementFontReduce.Click += new System.EventHandler(this.btnFlowElementFontReduce_Click);
            // Text position and the four spacing boxes complete the shape text settings.
            this.dplistFlowElementTextPosition.SelectedValueChanged += dplistFlowElementTextPosition_SelectedValueChanged;
            this.numFlowElementSpaceTop.ValueChanged += new System.EventHandler(this.numFlowElementSpaceTop_ValueChanged);
            this.numFlowElementSpaceBottom.ValueChanged += new System.EventHandler(this.numFlowElementSpaceBottom_ValueChanged);
            this.numFlowElementSpaceLeft.ValueChanged += new System.EventHandler(this.numFlowElementSpaceLeft_ValueChanged);
            this.numFlowElementSpaceRight.ValueChanged += new System.EventHandler(this.numFlowElementSpaceRight_ValueChanged);


            
            //节点文本样式事件
            this.ucSelectElementFont.dplistFlowElementFontName.SelectedValueChanged += new System.EventHandler(this.dplistFlowElementFontName_SelectedValueChanged);
            this.ucSelectElementFont.dplistFlowElementFontSize.SelectedValueChanged += new System.EventHandler(this.dplistFlowElementFontSize_SelectedValueChanged);
            this.ucSelectElementFont.btnFlowElementFontColor.Click += new System.EventHandler(this.btnFlowElementFontColor_Click);
            this.ucSelectElementFont.btnFlowElementFontBlod.Click += new System.EventHandler(this.btnFlowElementFontBlod_Click);
            this.ucSelectElementFont.btnFlowElementFontItaic.Click += new System.EventHandler(this.btnFlowElementFontItaic_Click);
            this.ucSelectElementFont.btnFlowElementFontUnderline.Click += new System.EventHandler(this.btnFlowElementFontUnderline_Click);
            this.ucSelectElementFont.btnFlowElementFontAdd.Click += new System.EventHandler(this.btnFlowElementFontAdd_Click);
            this.ucSelectElementFont.btnFlowElementFontReduce.Click += new System.EventHandler(this.btnFlowElementFontReduce_Click);
            this.ucSelectElementFont.dplistFlowElementTextPosition.SelectedValueChanged += dplistFlowElementTextPosition_SelectedValueChanged;
            this.ucSelectElementFont.numFlowElementSpaceTop.ValueChanged += new System.EventHandler(this.numFlowElementSpaceTop_ValueChanged);
            this.ucSelectElementFont.numFlowElementSpaceBottom.ValueChanged += new System.EventHandler(this.numFlowElementSpaceBottom_ValueChanged);
            this.ucSelectElementFont.numFlowElementSpaceLeft.ValueChanged += new System.EventHandler(this.numFlowElementSpaceLeft_ValueChanged);
            this.ucSelectElementFont.numFlowElementSpaceRight.ValueChanged += new System.EventHandler(this.numFlowElementSpaceRight_ValueChanged);



            //连接线文本样式事件
            this.ucSelectLinkerFont.dplistFlowLinkerFontName.SelectedValueChanged += new System.EventHandler(this.dplistFlowLinkerFontName_SelectedValueChanged);
            this.ucSelectLinkerFont.dplistFlowLinkerFontSize.SelectedValueChanged += new System.EventHandler(this.dplistFlowLinkerFontSize_SelectedValueChanged);
            this.ucSelectLinkerFont.btnFlowLinkerFontAdd.Click += new System.EventHandler(this.btnFlowLinkerFontAdd_Click);
            this.ucSelectLinkerFont.btnFlowLinkerFontBlod.Click += new System.EventHandler(this.btnFlowLinkerFontBlod_Click);
            this.ucSelectLinkerFont.btnFlowLinkerFontColor.Click += new System.EventHandler(this.btnFlowLinkerFontColor_Click);
            this.ucSelectLinkerFont.btnFlowLinkerFontItaic.Click += new System.EventHandler(this.btnFlowLinkerFontItaic_Click);
            this.ucSelectLinkerFont.btnFlowLinkerFontReduce.Click += new System.EventHandler(this.btnFlowLinkerFontReduce_Click);
            this.ucSelectLinkerFont.btnFlowLinkerFontUnderline.Click += new System.EventHandler(this.btnFlowLinkerFontUnderline_Click);
            


            //清理样式
            this.linkBtnFlowClearStyle.LinkClicked += new LinkLabelLinkClickedEventHandler(linkBtnFlowClearStyle_LinkClicked);


            //刷子范围
            this.ckFlowBrushRangeStyle.Click += new EventHandler(ckFlowBrushRangeStyle_Click);
            this.ckFlowBrushRangeProperty.Click += new EventHandler(ckFlowBrushRangeProperty_Click);
            this.ckFlowBrushRangeRuler.Click += new EventHandler(ckFlowBrushRangeRuler_Click);



        }


        //加载工具条列表并且初始化
        private void LoadToolBarList()
        { 
            
             // A new loader is created for each call and only fills lists; it holds no state this
             // panel keeps.
             ControlLoadManage manage =  new ControlLoadManage();

            //初始化字体
            manage.InitDropDownListFontName(this.dplistFlowElementFontName);
            manage.InitDropDownListFontName(this.dplistFlowLinkerFontName);
            manage.InitDropDownListFontName(this.ucSelectElementFont.dplistFlowElementFontName);
            manage.InitDropDownListFontName(this.ucSelectLinkerFont.dplistFlowLinkerFontName);

            // Only the font-size lists, not the name lists, go through InitDropDownListFontSize,
            // for both the panel and the popup copies.
            manage.InitDropDownListFontSize(this.dplistFlowElementFontSize);
            manage.InitDropDownListFontSize(this.dplistFlowLinkerFontSize);

            manage.InitDropDownListFontSize(this.ucSelectElementFont.dplistFlowElementFontSize);
            manage.InitDropDownListFontSize(this.ucSelectLinkerFont.dplistFlowLinkerFontSize);

            // The shape border and the linker line share the same line-style list content.
            manage.InitDropDownListLineStyle(this.dplistFlowElementBorderStyle);
            manage.InitDropDownListLineStyle(this.dplistFlowLinkerLineStyle);

            // The begin and end arrow lists receive identical content.
            manage.InitDropDownListLineArrow(this.dplistFlowLinkerBeginArrow);
            manage.InitDropDownListLineArrow(this.dplistFlowLinkerEndArrow);

            // The same width list serves both the shape border width and the linker line width.
            manage.InitDropDownListLinkerWidth(this.dplistFlowElementBorderWidth);
            manage.InitDropDownListLinkerWidth(this.dplistFlowLinkerLineWidth);

            // Only the shape text position lists, on the panel and in the node font popup, are
            // filled here.
            manage.InitDripDownListElementTextPosition(this.dplistFlowElementTextPosition);
            manage.InitDripDownListElementTextPosition(this.ucSelectElementFont.dplistFlowElementTextPosition);


        }


        //设置画布背景图片
        public void SetFlowBackImage(Image image)
        {
            // Passes the image straight to the canvas under the "BackgroundImage" style key
            // without touching any control on this panel.
            this.flowView.SetMapStyle("BackgroundImage", image); 
        }

        //设置连接线类型
        public void SetFlowLinkerType(string type)
        {
            // Only the list is updated; this method does not call the canvas. Any change to the
            // canvas depends on the list raising SelectedValueChanged, which IniFormClick
            // subscribed.
            this.dplistFlowLinkerLinkType.SelectedValue = type;
                  
        }

        //设置网格线
        public void SetFlowGridLine(bool ck)
        {
            // The checkbox and the canvas are both updated here, because setting Checked does not
            // raise the Click handler wired in IniFormClick.
            this.ckFlowGridLine.Checked = ck;
            this.flowView.SetMapStyle("ShowGridLine", ck);
        }

        //设置标尺
        public void SetFlowRulerLine(bool ck)
        {
            // Same pattern as SetFlowGridLine, but with the "ShowRulerLine" key.
            this.ckFlowRulerLine.Checked = ck;
            this.flowView.SetMapStyle("ShowRulerLine", ck);
        }

        //显示流程图主题
        public void ShowFlowTheme(Control control, int x, int y)
        {

            // The cast to object forces a plain reference null test, which bypasses any overloaded
            // comparison on the theme type.
            if ((object)flowView.Maptheme != null)
            {
                // The current theme name is handed to the popup before it opens; with no theme,
                // the name is cleared.
                this.ucSelectFlowTheme.themeName = flowView.Maptheme.Name;
            }
            else
            {
                this.ucSelectFlowTheme.themeName = "";
            }
            // The drop-down opens at x, y relative to the given control rather than under the list
            // itself.
            this.dplistFlowTheme.ShowDropDown(control, x, y);
        }



        //显示流程图属性
        private void ShowPropertyFlowMap()
        {

            // The label is set on every call, even when the canvas page is already showing.
            lblPropertyTypeFlow.Text = "属性-流程图";

            // Dock Fill marks the active page. If the canvas page already fills the area,
            // visibility and docking are left alone and only the label changes.
            if (this.panelPropertyFlowMap.Dock != DockStyle.Fill)
            {
               
                this.panelPropertyFlowMap.Visible = true;
                this.panelProperyFlowElement.Visible = false;
                this.panelPropertyFlowLinker.Visible = false;

                // The active page fills the remaining space, and the hidden pages are docked Top
                // so they take no part in the fill.
                this.panelPropertyFlowMap.Dock = DockStyle.Fill;

                this.panelProperyFlowElement.Dock = DockStyle.Top;
                this.panelPropertyFlowLinker.Dock = DockStyle.Top;

               
            }
            


        }

        

        //显示流程图图形属性
        private void ShowPropertyFlowElement()
        {

            // Same switching scheme as ShowPropertyFlowMap, targeting the shape page.
            lblPropertyTypeFlow.Text = "属性-图形";

            // The Fill dock test skips the re-layout when the shape page is already active.
            if (this.panelProperyFlowElement.Dock != DockStyle.Fill)
            {

                this.panelPropertyFlowMap.Visible = false;
                this.panelProperyFlowElement.Visible = true;
                this.panelPropertyFlowLinker.Visible = false;

                this.panelPropertyFlowMap.Dock = DockStyle.Top;
                this.panelProperyFlowElement.Dock = DockStyle.Fill;
                this.panelPropertyFlowLinker.Dock = DockStyle.Top;


               
            }
           
        }


        //显示流程图连接线属性
        private void ShowPropertyFlowLinker()
        {

            // Same scheme again, for the linker page.
            lblPropertyTypeFlow.Text = "属性-连接线";

            // The Fill dock test skips the re-layout when the linker page is already active.
            if (this.panelPropertyFlowLinker.Dock != DockStyle.Fill)
            {
                

                this.panelPropertyFlowMap.Visible = false;               
                this.panelProperyFlowElement.Visible = false;
                this.panelPropertyFlowLinker.Visible = true;

                this.panelPropertyFlowMap.Dock = DockStyle.Top;
                this.panelProperyFlowElement.Dock = DockStyle.Top;
                this.panelPropertyFlowLinker.Dock = DockStyle.Fill;
                
            }

        }

        //刷新属性面板的高度
        private void UpdatePanelFlowFillHeight()
        {
            
            // The first checked radio picks the branch. If no fill radio is checked, nothing
            // changes.
            if (this.rdFlowElementFillNone.Checked == true)
            {
                this.panelFlowElementFIllSolid.Visible = false;
                this.panelFlowElementFIllGradent.Visible = false;
                this.panelFlowElementFIllPicture.Visible = false;
                this.panelFlowElementFIllAlpha.Visible = false;
                // With no fill, only the style row stays visible, so the section shrinks to that
                // row's height.
                this.panel48.Height = this.panelFlowElementFIllStyle.Height;
            }
            else if (this.rdFlowElementFillSoild.Checked == true)
            {

                if (this.panelFlowElementFIllSolid.Visible == false)
                    this.panelFlowElementFIllSolid.Visible = true;
                if (this.panelFlowElementFIllAlpha.Visible == false)
                    this.panelFlowElementFIllAlpha.Visible = true;

                this.panelFlowElementFIllGradent.Visible = false;
                this.panelFlowElementFIllPicture.Visible = false;
                // The section height is style row plus solid row plus alpha row; for example, 30 +
                // 60 + 40 gives 130.
                this.panel48.Height = this.panelFlowElementFIllStyle.Height + this.panelFlowElementFIllSolid.Height + this.panelFlowElementFIllAlpha.Height;

            }
            else if (this.rdFlowElementFillGrident.Checked == true)
            {
                if (this.panelFlowElementFIllGradent.Visible == false)
                    this.panelFlowElementFIllGradent.Visible = true;
                if (this.panelFlowElementFIllAlpha.Visible == false)
                    this.panelFlowElementFIllAlpha.Visible = true;


                this.panelFlowElementFIllSolid.Visible = false;
                this.panelFlowElementFIllPicture.Visible = false;
                // The gradient branch is like the solid branch, but it adds the gradient
                // sub-panel's height.
                this.panel48.Height = this.panelFlowElementFIllStyle.Height + this.panelFlowElementFIllGradent.Height + this.panelFlowElementFIllAlpha.Height;

            }
            else if (this.rdFlowElementFillPicture.Checked == true)
            {

                if (this.panelFlowElementFIllPicture.Visible == false)
                    this.panelFlowElementFIllPicture.Visible = true;
                if (this.panelFlowElementFIllAlpha.Visible == false)
                    this.panelFlowElementFIllAlpha.Visible = true;

                this.panelFlowElementFIllSolid.Visible = false;
                this.panelFlowElementFIllGradent.Visible = false;
                

               // The picture branch sums the style, picture and alpha heights, so resizing any of
               // those panels in the designer changes the result.
               this.panel48.Height = this.panelFlowElementFIllStyle.Height + this.panelFlowElementFIllPicture.Height + this.panelFlowElementFIllAlpha.Height;

            }
        }
        
    }
}
