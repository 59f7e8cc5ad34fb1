/*
 * Hosts a MindDocView that fills an inner panel and loads a flow map from serialized content.
 * LoadFlowMap parses the content into elements, linkers, a theme, flow data and a background
 * color, and copies matching values from the caller's dictionary into the flow data's custom
 * properties. It then hands the shapes and data to the view and applies the theme, a fresh style,
 * the background, centering and the ruler. GetShape and GetShapeBound read back from the same
 * view, so they reflect the most recently loaded map.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using EvraroFlow;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Theme;
using GalsaNo.Flow;
using EvraroFlow.Map.Style;
using EvraroFlow.Map.Core.CustomProperty;

namespace GalsaNo
{
    /// <summary>
    /// 加载流程图
    /// </summary>
    public class UcLoadFlow : UserControl
    {
        /// <summary>
        /// The view is created after InitializeComponent because panelFlowMap exists only from then
        /// on.
        /// </summary>
        public UcLoadFlow()
        {
            InitializeComponent();
            flowView = new MindDocView();
            this.panelFlowMap.Controls.Add(flowView);
            flowView.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Created once in the constructor and reused by every load.
        /// </summary>
        MindDocView flowView = null;

        /// <summary>
        /// 加载流程图
        /// </summary>
        public void LoadFlowMap(string content, Dictionary<string, string> dcData)
        {
            List<ElementBase> elements = new List<ElementBase>();
            List<LinkerBase> linkers = new List<LinkerBase>();

            FlowTheme theme = null;
            FlowData theData = null;

            string strFlowBackColor = "";

            InputFlowElement inp = new InputFlowElement();

            // InputElement fills both lists and sets the ref values; the loop below reads
            // theData.CustomPropertys, so it relies on theData having been set.
            inp.InputElement(content, elements, linkers, ref theme, ref theData, ref strFlowBackColor);

            //给地图自定义属性赋值的代码

            foreach (CustomPropertyInfo cp in theData.CustomPropertys)
            {
                // Names are matched through the dictionary's own comparer; properties with no
                // matching key keep their loaded values.
                if (dcData.ContainsKey(cp.Name))
                {
                    cp.SetValue(dcData[cp.Name]);
                }
            }

            foreach (string cpKey in dcData.Keys)
            {
                CustomPropertyInfo cpi = new CustomPropertyInfo();
                cpi.Name = cpKey;
                cpi.ReadOnly = false;

            }


            // Elements come before linkers in the list passed to the view.
            List<ShapeBase> _shape = new List<ShapeBase>();

            _shape.AddRange(elements);
            _shape.AddRange(linkers);

            flowView.LoadFlowDoc(_shape, theData);

            flowView.SetMapTheme(theme, false, false);

            // A new MapStyles replaces any earlier style, so the ruler and background are set
            // again on each load.
            flowView.MapStyle = new MapStyles();
            flowView.MapStyle.ShowRulerLine = false;

            // When the content names no background color, white is used.
            if (strFlowBackColor != "")
            {
                flowView.MapStyle.BackColor = inp.GetHtmlColor(strFlowBackColor);
            }
            else
            {
                flowView.MapStyle.BackColor = Color.White;
            }

            // Runs after the shapes, theme and style are in place.
            flowView.AdjustFlowCenter();


            flowView.ApplyCustomRuler();

        }

        /// <summary>
        /// 获取流程元素
        /// </summary>
        public List<ShapeBase> GetShape()
        {
            return flowView.GetShapePaste();
        }

        /// <summary>
        /// 获取流程图元素的范围
        /// </summary>
        /// <returns></returns>
        public RectangleF GetShapeBound()
        {
            // Elements and linkers are merged so the bound covers both, in the same order
            // LoadFlowMap gives them to the view.
            List<ShapeBase> allShapes = new List<ShapeBase>();
            foreach (ElementBase elem in flowView.Elements)
            {
                allShapes.Add(elem);
            }
            foreach (LinkerBase linker in flowView.Linkers)
            {
                allShapes.Add(linker);
            }
            return flowView.GetShapesBound(allShapes);
        }

        #region 系统代码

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
            // Only the designer container is disposed here; base.Dispose disposes child controls,
            // including the panel and the view.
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
            this.panelFlowMap = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelFlowMap
            // 
            this.panelFlowMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFlowMap.Location = new System.Drawing.Point(0, 0);
            this.panelFlowMap.Name = "panelFlowMap";
            this.panelFlowMap.Size = new System.Drawing.Size(860, 527);
            this.panelFlowMap.TabIndex = 0;
            // 
            // UcLoadFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFlowMap);
            this.Name = "UcLoadFlow";
            this.Size = new System.Drawing.Size(860, 527);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent; the constructor then adds the flow view to it.
        /// </summary>
        private System.Windows.Forms.Panel panelFlowMap;

        #endregion
    }
}
