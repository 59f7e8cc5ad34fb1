/*
 * Shows a map, built from a JSON string, in an editable diagram view with a property panel beside
 * it and a toolbar for saving, printing, undo/redo, linkers, alignment, grouping and layering. The
 * constructor creates the view, wires its events and creates a property control bound to that same
 * view. The map content itself is loaded only in the Load handler, after the solution singleton
 * has read its data. Selection and shape-update events from the view decide what the side panel
 * shows and which group and layer items are enabled, while a separate refresh event sets undo/redo
 * availability. Saving to file and printing serialize the map through the same call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvraroFlow;
using EvraroFlow.Map.Core;
using GalsaNo.Flow;
using GalsaNo.FlowControl;
using GalsaNo.Output;
using CyreDor;
using EvraroServerDataService;
using Panel = System.Windows.Forms.Panel;

namespace GalsaNo
{
    public partial class FrmShowMobanMap : System.Windows.Forms.Form
    {

        /// <summary>
        /// Assigned in the Load handler from the DirectorySolution singleton; it is null until the
        /// form has loaded.
        /// </summary>
        private DirectorySolution mindSolution = null;
        /// <summary>
        /// The diagram view every handler works on. It is created in InitFormControl, so every use
        /// of it depends on the constructor having run that method first.
        /// </summary>
        private MindDocView flowView = null;
        /// <summary>
        /// Property side panel bound to flowView. It is created after flowView's events are
        /// attached, so an event raised before LoadFlowProperty finds this field null.
        /// </summary>
        private UcFlowProperty ucFlowProperty = null;


        /// <summary>
        /// Raw map content kept until Load, when LoadFlowMap hands it to DanganBoxManage.LoadMap;
        /// an empty string is passed through unchanged.
        /// </summary>
        private string inputJson = "";


        public FrmShowMobanMap(string inputJson)
        {
            InitializeComponent();
            this.inputJson = inputJson;
            // InitFormControl must run first: it creates flowView, and AttachFlowClickEvent and
            // LoadFlowProperty both use it.
            this.InitFormControl();
            this.AttachFlowClickEvent();
            this.LoadFlowProperty();
            // Closing, whether from the window or the exit menu, clears the property panel through
            // this handler.
            this.FormClosing += new FormClosingEventHandler(FrmShowMobanMap_FormClosing);
        }

        /// <summary>
        /// 加载程序
        /// </summary>
        private void FrmShowMobanMap_Load(object sender, EventArgs e)
        {
            mindSolution = DirectorySolution.Instace;
            // The solution data is read before the map is loaded, so LoadMap runs after it.
            mindSolution.ReadMindSolution();
            this.LoadFlowMap();
        }

        /// <summary>
        /// 加载档案背脊图
        /// </summary>
        private void LoadFlowMap()
        {
            DanganBoxManage dbManage = new DanganBoxManage();
            // The map goes into the view that is already docked and already has its events
            // attached, so events raised while it loads reach this form's handlers.
            dbManage.LoadMap(this.flowView, inputJson);
            // Applied after LoadMap, once all content is in the view.
            this.flowView.FlushAction();
        }

        /// <summary>
        /// 初始化表单控件
        /// </summary>
        private void InitFormControl()
        {
            this.flowView = new MindDocView();
            this.panelFlowMap.Controls.Add(this.flowView); //重大BUG 不添加到 FORM界面， 会出现Load未完成， 处理鼠标事件时，崩溃
            this.flowView.Dock = DockStyle.Fill;
            // Called with true once, right after docking the new view.
            this.flowView.CollaspModelLibary(true);
        }


        private void FrmShowMobanMap_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ucFlowProperty can still be null if the constructor stopped before LoadFlowProperty.
            if (this.ucFlowProperty != null)
                this.ucFlowProperty.ClearForm();
        }

        #region --流程图事件

        /// <summary>
        /// 注册流程图中与界面交互的事件
        /// </summary>
        private void AttachFlowClickEvent()
        {
            this.flowView.ShapeSelectedChanged += new EventHandler(this.flowView_ShapeSelectedChanged);
            // Fires when a branch path on a node is picked, in addition to the general selection
            // event.
            this.flowView.ElementPathSelectedChanged += flowView_ElementPathSelectedChanged;

            this.flowView.ShapeUpdated += new ShapeEventHandler(this.flowView_ShapeUpdated);
            // This is what keeps the Undo and Redo buttons in step with the view, and the
            // Ctrl+Z/Ctrl+Y handler reads those buttons' Enabled state.
            this.flowView.UndoRedoRefreshed += new EventHandler(this.flowView_UndoRedoRefreshed);

            //增加键盘快速键， Ctrl+Z＝Undo    Ctrl+Y=Redo
            this.flowView.KeyDown += new KeyEventHandler(flowView_KeyDown);
        }

        /// <summary>
        /// 加载流程图属性控件
        /// </summary>
        private void LoadFlowProperty()
        {
            this.ucFlowProperty = new UcFlowProperty(this.flowView);
            this.ucFlowProperty.Dock = DockStyle.Fill;
            this.panelFlowProperty.Controls.Add(this.ucFlowProperty);
            // Until the first selection change, the panel shows the whole map's properties.
            this.ucFlowProperty.ShowFlowMapProperty();
        }


        /// <summary>
        /// 流程图中节点的元素选择状态变更
        /// </summary>
        private void flowView_ShapeSelectedChanged(object sender, EventArgs e)
        {
            // Picks the panel by priority: a single element first, then a single linker, then the
            // first item of a wider selection, and the map itself when nothing is selected.
            if (this.flowView.SelectedElement != null)
            {
                //显示节点属性
                if (ucFlowProperty != null)
                    ucFlowProperty.ShowFlowElementProperty(this.flowView.SelectedElement, -1);
            }
            else if (this.flowView.SelectedLinker != null)
            {
                //显示连接线属性
                this.ucFlowProperty.ShowFlowLinkerProperty(this.flowView.SelectedLinker);
            }
            else if (this.flowView.SelectedIds.Count > 0)
            {
                //判断是否选择了连接线， 
                var selectList = flowView.GetSelectedAll();
                // Only the first item is shown, because the loop breaks after one pass. For
                // example, with a linker and two nodes selected, the panel shows whichever
                // GetSelectedAll returns first.
                foreach (var li in selectList)
                {
                    // Linkers are told apart from elements by the shape name "linker", the same
                    // test the linker toolbar handlers use.
                    if (li.Name == "linker")
                    {
                        this.ucFlowProperty.ShowFlowLinkerProperty(li as EvraroFlow.Map.Core.LinkerBase);
                    }
                    else
                    {
                        ucFlowProperty.ShowFlowElementProperty(li as ElementBase, -1);
                    }
                    break;
                }
            }
            else
            {
                //显示流程图属性
                if (this.ucFlowProperty != null)
                    this.ucFlowProperty.ShowFlowMapProperty();
            }

            //修改流程图附加属性功能按键是否可用
            this.ShowFlowButtonEnable();
        }

        /// <summary>
        /// 节点上分支线选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void flowView_ElementPathSelectedChanged(object sender, ElementBase e)
        {

            if (this.flowView.SelectedElement != null)
            {
                // A negative index means no branch path is chosen; the panel is left as it is
                // rather than being switched to a path.
                if (flowView.SelectedShapePathIndex < 0) return;

                //显示节点属性
                ucFlowProperty.ShowFlowElementProperty(this.flowView.SelectedElement, this.flowView.SelectedShapePathIndex);
            }

        }

        /// <summary>
        /// 流程图中元素属性变更
        /// </summary>
        private void flowView_ShapeUpdated(object sender, List<ShapeBase> e)
        {
            // Editing shapes can change what may be grouped or layered, so the menu states are
            // recalculated here as well as on selection change.
            this.ShowFlowButtonEnable();
        }

        /// <summary>
        /// 流程图重做，回退状态变化
        /// </summary>
        private void flowView_UndoRedoRefreshed(object sender, EventArgs e)
        {
            this.toolBtnFlowUndo.Enabled = this.flowView.CanUndo();
            this.toolBtnFlowRedo.Enabled = this.flowView.CanRedo();
        }


        private void flowView_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts go through the toolbar buttons' Enabled flags, so Ctrl+Z and Ctrl+Y do
            // nothing exactly when the buttons are disabled. The null arguments are fine because
            // the click handlers ignore them.
            if (e.Control && e.KeyCode == Keys.Z)
            {
                //Undo
                if (this.toolBtnFlowUndo.Enabled)
                    this.toolBtnFlowUndo_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.Y)
            {
                //Redo
                if (this.toolBtnFlowRedo.Enabled)
                    this.toolBtnFlowRedo_Click(null, null);
            }
        }


        #endregion

        #region 流程图文件菜单

        /// <summary>
        /// 保存流程图文件
        /// </summary>
        private void toolBtnFlowSaveFile_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog whether or not the user confirms.
            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Torlaro File|*.jmmap|所有文件|*.*";

                saveFileDialog.FileName = "NewJmmap.jmmap";
                saveFileDialog.DefaultExt = ".jmmap";
                saveFileDialog.RestoreDirectory = true;
                // This second assignment replaces the first, so the dialog opens with this name.
                // DefaultExt adds .jmmap when the user types no extension.
                saveFileDialog.FileName = "档案背脊图";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName;
                    OutputFlowElement outputFlow = new OutputFlowElement(true);

                    // The view's ordered shapes, theme, data and background colour are serialized
                    // into one string. The print handler builds the same string with the same
                    // arguments.
                    string saveContent = outputFlow.SaveFlowElement(flowView.OrderShapeList, this.flowView.Maptheme,
                        this.flowView.MapData, this.flowView.MapStyle.BackColor, "档案背脊组合", "");

                    outputFlow.SaveFileContent(filePath, saveContent);
                    MessageBox.Show("保存成功", "提示");
                }
            }

        }

        /// <summary>
        /// 保存流程图为图片
        /// </summary>
        private void toolBtnFlowSavePic_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Png File|*.png|Bitmap File|*.bmp|所有文件|*.*";
                saveFileDialog.FileName = "档案背脊图.png";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The image is always rendered at 400 by 300, whatever size the map has on
                    // screen. A null result is reported as a memory failure.
                    var thumbnail = this.flowView.GetThumbnail(400, 300);
                    if (thumbnail != null)
                    {
                        string filePath = saveFileDialog.FileName;
                        // Only a ".png" extension, in any case, gives PNG. Every other name gives
                        // BMP data: "a.PNG" gives PNG, while "a.bmp" and "a.jpg" both give BMP.
                        var imageFormat = string.Equals(Path.GetExtension(filePath), ".png", StringComparison.OrdinalIgnoreCase)
                            ? System.Drawing.Imaging.ImageFormat.Png
                            : System.Drawing.Imaging.ImageFormat.Bmp;
                        thumbnail.Save(filePath, imageFormat);
                        thumbnail.Dispose();
                    }
                    else
                        MessageBox.Show("图片保存失败，没有可用的内存", "提示");
                }
            }

        }

        /// <summary>
        /// 打印流程图
        /// </summary>
        private void toolBtnFlowPrint_Click(object sender, EventArgs e)
        {
            OutputFlowElement outputFlow = new OutputFlowElement(true);
            string saveContent = outputFlow.SaveFlowElement(flowView.OrderShapeList, this.flowView.Maptheme, this.flowView.MapData, this.flowView.MapStyle.BackColor, "档案背脊组合", "");

            // The print form gets the serialized text rather than the view; it is shown modally
            // and disposed once it closes.
            FrmPrint frmPrint = new FrmPrint(saveContent);
            frmPrint.ShowDialog();
            frmPrint.Dispose();
        }

        #endregion

        #region 流程图编辑菜单

        /// <summary>
        /// 撤销一步编辑工作
        /// </summary>
        private void toolBtnFlowUndo_Click(object sender, EventArgs e)
        {
            this.flowView.Undo();
        }

        /// <summary>
        /// 重置一步编辑工作
        /// </summary>
        private void toolBtnFlowRedo_Click(object sender, EventArgs e)
        {
            this.flowView.Redo();
        }

        private void toolBtnFlowStyleFresh_Click(object sender, EventArgs e)
        {
            // Starts the view's format-brush mode; what gets copied is decided inside the view.
            this.flowView.BrushStart();
        }

        private void toolBtnFlowLinkBroken_Click(object sender, EventArgs e)
        {
            // If any selected shape is a linker, the selected linker is switched to broken style
            // and the method returns. Otherwise a new free linker of that style is added. The
            // curve and line handlers below follow the same pattern with their own keys.
            var selected = flowView.GetSelected();
            foreach (ShapeBase shape in selected)
            {
                if (shape.Name == "linker")
                {
                    //已经选择了连接线， 设置连接线类型
                    tsmFlowLinkerLineBroken_Click(null, null);
                    flowView.SetFreeLinker("broken");
                    return;
                }

            }

            flowView.AddFreeLinker("broken");
        }

        private void toolBtnFlowLinkCurve_Click(object sender, EventArgs e)
        {
            var selected = flowView.GetSelected();
            foreach (ShapeBase shape in selected)
            {
                if (shape.Name == "linker")
                {
                    //已经选择了连接线， 设置连接线类型
                    this.tsmFlowLinkerLineCurve_Click(null, null);
                    this.flowView.SetFreeLinker("curve");
                    return;
                }
            }

            flowView.AddFreeLinker("curve");
        }

        private void toolBtnFlowLinkLine_Click(object sender, EventArgs e)
        {
            var selected = flowView.GetSelected();
            foreach (ShapeBase shape in selected)
            {
                if (shape.Name == "linker")
                {
                    //已经选择了连接线， 设置连接线类型
                    this.tsmFlowLinkerLineNormal_Click(null, null);
                    this.flowView.SetFreeLinker("normal");
                    return;
                }
            }

            flowView.AddFreeLinker("normal");
        }


        #region --连接线类型

        private void tsmFlowLinkerLineBroken_Click(object sender, EventArgs e)
        {
            // Does nothing unless the view has exactly one linker as SelectedLinker, so a linker
            // chosen only as part of a multi-selection is changed by SetFreeLinker alone.
            if (this.flowView.SelectedLinker == null)
                return;

            this.ucFlowProperty.SetFlowLinkerType("broken");
        }

        private void tsmFlowLinkerLineCurve_Click(object sender, EventArgs e)
        {
            if (this.flowView.SelectedLinker == null)
                return;

            this.ucFlowProperty.SetFlowLinkerType("curve");
        }

        private void tsmFlowLinkerLineNormal_Click(object sender, EventArgs e)
        {
            if (this.flowView.SelectedLinker == null)
                return;

            this.ucFlowProperty.SetFlowLinkerType("normal");
        }

        #endregion

        #region --对齐菜单

        private void toolBtnFlowAlignLeft_Click(object sender, EventArgs e)
        {
            this.flowView.AlignShape("left");
        }

        private void toolBtnFlowAlignRight_Click(object sender, EventArgs e)
        {
            this.flowView.AlignShape("right");
        }

        private void toolBtnFlowAlignCenter_Click(object sender, EventArgs e)
        {
            // The string keys go to AlignShape unchanged. This horizontal-centre item sends
            // "middle" and the vertical-centre item below sends "center".
            this.flowView.AlignShape("middle");
        }

        private void toolBtnFlowAlignTop_Click(object sender, EventArgs e)
        {
            this.flowView.AlignShape("top");
        }

        private void toolBtnFlowAlignMiddle_Click(object sender, EventArgs e)
        {
            this.flowView.AlignShape("center");
        }

        private void toolBtnFlowAlignBottom_Click(object sender, EventArgs e)
        {
            this.flowView.AlignShape("bottom");
        }

        private void toolBtnFlowDistrubuteRow_Click(object sender, EventArgs e)
        {
            // "h" and "v" choose the direction for equal spacing. The matching-size handlers below
            // send "w", "h" or "wh" to MatchSizeShape.
            this.flowView.DistrubuteShape("h");
        }

        private void toolBtnFlowDistrubuteCol_Click(object sender, EventArgs e)
        {
            this.flowView.DistrubuteShape("v");
        }

        private void toolBtnFlowMatchSizeWidth_Click(object sender, EventArgs e)
        {
            this.flowView.MatchSizeShape("w");
        }

        private void toolBtnFlowMatchSizeHeight_Click(object sender, EventArgs e)
        {
            this.flowView.MatchSizeShape("h");
        }

        private void toolBtnFlowMatchSizeWidthHeight_Click(object sender, EventArgs e)
        {
            this.flowView.MatchSizeShape("wh");
        }

        #endregion

        #region --组合菜单

        private void toolBtnFlowGroup_Click(object sender, EventArgs e)
        {
            // The group and ungroup items are enabled only when CanGroupIn or CanGroupOut allows,
            // as set in ShowFlowButtonEnable.
            this.flowView.GroupInShape();
        }

        private void toolBtnFlowUnGroup_Click(object sender, EventArgs e)
        {
            this.flowView.GroupOutShape();
        }

        #endregion

        #region --层次菜单

        private void toolBtnFlowElementFront_Click(object sender, EventArgs e)
        {
            // The bring-forward pair shares one enable test, CanLayerFront, and the send-backward
            // pair shares CanLayerBack.
            this.flowView.LayerShapeFront();
        }

        private void toolBtnFlowElementFrontWard_Click(object sender, EventArgs e)
        {
            this.flowView.LayerShapeFrontForward();
        }

        private void toolBtnFlowElementBack_Click(object sender, EventArgs e)
        {
            this.flowView.LayerShapeBack();
        }

        private void toolBtnFlowElementBackWard_Click(object sender, EventArgs e)
        {
            this.flowView.LayerShapeBackForward();
        }


        #endregion

        #endregion

        #region 流程界面菜单

        private void toolBtnFlowDoc_Click(object sender, EventArgs e)
        {
            // Hiding Panel2 lets the map panel take the whole width; clicking again shows the
            // property panel once more.
            this.splitContainer1.Panel2Collapsed = !this.splitContainer1.Panel2Collapsed;
        }

        #endregion

        private void 退出编辑流程图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which clears the property panel.
            this.Close();
        }

        #region --流程图按钮功能开关--

        /// <summary>
        /// 流程图功能按键开放关闭
        /// </summary>
        private void ShowFlowButtonEnable()
        {
            // All six items are disabled first and then enabled one by one, so any capability the
            // view denies leaves its item off. Undo and Redo are not handled here.
            this.toolBtnFlowGroup.Enabled = false;
            this.toolBtnFlowUnGroup.Enabled = false;

            this.toolBtnFlowElementFront.Enabled = false;
            this.toolBtnFlowElementFrontWard.Enabled = false;
            this.toolBtnFlowElementBack.Enabled = false;
            this.toolBtnFlowElementBackWard.Enabled = false;

            if (this.flowView.CanGroupIn())
            {
                this.toolBtnFlowGroup.Enabled = true;
            }

            if (this.flowView.CanGroupOut())
            {
                this.toolBtnFlowUnGroup.Enabled = true;
            }

            // One view check enables both bring-to-front and bring-forward together.
            if (this.flowView.CanLayerFront())
            {
                this.toolBtnFlowElementFront.Enabled = true;
                this.toolBtnFlowElementFrontWard.Enabled = true;
            }

            if (this.flowView.CanLayerBack())
            {
                this.toolBtnFlowElementBack.Enabled = true;
                this.toolBtnFlowElementBackWard.Enabled = true;
            }

        }

        #endregion

    }
}
