/*
 * Hosts a MindDocView inside panelFlowMap, with a zoom drop-down, zoom and centre buttons, and a
 * link that collapses or expands the shape library. Zoom is kept in step in both directions. A
 * drop-down change calls ZoomMap with the percentage divided by 100, and a zoom change inside the
 * view writes its percentage back to the drop-down. Zoom-in and zoom-out events raised by the view
 * go through the same button handlers, which step the drop-down one entry at a time. LoadMap turns
 * chart JSON into elements, linkers, a theme and a background colour, loads them into the view,
 * and resets the zoom to 100%.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyreDor;
using EvraroFlow;
using EvraroFlow.Map.Core;
using GalsaNo.Flow;
using EvraroFlow.Map.Theme;
using EvraroFlow.Map.Style;
using System.Drawing;
using CyreDor.ControlContainer;

namespace GalsaNo.FlowControl
{
    public partial class UcFlowView : UserControl
    {
        /// <summary>
        /// InitFormControl must run before AttachFlowClickEvent, since the second subscribes to
        /// events on the flowView that the first creates.
        /// </summary>
        public UcFlowView()
        {
            InitializeComponent();
            InitFormControl();
            AttachFlowClickEvent();
             this.cbZoomFlow.SelectedValueSet = "100";
            // The bottom bar is hidden, so its zoom and library controls are not shown, although
            // they stay wired.
            this.panelBottomFlow.Visible = false;
            this.Load += new EventHandler(UcFlowView_Load);
        }
        private void UcFlowView_Load(object sender, EventArgs e)
        {
            // The link text starts as "<<折叠图形库" from the designer, so this first call collapses
            // the library again and changes the text to ">>展开图形库".
            this.lnkCollaspFlowLibary_LinkClicked(null, null);
            LoadForm();
            InitFormSizeChange();
        }
        #region  private function
        private void InitFormControl()
        {
            flowView = new MindDocView();
            flowView.Dock = DockStyle.Fill;
            this.panelFlowMap.Controls.Add(flowView);
            flowView.StateImageList = this.imageListsLinkIcon;
            flowView.DrawPageLine = false;
            flowView.DrawBoundLine = false;
            // The library starts out collapsed.
            flowView.CollaspModelLibary(true);

        }
        void InitFormSizeChange()
        {
            this.panel1.SizeChanged += new EventHandler(panelProperty_SizeChanged);
        }

        private void panelProperty_SizeChanged(object sender, EventArgs e)
        {
            // Resets panel2 to 160 pixels wide each time panel1 is resized.
            this.panel2.Width = 160;

        }

        void AttachFlowClickEvent()
        {
            flowView.FlowDocZoomChanged +=new EventHandler(flowView_FlowDocZoomChanged);
            flowView.FlowDocZoomOut += new EventHandler(flowView_FlowDocZoomOut);
            flowView.FlowDocZoomIn +=new EventHandler(flowView_FlowDocZoomIn);
            this.cbZoomFlow.SelectedValueChanged += new EventHandler(cbZoomFlow_SelectedValueChanged);
            this.btnZoomInFlow.Click += new EventHandler(btnZoomInFlow_Click);
            this.btnZoomOutFlow.Click += new EventHandler(btnZoomOutFlow_Click);
            this.btnCenterFlow.Click += new EventHandler(btnCenterFlow_Click);
        }
        private void LoadForm()
        {
        }

        public void SetMapLabelText(string text)
        {
            this.lblFlowMapProcess.Text = text;
        }

        
    
        /// <summary>
        /// InputElement fills both lists and sets the theme, flow data and background colour
        /// through ref parameters. Elements are added to the combined list before linkers.
        /// </summary>
        public void LoadMap(string content, string dir)
        {
            this.lblFlowMapProcess.Text = "正在加载流程图...";
            // DoEvents lets the label repaint before the slower parsing begins.
            Application.DoEvents();
            List<ElementBase> lstElement = new List<ElementBase>();
            List<LinkerBase> lstLinker = new List<LinkerBase>();
            FlowTheme myTheme = null;
            FlowData myData = null;
            string BackColorStr = "";
            InputFlowElement inputFlow = new InputFlowElement();
            inputFlow.InputElement(content, lstElement, lstLinker,ref myTheme, ref myData,ref BackColorStr);
            List<ShapeBase> lstAllFlowShape = new List<ShapeBase>();
            lstAllFlowShape.AddRange(lstElement);
            lstAllFlowShape.AddRange(lstLinker);
            flowView.LoadFlowDoc(lstAllFlowShape, myData);
            flowView.SetMapTheme(myTheme, false, false);
            flowView.MapStyle = new MapStyles();
            
           

             flowView.MapStyle.ShowRulerLine = false;
            // An empty colour string gives a white background; any other string is read as an HTML
            // colour.
            if (BackColorStr != "")
            {
                flowView.MapStyle.BackColor = FlowJsonConvert.GetHtmlColor(BackColorStr);
            }
            else
            {
                flowView.MapStyle.BackColor = Color.White;
            }
            this.lblFlowMapProcess.Text = "";
            Application.DoEvents();
            // The zoom is reset only when it is not already 100; ZoomMap(1) sets the view to 100%.
            if (cbZoomFlow.SelectedValue != "100")
            {
                this.cbZoomFlow.SelectedValueSet = "100";
                this.flowView.ZoomMap(1);
            }
            flowView.AdjustFlowCenter();
            this.flowView.Focus();
        }
        void btnCenterFlow_Click(object sender, EventArgs e)
        {
            this.flowView.AdjustFlowCenter();
        }

        void btnZoomOutFlow_Click(object sender, EventArgs e)
        {
            // The items run from 25% up to 400%, so adding one moves to the next larger
            // percentage. For example, 100% (index 3) becomes 150%. Nothing changes at the last
            // item.
            if (cbZoomFlow.SelectedIndex < cbZoomFlow.Items.Count - 1)
            {
                cbZoomFlow.SelectedIndex += 1;
            }
        }

        void btnZoomInFlow_Click(object sender, EventArgs e)
        {
            // Moves one entry toward 25%, and stops at index 0.
            if (cbZoomFlow.SelectedIndex > 0)
            {
                cbZoomFlow.SelectedIndex -= 1;
            }
        }

        void cbZoomFlow_SelectedValueChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored; otherwise, for example, "150" gives a scale of 1.5.
            if (cbZoomFlow.SelectedValue == null || cbZoomFlow.SelectedValue == "")
                return;

            float scale = System.Convert.ToSingle(cbZoomFlow.SelectedValue) / 100.0f;
            flowView.ZoomMap(scale);
        }

        void flowView_FlowDocZoomChanged(object sender, EventArgs e)
        {
            float zoom = flowView.ZoomValue;
            // The percentage is truncated, so a zoom of 0.333 writes "33", which matches none of
            // the listed items.
            this.cbZoomFlow.SelectedValueSet = ((int)(zoom * 100)).ToString();
        }

        void flowView_FlowDocZoomIn(object sender, EventArgs e)
        {
            this.btnZoomInFlow_Click(null, null);
        }

        void flowView_FlowDocZoomOut(object sender, EventArgs e)
        {
            this.btnZoomOutFlow_Click(null, null);
        }

        /// <summary>
        /// The ruler and grid flags are written to the view's MapStyle and keep those values after
        /// the thumbnail is taken. showGrid is passed through a second time as the last argument.
        /// </summary>
        public Image GetThumbImage(bool showRuler,bool showGrid,bool showBound)
        {
            flowView.MapStyle.ShowRulerLine = showRuler;
            flowView.MapStyle.ShowGridLine = showGrid;
            return flowView.GetThumbnailView(showBound, true, showGrid);
        }

        public int GetPageRow()
        {
            return flowView.PageRowNum;
        }

        public int GetPageCol()
        {
            return flowView.PageColNum;
        }

        #endregion
        MindDocView flowView = null;
        public MindDocView FlowView
        {
            get { return flowView; }
        }
        private void lnkCollaspFlowLibary_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The current state is read from the link text prefix: "<<" means the library is open,
            // and clicking collapses it.
            if (this.lnkCollaspFlowLibary.Text.StartsWith("<<"))
            {
                flowView.CollaspModelLibary(true);
                this.lnkCollaspFlowLibary.Text = ">>展开图形库";
            }
            else
            {
                flowView.CollaspModelLibary(false);
                this.lnkCollaspFlowLibary.Text = "<<折叠图形库";
            }
        }

        
    }
}
