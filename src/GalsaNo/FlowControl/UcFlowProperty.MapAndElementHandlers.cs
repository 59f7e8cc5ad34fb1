/*
 * Fills the property panel from the selected flow element, linker or map, and turns edits made on
 * the panel's controls into calls on flowView. The three Show methods read style objects from
 * flowView and copy their values into the panel's controls, and also into the matching controls of
 * ucSelectElementFont or ucSelectLinkerFont so both stay in step. The event handlers work the
 * other way: they read flowView.SelectedElement, return when there is none, and call a flowView
 * setter. The font handlers are the exception and call flowView.SetFontStyle when nothing is
 * selected. Border and fill handlers go to the path-level setters when
 * flowView.SelectedShapePathIndex is zero or more, and to the whole-element setters otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Core.Attribute;
using EvraroFlow.Map.Theme;
using CyreDor;
using GalsaNo.Flow;
using Newtonsoft.Json;

namespace GalsaNo.FlowControl
{
    partial class UcFlowProperty
    {
        /// <summary>
        /// 显示形状属性
        /// </summary>
        public void ShowFlowElementProperty(ElementBase elementNode, int pathIndex)
        {
            // A null element returns before detachPropertyChange is touched, so the flag keeps
            // whatever value it had.
            if (elementNode == null) return;
            // Stays true while the controls below are written and is cleared only on the method's
            // last line, so code checking it can tell these writes apart from user edits.
            detachPropertyChange = true;
            // Runs before the label line below because that line appends to
            // lblPropertyTypeFlow.Text rather than replacing it.
            ShowPropertyFlowElement();
            string shapeName = "";
            // Only the first text block supplies the name shown in the header.
            if (elementNode.TextBlock!=null && elementNode.TextBlock.Count > 0)
            {
                shapeName = elementNode.TextBlock[0].Text;
            }
            if (shapeName != "")
            {
                // Names longer than 10 characters are cut to 10 and get "...": "Quarterly review"
                // becomes "Quarterly ..." (the tenth character is the space).
                shapeName = shapeName.Length <= 10 ? shapeName : shapeName.Substring(0, 10) + "...";
                lblPropertyTypeFlow.Text += "(" + shapeName + ")";
            }
            //取形状的线型和填充样式
            ElementFontStyle fontStyle = flowView.GetElementFontStyle(elementNode);
            ElementFillStyle fillStyle = flowView.GetElementFillStyle(elementNode);
            ElementLineStyle lineStyle = flowView.GetElementLineStyle(elementNode);
            //如果当前选中的是形状的区域，则读取区域属性
            if (pathIndex>=0)
            {
                fillStyle = flowView.GetElementPathFillStyle(elementNode, pathIndex);
                lineStyle = flowView.GetElementPathLineStyle(elementNode, pathIndex);
                panelFlowElementText.Visible = false;
                panelFlowElementProps.Visible = false;
                panelFlowElementInfoCard.Visible = false;
            }
            else
            {
                panelFlowElementText.Visible = true;
                panelFlowElementProps.Visible = true;
                panelFlowElementInfoCard.Visible = true;
            }
            // An empty type counts as solid; any type other than solid, gradient or image falls to
            // the None radio in the chain below.
            string fillType = (fillStyle.Type == "" ? "solid" : fillStyle.Type);
            //转成Int
            int angle = 0;
            // The stored angle is in radians and is shown in whole degrees, truncated: π/2
            // (1.5708) gives 90, and 0.5 gives 28.65, shown as 28. Zero or negative angles stay 0.
            if (fillStyle.Angle > 0) angle = (int)((float)(fillStyle.Angle * 180) / Math.PI);
            int alpha = 100;
            // The stored alpha is a fraction that is scaled by 100, so 0.35 gives 35. A stored
            // value of 0 or less is shown as 100.
            if (fillStyle.Alpha > 0) alpha = (int)(fillStyle.Alpha * 100);
            if (fillType == "solid") rdFlowElementFillSoild.Checked = true;
            else if (fillType == "gradient") rdFlowElementFillGrident.Checked = true;
            else if (fillType == "image") rdFlowElementFillPicture.Checked = true;
            else rdFlowElementFillNone.Checked = true;
            // Sets the fill panel's height to match the radio that was just checked.
            UpdatePanelFlowFillHeight();
            btnFlowElementFillColor.ButtonColor = FlowJsonConvert.GetHtmlColor(fillStyle.Color);
            btnFlowElementFillBeginColor.ButtonColor = FlowJsonConvert.GetHtmlColor(fillStyle.BeginColor);
            btnFlowElementFillEndColor.ButtonColor = FlowJsonConvert.GetHtmlColor(fillStyle.EndColor);
            // Any gradient type other than "radial", including an empty one, is shown as linear.
            dplistFlowFillGrandentType.SelectedValueSet = fillStyle.GradientType == "radial" ? "radial" : "linear";
            // The direction list is set to "0" first and then to the angle, so it passes through a
            // known value before the angle's value is applied.
            dplistFlowFillGrandentDirection.SelectedValueSet = "0";
            dplistFlowFillGrandentDirection.SelectedValueSet = angle.ToString();
            // The numeric box holds the exact degree value, even when the direction list has no
            // item for it.
            numFlowFillGradentAngle.Value = angle;
            numFlowElementFillAlpha.Value = alpha;
            // This reads the list's SelectedValue back, so enabling follows what the list actually
            // accepted: direction and angle can only be edited for linear gradients.
            if (dplistFlowFillGrandentType.SelectedValue == "linear")
            {
                dplistFlowFillGrandentDirection.BackColor = Color.White;
                dplistFlowFillGrandentDirection.Enabled = true;
                numFlowFillGradentAngle.Enabled = true;
            }
            else
            {
                dplistFlowFillGrandentDirection.BackColor = Color.WhiteSmoke;
                dplistFlowFillGrandentDirection.Enabled = false;
                numFlowFillGradentAngle.Enabled = false;
            }
            // The stored line style and width go through FlowJsonConvert before they are matched
            // against the list's item values.
            dplistFlowElementBorderStyle.SelectedValueSet = FlowJsonConvert.GetObjectLineStyle(lineStyle.LineStyle);
            dplistFlowElementBorderWidth.SelectedValueSet = FlowJsonConvert.GetObjectLineWidth(lineStyle.LineWidth).ToString();
            btnFlowElementBorderColor.ButtonColor = FlowJsonConvert.GetHtmlColor(lineStyle.LineColor);
            // The text spacing is copied into both the panel and the font pop-up. NumericUpDown
            // raises ValueChanged when its value changes, so these writes also run the four
            // spacing handlers.
            if (elementNode.TextBlock != null && elementNode.TextBlock.Count > 0)
            {
                numFlowElementSpaceTop.Value = elementNode.TextBlock[0].Position.SpaceTop;
                numFlowElementSpaceBottom.Value = elementNode.TextBlock[0].Position.SpaceBottom;
                numFlowElementSpaceLeft.Value = elementNode.TextBlock[0].Position.SpaceLeft;
                numFlowElementSpaceRight.Value = elementNode.TextBlock[0].Position.SpaceRight;
                ucSelectElementFont.numFlowElementSpaceTop.Value = elementNode.TextBlock[0].Position.SpaceTop;
                ucSelectElementFont.numFlowElementSpaceBottom.Value = elementNode.TextBlock[0].Position.SpaceBottom;
                ucSelectElementFont.numFlowElementSpaceLeft.Value = elementNode.TextBlock[0].Position.SpaceLeft;
                ucSelectElementFont.numFlowElementSpaceRight.Value = elementNode.TextBlock[0].Position.SpaceRight;
            }
            // NumericUpDown.Value throws if the value lies outside the box's Minimum..Maximum.
            // These writes fire the numElementProp handlers, but the 1.0 tolerance in those
            // handlers stops them from re-applying the same position or size.
            numElementPropX.Value = (decimal)elementNode.Props.X;
            numElementPropY.Value = (decimal)elementNode.Props.Y;
            numElementPropW.Value = (decimal)elementNode.Props.W;
            numElementPropH.Value = (decimal)elementNode.Props.H;

            dplistFlowElementFontName.SelectedValueSet = fontStyle.FontFamily;
            // Convert.ToInt32 rounds half to even, so a size of 10.5 shows as "10" and 11.5 shows
            // as "12".
            dplistFlowElementFontSize.SelectedValueSet = System.Convert.ToInt32(fontStyle.Size).ToString();
            btnFlowElementFontColor.ButtonColor = FlowJsonConvert.GetHtmlColor(fontStyle.Color);
            btnFlowElementFontBlod.Selected = fontStyle.Bold;
            btnFlowElementFontItaic.Selected = fontStyle.Italic;
            btnFlowElementFontUnderline.Selected = fontStyle.Underline;
            ucSelectElementFont.dplistFlowElementFontName.SelectedValueSet = fontStyle.FontFamily;
            ucSelectElementFont.dplistFlowElementFontSize.SelectedValueSet = System.Convert.ToInt32(fontStyle.Size).ToString();
            ucSelectElementFont.btnFlowElementFontColor.ButtonColor = FlowJsonConvert.GetHtmlColor(fontStyle.Color);
            ucSelectElementFont.btnFlowElementFontBlod.Selected = fontStyle.Bold;
            ucSelectElementFont.btnFlowElementFontItaic.Selected = fontStyle.Italic;
            ucSelectElementFont.btnFlowElementFontUnderline.Selected = fontStyle.Underline;
            // Builds the align code used by ucSelectAlign: "l" or "r" for horizontal, followed by
            // "t" or "b" for vertical. Center/middle letters are left out. Left+bottom gives "lb",
            // center+top gives "t", and center+middle gives "m". ClickFlowElementAlign reads the
            // same code back.
            string align = "m"; // left、right、center； top、bottom、middle
            string textalign = "";   //left right
            string valign = "";     //top  bottom
            if (fontStyle.TextAlign == "left")
            {
                textalign = "l";
            }
            else if (fontStyle.TextAlign == "right")
            {
                textalign = "r";
            }
            if (fontStyle.VAlign == "top")
            {
                valign = "t";
            }
            else if (fontStyle.VAlign == "bottom")
            {
                valign = "b";
            }
            // "m" is kept only when neither axis produced a letter.
            if (textalign != "" || valign != "")
            {
                align = textalign + valign;
            }
            ucSelectAlign.SelectAlign(align);
            ucSelectElementFont.ucSelectAlign.SelectAlign(align);
            // The same direction value is fetched twice, once for the panel list and once for the
            // pop-up list.
            dplistFlowElementTextPosition.SelectedValueSet = flowView.GetElementTextDirection(elementNode);
            ucSelectElementFont.dplistFlowElementTextPosition.SelectedValueSet = flowView.GetElementTextDirection(elementNode);
            // Cleared only after every control has been written.
            detachPropertyChange = false;
        }

        /// <summary>
        /// 显示链接线属性
        /// </summary>
        public void ShowFlowLinkerProperty(LinkerBase linkerNode)
        {
            // This method writes its controls without touching detachPropertyChange.
            if (linkerNode == null) return;
            ShowPropertyFlowLinker();
            ElementFontStyle fontStyle = flowView.GetLinkerFontStyle(linkerNode);
            ElementLineStyle lineStyle = flowView.GetLinkerLineStyle(linkerNode);            
            // An empty linker type is shown as "none".
            dplistFlowLinkerLinkType.SelectedValueSet = (linkerNode.LinkerType == "" ? "none" : linkerNode.LinkerType);
            dplistFlowLinkerFontName.SelectedValueSet = fontStyle.FontFamily;
            // Font size is rounded to an int, in the same way as for elements, before it is
            // matched against the list's item strings.
            dplistFlowLinkerFontSize.SelectedValueSet = System.Convert.ToInt32(fontStyle.Size).ToString();
            dplistFlowLinkerLineStyle.SelectedValueSet = FlowJsonConvert.GetObjectLineStyle(lineStyle.LineStyle);
            dplistFlowLinkerLineWidth.SelectedValueSet = FlowJsonConvert.GetObjectLineWidth(lineStyle.LineWidth).ToString();
            dplistFlowLinkerBeginArrow.SelectedValueSet = lineStyle.BeginArrowStyle;
            dplistFlowLinkerEndArrow.SelectedValueSet = lineStyle.EndArrowStyle;
            btnFlowLinkerFontColor.ButtonColor = FlowJsonConvert.GetHtmlColor(fontStyle.Color);
            btnFlowLinkerLineColor.ButtonColor = FlowJsonConvert.GetHtmlColor(lineStyle.LineColor);
            btnFlowLinkerFontBlod.Selected = fontStyle.Bold;
            btnFlowLinkerFontItaic.Selected = fontStyle.Italic;
            btnFlowLinkerFontUnderline.Selected = fontStyle.Underline;
            ucSelectLinkerFont.dplistFlowLinkerFontName.SelectedValueSet = fontStyle.FontFamily;
            ucSelectLinkerFont.dplistFlowLinkerFontSize.SelectedValueSet = System.Convert.ToInt32(fontStyle.Size).ToString();
            ucSelectLinkerFont.btnFlowLinkerFontColor.ButtonColor = FlowJsonConvert.GetHtmlColor(fontStyle.Color);
            ucSelectLinkerFont.btnFlowLinkerFontBlod.Selected = fontStyle.Bold;
            ucSelectLinkerFont.btnFlowLinkerFontItaic.Selected = fontStyle.Italic;
            ucSelectLinkerFont.btnFlowLinkerFontUnderline.Selected = fontStyle.Underline;
        }

        /// <summary>
        /// 显示拓扑图属性
        /// </summary>
        public void ShowFlowMapProperty()
        {
            // Copies each MapStyle setting into its control. The checkbox handlers below listen to
            // Click, not CheckedChanged, so these writes do not call SetMapStyle again.
            ShowPropertyFlowMap();
            btnFlowBackColor.ButtonColor = flowView.MapStyle.BackColor;
            ckFlowRulerLine.Checked = flowView.MapStyle.ShowRulerLine;
            ckFlowGridLine.Checked = flowView.MapStyle.ShowGridLine;
            ckFlowGridSnap.Checked = flowView.MapStyle.SnapGridLine;
            // Shown through float.ToString; dplistFlowGridSize_SelectedValueChanged parses the
            // chosen value back with float.Parse.
            dplistFlowGridSize.SelectedValueSet = flowView.MapStyle.GridLineSize.ToString();
            ckFlowBrushRangeStyle.Checked = flowView.MapStyle.BrushStyle;
            ckFlowBrushRangeProperty.Checked = flowView.MapStyle.BrushProperty;
            ckFlowBrushRangeRuler.Checked = flowView.MapStyle.BrushRuler;
        }

        private void flowThemePictureView_Click(object sender, EventArgs e)
        {
            if (ucSelectFlowTheme.pictureView.SelectedImageButton != null)
            {
                // The selected image button's Tag is cast with "as", so a Tag that is not a
                // FlowTheme reaches SetMapTheme as null.
                FlowTheme themeItem = ucSelectFlowTheme.pictureView.SelectedImageButton.Tag as FlowTheme;
                flowView.SetMapTheme(themeItem, true, true);
                dplistFlowTheme.AutoDropDown();
            }
        }

        private void btnFlowBackColor_Click(object sender, EventArgs e)
        {
            // ColorDialog1 is shared by several handlers, so its options and starting color are
            // set again before each use.
            ColorDialog1.SolidColorOnly = true;
            ColorDialog1.AllowFullOpen = true;
            ColorDialog1.AnyColor = true;
            ColorDialog1.FullOpen = false;
            ColorDialog1.Color = flowView.MapStyle.BackColor;
            // The map changes only when the dialog returns OK; on cancel, both the map and the
            // button stay unchanged.
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                flowView.SetMapStyle("BackColor", ColorDialog1.Color);
                btnFlowBackColor.ButtonColor = ColorDialog1.Color;
            }
        }

        private void collapseImgFlowIcon_ButtonClick(object sender, EventArgs e)
        {
            // The clicked ImageButton's image becomes the background image.
            ImageButton ibButton = sender as ImageButton;
            Image imgSelected = ibButton.Image;
            SetFlowBackImage(imgSelected);
            dplistFlowBackImage.AutoDropDown();
        }

        private void btnBrowseFlowBackGroundImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Image Files(*.PNG;*.BMP;*.JPG;)|*.PNG;*.BMP;*.JPG;";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Image img = null;
                    // Any failure to load the file is swallowed, which leaves img null and leads
                    // to the message box below instead of an exception.
                    try
                    {
                        img = Image.FromFile(dlg.FileName);
                    }
                    catch
                    { }
                    if (img == null)
                    {
                        MessageBox.Show("无法解析的图片文件", "提示");
                        return;
                    }
                    SetFlowBackImage(img);
                    dplistFlowBackImage.AutoDropDown();
                }
            }
        }

        private void btnFlowClearBackGroundImage_Click(object sender, EventArgs e)
        {
            // Passing null to SetFlowBackImage clears the background image.
            SetFlowBackImage(null);
        }

        private void ckFlowRulerLine_Click(object sender, EventArgs e)
        {
            // A CheckBox with AutoCheck toggles before Click is raised, so Checked already holds
            // the new value.
            bool visible = ckFlowRulerLine.Checked;
            flowView.SetMapStyle("ShowRulerLine", visible);
        }

        private void ckFlowGridLine_Click(object sender, EventArgs e)
        {
            bool visible = ckFlowGridLine.Checked;
            // Grid visibility goes through SetFlowGridLine rather than straight to SetMapStyle.
            SetFlowGridLine(visible);
        }

        private void ckFlowGridSnap_Click(object sender, EventArgs e)
        {
            bool snap = ckFlowGridSnap.Checked;
            flowView.SetMapStyle("SnapGridLine", snap);
        }

        private void dplistFlowGridSize_SelectedValueChanged(object sender, EventArgs e)
        {
            // float.Parse uses the current culture and throws on text that is not a number; "10"
            // gives 10f.
            float gridSize = float.Parse(dplistFlowGridSize.SelectedValue);
            flowView.SetMapStyle("GridLineSize", gridSize);
        }

        private void ckFlowBrushRangeStyle_Click(object sender, EventArgs e)
        {
            bool brushStyle = ckFlowBrushRangeStyle.Checked;
            flowView.SetMapStyle("BrushStyle", brushStyle);
        }

        private void ckFlowBrushRangeProperty_Click(object sender, EventArgs e)
        {
            bool brushProperty = ckFlowBrushRangeProperty.Checked;
            flowView.SetMapStyle("BrushProperty", brushProperty);
        }

        private void ckFlowBrushRangeRuler_Click(object sender, EventArgs e)
        {
            bool brushRuler = ckFlowBrushRangeRuler.Checked;
            flowView.SetMapStyle("BrushRuler", brushRuler);
        }

        /// <summary>
        /// 方向改变
        /// </summary>
        private void dplistFlowElementTextPosition_SelectedValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            DropDownListView dplistControl = sender as DropDownListView;
            // With no selected item, the handler returns without changing anything.
            if (dplistControl.SelectedItem == null) return;
            string dir = dplistControl.SelectedItem.Value;
            // Only the direction is passed; the horizontal and vertical alignment arguments are
            // sent empty.
            flowView.SetTextPosition(dir, "", "");
        }

        /// <summary>
        /// Decodes the align code built in ShowFlowElementProperty. "l" is checked before "r", and
        /// "t" before "b". For example, "rb" gives right/bottom, "t" gives center/top, and "m"
        /// matches no letter, so it keeps center/middle.
        /// </summary>
        private void ClickFlowElementAlign(string align)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            string xalign = "center";  //left、right、center；  top、bottom、middle
            string yalign = "middle";  //left、right、center；  top、bottom、middle
            if (align.IndexOf("l") >= 0)
            {
                xalign = "left";
            }
            else if (align.IndexOf("r") >= 0)
            {
                xalign = "right";
            }
            if (align.IndexOf("t") >= 0)
            {
                yalign = "top";
            }
            else if (align.IndexOf("b") >= 0)
            {
                yalign = "bottom";
            }
            flowView.SetTextPosition("", xalign, yalign);
        }

        private void numFlowElementSpaceRight_ValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            NumericUpDown numberBox = sender as NumericUpDown;
            // The decimal value is cast to int, which drops any fraction. The side name in the
            // call below chooses which margin of the text is changed.
            int space = (int)numberBox.Value;
            flowView.SetTextSpace("right", space);
        }

        private void numFlowElementSpaceLeft_ValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            NumericUpDown numberBox = sender as NumericUpDown;
            int space = (int)numberBox.Value;
            flowView.SetTextSpace("left", space);
        }

        private void numFlowElementSpaceBottom_ValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            NumericUpDown numberBox = sender as NumericUpDown;
            int space = (int)numberBox.Value;
            flowView.SetTextSpace("bottom", space);
        }

        private void numFlowElementSpaceTop_ValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            NumericUpDown numberBox = sender as NumericUpDown;
            int space = (int)numberBox.Value;
            flowView.SetTextSpace("top", space);
        }

        private void numElementPropH_ValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            NumericUpDown numberBox = sender as NumericUpDown;
            float h = (float)numberBox.Value;
            // Changes smaller than 1.0 are ignored. With Props.H at 40.3, a box value of 40
            // (difference 0.3) does nothing, while 42 (difference 1.7) sends a ShapeProps with
            // only H set.
            if (Math.Abs(elementNode.Props.H - h) < 1.0) return;
            flowView.ChangeElementProps(elementNode, new ShapeProps { H = h });
        }

        private void numElementPropW_ValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            NumericUpDown numberBox = sender as NumericUpDown;
            float w = (float)numberBox.Value;
            // Same 1.0 tolerance as the height handler, but only W is sent.
            if (Math.Abs(elementNode.Props.W - w) < 1.0) return;
            flowView.ChangeElementProps(elementNode, new ShapeProps { W = w });
        }

        private void numElementPropY_ValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            NumericUpDown numberBox = sender as NumericUpDown;
            float y = (float)numberBox.Value;
            // Same 1.0 tolerance as the height handler, but only Y is sent.
            if (Math.Abs(elementNode.Props.Y - y) < 1.0) return;
            flowView.ChangeElementProps(elementNode, new ShapeProps { Y = y });
        }

        private void numElementPropX_ValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            NumericUpDown numberBox = sender as NumericUpDown;
            float x = (float)numberBox.Value;
            // Same 1.0 tolerance as the height handler, but only X is sent.
            if (Math.Abs(elementNode.Props.X - x) < 1.0) return;
            flowView.ChangeElementProps(elementNode, new ShapeProps { X = x });
        }

        private void btnFlowElementFontAlignRight_Click(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            string align = "right";  //  left、right、center;
            // Sets only the horizontal TextAlign of the selected element; with no element
            // selected, nothing happens.
            flowView.SetElementFontStyle(elementNode, "TextAlign", align);
        }

        private void btnFlowElementFontAlignCenter_Click(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            string align = "center";  //  left、right、center;
            flowView.SetElementFontStyle(elementNode, "TextAlign", align);
        }

        private void btnFlowElementFontAlignLeft_Click(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            string align = "left";  //  left、right、center;
            flowView.SetElementFontStyle(elementNode, "TextAlign", align);
        }

        private void btnFlowElementFontUnderline_Click(object sender, EventArgs e)
        {
            // The toggle is done by hand and copied to the pop-up's button, so the two stay in
            // step. The new state is applied to the selected element, or through SetFontStyle when
            // nothing is selected.
            btnFlowElementFontUnderline.Selected = !btnFlowElementFontUnderline.Selected;
            ucSelectElementFont.btnFlowElementFontUnderline.Selected = btnFlowElementFontUnderline.Selected;
            bool underline = btnFlowElementFontUnderline.Selected;
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode != null)
            {
                flowView.SetElementFontStyle(elementNode, "Underline", underline);
            }
            else
            {
                flowView.SetFontStyle("Underline", underline);
            }
        }

        private void btnFlowElementFontItaic_Click(object sender, EventArgs e)
        {
            // Same toggle-and-mirror order as underline; the state is read after the flip.
            btnFlowElementFontItaic.Selected = !btnFlowElementFontItaic.Selected;
            ucSelectElementFont.btnFlowElementFontItaic.Selected = btnFlowElementFontItaic.Selected;
            bool italic = btnFlowElementFontItaic.Selected;
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode != null)
            {
                flowView.SetElementFontStyle(elementNode, "Italic", italic);
            }
            else
            {
                flowView.SetFontStyle("Italic", italic);
            }
        }

        private void btnFlowElementFontBlod_Click(object sender, EventArgs e)
        {
            // Same toggle-and-mirror order as underline; the state is read after the flip.
            btnFlowElementFontBlod.Selected = !btnFlowElementFontBlod.Selected;
            ucSelectElementFont.btnFlowElementFontBlod.Selected = btnFlowElementFontBlod.Selected;
            bool bold = btnFlowElementFontBlod.Selected;
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode != null)
            {
                flowView.SetElementFontStyle(elementNode, "Bold", bold);
            }
            else
            {
                flowView.SetFontStyle("Bold", bold);
            }
        }

        private void btnFlowElementFontAdd_Click(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode != null)
            {
                ElementFontStyle fontStyle = flowView.GetElementFontStyle(elementNode);
                // The size is truncated before 1 is added and capped at 60: 59.6 becomes 60, and
                // 60 stays 60. With no selection, flowView.AddFontSizeStyle is called instead.
                int size = (int)fontStyle.Size + 1;
                if (size > 60) size = 60;
                flowView.SetElementFontStyle(elementNode, "Size", size);
                dplistFlowElementFontSize.SelectedValueSet = (size.ToString());
            }
            else
            {
                flowView.AddFontSizeStyle();
            }
        }

        private void btnFlowElementFontReduce_Click(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode != null)
            {
                ElementFontStyle fontStyle = flowView.GetElementFontStyle(elementNode);
                // The size is truncated before 1 is taken off and floored at 6: 6.8 becomes 5,
                // which is raised to 6.
                int size = (int)fontStyle.Size - 1;
                if (size < 6) size = 6;
                flowView.SetElementFontStyle(elementNode, "Size", size);
                dplistFlowElementFontSize.SelectedValueSet = (size.ToString());
            }
            else
            {
                flowView.ReduceFontSizeStyle();
            }
        }

        private void btnFlowElementFontColor_Click(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;

            // The dialog starts from the element's current font color. Both font-color buttons are
            // updated only when the dialog returns OK.
            ElementFontStyle fontStyle = flowView.GetElementFontStyle(elementNode);
            ColorDialog1.SolidColorOnly = true;
            ColorDialog1.AllowFullOpen = true;
            ColorDialog1.AnyColor = true;
            ColorDialog1.FullOpen = false;
            ColorDialog1.Color = FlowJsonConvert.GetHtmlColor(fontStyle.Color);
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                string fontColor = FlowJsonConvert.GetColorStr(ColorDialog1.Color);
                flowView.SetElementFontStyle(elementNode, "Color", fontColor);
                btnFlowElementFontColor.ButtonColor = ColorDialog1.Color;
                ucSelectElementFont.btnFlowElementFontColor.ButtonColor = ColorDialog1.Color;
            }
        }

        private void dplistFlowElementFontSize_SelectedValueChanged(object sender, EventArgs e)
        {
            DropDownListView dplistControl = sender as DropDownListView;
            if (dplistControl.SelectedItem == null) return;
            string value = dplistControl.SelectedItem.Value;
            // Convert.ToInt32 throws if the item value is not an integer string.
            int size = System.Convert.ToInt32(value);
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode != null)
            {
                flowView.SetElementFontStyle(elementNode, "Size", size);
            }
            else
            {
                flowView.SetFontStyle("Size", size);
            }
        }

        private void dplistFlowElementFontName_SelectedValueChanged(object sender, EventArgs e)
        {
            DropDownListView dplistControl = sender as DropDownListView;
            if (dplistControl.SelectedItem == null) return;
            string fontName = dplistControl.SelectedItem.Value;
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode != null)
            {
                flowView.SetElementFontStyle(elementNode, "FontFamily", fontName);
            }
            else
            {
                flowView.SetFontStyle("FontFamily", fontName);
            }
        }

        private void btnFlowElementBorderColor_Click(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            // The dialog's starting color comes from the whole element's line style, even when a
            // path is selected. The chosen color goes to the path or to the element, depending on
            // SelectedShapePathIndex.
            ElementLineStyle lineStyle = flowView.GetElementLineStyle(elementNode);
            ColorDialog1.SolidColorOnly = true;
            ColorDialog1.AllowFullOpen = true;
            ColorDialog1.AnyColor = true;
            ColorDialog1.FullOpen = false;
            ColorDialog1.Color = FlowJsonConvert.GetHtmlColor(lineStyle.LineColor);
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                string lineColor = FlowJsonConvert.GetColorStr(ColorDialog1.Color);
                if (flowView.SelectedShapePathIndex < 0)
                {
                    flowView.SetElementLineStyle(elementNode, "LineColor", lineColor);
                }
                else
                {
                    flowView.SetElementPathLineStyle(elementNode, flowView.SelectedShapePathIndex, "LineColor", lineColor);
                }
                btnFlowElementBorderColor.ButtonColor = ColorDialog1.Color;
            }
        }

        private void dplistFlowElementBorderWidth_SelectedValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            if (dplistFlowElementBorderWidth.SelectedItem == null) return;
            string value = dplistFlowElementBorderWidth.SelectedItem.Value;
            // Convert.ToInt32 throws if the item value is not an integer string. A negative
            // SelectedShapePathIndex means the whole element is changed.
            int lineWidth = System.Convert.ToInt32(value);
            if (flowView.SelectedShapePathIndex < 0)
            {
                flowView.SetElementLineStyle(elementNode, "LineWidth", lineWidth);
            }
            else
            {
                flowView.SetElementPathLineStyle(elementNode, flowView.SelectedShapePathIndex, "LineWidth", lineWidth);
            }
        }

        private void dplistFlowElementBorderStyle_SelectedValueChanged(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            if (dplistFlowElementBorderStyle.SelectedItem == null) return;
            string value = dplistFlowElementBorderStyle.SelectedItem.Value;
            // The list value is converted by FlowJsonConvert.GetHtmlLineStyle before it is stored
            // on the element or path.
            string lineStyle = FlowJsonConvert.GetHtmlLineStyle(value);
            if (flowView.SelectedShapePathIndex < 0)
            {
                flowView.SetElementLineStyle(elementNode, "LineStyle", lineStyle);
            }
            else
            {
                flowView.SetElementPathLineStyle(elementNode, flowView.SelectedShapePathIndex, "LineStyle", lineStyle);
            }
        }

        private void rdFlowElementFillType_CheckedChanged(object sender, EventArgs e)
        {
            // Only resizes the panel. The fill style itself changes in the Click handler, so
            // radios checked by ShowFlowElementProperty do not rewrite the model.
            UpdatePanelFlowFillHeight();
        }

        private void rdFlowElementFillType_Click(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            RadioButton rdControl = sender as RadioButton;
            // The radio's Tag string chooses the fill type. "image" changes nothing here.
            string fillType = rdControl.Tag.ToString();
            if (fillType == "image")
            {
                //无图片选择
            }
            else if (fillType == "gradient")
            {
                // The gradient colors are derived from the current solid fill button, one lighter
                // and one darker. The buttons are set first so the strings read back match what is
                // shown.
                btnFlowElementFillBeginColor.ButtonColor = FlowJsonConvert.GetLightColor(btnFlowElementFillColor.ButtonColor);
                btnFlowElementFillEndColor.ButtonColor = FlowJsonConvert.GetDarkerColor(btnFlowElementFillColor.ButtonColor);
                string beginColor = FlowJsonConvert.GetColorStr(btnFlowElementFillBeginColor.ButtonColor);
                string endColor = FlowJsonConvert.GetColorStr(btnFlowElementFillEndColor.ButtonColor);
                // Choosing gradient always stores a linear gradient, even if the element was
                // radial before.
                string direction = "linear";
                if (flowView.SelectedShapePathIndex < 0)
                {
                    flowView.SetElementFillStyle(elementNode, "gradient",
                        new string[] { "BeginColor", "EndColor", "GradientType" },
                        new object[] { beginColor, endColor, direction });
                }
                else
                {
                    flowView.SetElementPathFillStyle(elementNode, flowView.SelectedShapePathIndex, "gradient",
                        new string[] { "BeginColor", "EndColor", "GradientType" },
                        new object[] { beginColor, endColor, direction });
                }
            }
            else if (fillType == "solid")
            {
                string fillColor = FlowJsonConvert.GetColorStr(btnFlowElementFillColor.ButtonColor);
                if (flowView.SelectedShapePathIndex < 0)
                {
                    flowView.SetElementFillStyle(elementNode, "solid", "Color", fillColor);
                }
                else
                {
                    flowView.SetElementPathFillStyle(elementNode, flowView.SelectedShapePathIndex, "solid", "Color", fillColor);
                }
            }
            else
            {
                // Any other tag clears the fill: the type is set to "none" with an empty color.
                if (flowView.SelectedShapePathIndex < 0)
                {
                    flowView.SetElementFillStyle(elementNode, "none", "Color", "");
                }
                else
                {
                    flowView.SetElementPathFillStyle(elementNode, flowView.SelectedShapePathIndex, "none", "Color", "");
                }
            }
        }

        private void btnFlowElementFillColor_Click(object sender, EventArgs e)
        {
            ElementBase elementNode = flowView.SelectedElement;
            if (elementNode == null) return;
            ColorDialog1.SolidColorOnly = true;
            ColorDialog1.AllowFullOpen = true;
            ColorDialog1.AnyColor = true;
            ColorDialog1.FullOpen = false;
            // The dialog starts from the fill button's color rather than one read from the model.
            ColorDialog1.Color = btnFlowElementFillColor.ButtonColor;
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Picking a color always stores a solid fill, so an element with a gradient or no
                // fill becomes solid.
                string fillColor = FlowJsonConvert.GetColorStr(ColorDialog1.Color);
                if (flowView.SelectedShapePathIndex < 0)
                {
                    flowView.SetElementFillStyle(elementNode, "solid", "Color", fillColor);
                }
                else
                {
                    flowView.SetElementPathFillStyle(elementNode, flowView.SelectedShapePathIndex, "solid", "Color", fillColor);
                }
                btnFlowElementFillColor.ButtonColor = ColorDialog1.Color;
            }
        }
    }
}
