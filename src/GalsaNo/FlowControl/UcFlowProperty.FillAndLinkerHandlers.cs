/*
 * Event handlers of the flow property panel that turn edits in its fill and linker controls into
 * style changes on the flow view's current selection. Each fill handler reads
 * flowView.SelectedElement and writes either to the whole shape through SetElementFillStyle or,
 * when SelectedShapePathIndex is zero or more, to that one region through SetElementPathFillStyle.
 * Linker handlers read flowView.SelectedLinker and write through SetLinkerFontStyle,
 * SetLinkerLineStyle or SetLinkerLinkType, reading the stored style first where a new value or a
 * dialog preset depends on it. Each handler returns without writing when nothing of its kind is
 * selected, and the two numeric boxes also ignore changes while detachPropertyChange is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalsaNo.Flow;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Core.Attribute;
using CyreDor;

namespace GalsaNo.FlowControl
{
    public partial class UcFlowProperty : UserControl
    {

        #region excute
        /// <summary>
        /// Writes the chosen gradient type to the shape or the selected region, then enables the
        /// direction list and angle box only for the "linear" type; for any other type both are
        /// greyed with WhiteSmoke and disabled.
        /// </summary>
        private void dplistFlowFillGrandentType_SelectedValueChanged(object sender, EventArgs e)
        {
            ElementBase element = flowView.SelectedElement;
            if (element == null) return;
            if (dplistFlowFillGrandentType.SelectedItem == null) return;
            string fillType = dplistFlowFillGrandentType.SelectedItem.Value;
            // A negative SelectedShapePathIndex means no single region of the shape is selected,
            // so the style goes to the whole element; otherwise the index picks the region in
            // element.Path.
            if (flowView.SelectedShapePathIndex < 0)
            {
                flowView.SetElementFillStyle(element, "GradientType", fillType);
            }
            else
            {
                flowView.SetElementPathFillStyle(element, flowView.SelectedShapePathIndex, "GradientType", fillType);
            }

            // The direction list and the angle box are switched together, so the angle can't be
            // edited while the direction list is off.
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
        }
        /// <summary>
        /// Picking a direction writes nothing to the flow itself; it parses the item's value as
        /// whole degrees and puts it into the angle box, leaving the conversion and the store to
        /// numFlowFillGradentAngle_ValueChanged.
        /// </summary>
        private void dplistFlowFillGrandentDirection_SelectedValueChanged(object sender, EventArgs e)
        {
            ElementBase element = flowView.SelectedElement;
            if (element == null) return;
            if (dplistFlowFillGrandentDirection.SelectedItem == null) return;
            string angle = dplistFlowFillGrandentDirection.SelectedItem.Value;
            // Int32.Parse throws FormatException if an item value isn't a plain integer string, so
            // each item in the direction list carries degrees such as "90".
            numFlowFillGradentAngle.Value = Int32.Parse(angle);
        }
        /// <summary>
        /// Stores the gradient angle in radians although the box shows degrees.
        /// </summary>
        private void numFlowFillGradentAngle_ValueChanged(object sender, EventArgs e)
        {
            // While detachPropertyChange is set, changes to the box are ignored, so code can set
            // the box without writing back to the flow.
            if (detachPropertyChange) return;
            ElementBase element = flowView.SelectedElement;
            if (element == null) return;
            float angle = (float) numFlowFillGradentAngle.Value;
            // Degrees to radians: 90 gives 90 / 180 * PI, about 1.5708, and 180 gives PI.
            float value = (float)((angle / 180) * Math.PI);

            // An angle of -1 in the stored style (the selected region's, else the shape's) means
            // unset and is treated as 0, so choosing 0 on an unset shape writes nothing.
            ElementFillStyle fillStyle = flowView.SelectedShapePathIndex < 0 ? element.FillStyle : element.Path[flowView.SelectedShapePathIndex].FillStyle;
            float oldAngle = 0f;
            if (fillStyle != null && fillStyle.Angle != -1f)
                oldAngle = fillStyle.Angle;
            // Exact float comparison against the stored radians; only an unchanged value is
            // skipped, so re-entering the angle already stored causes no write.
            if (oldAngle == value) return;
            
            if (flowView.SelectedShapePathIndex < 0)
            {
                flowView.SetElementFillStyle(element, "Angle", value);
            }
            else
            {
                flowView.SetElementPathFillStyle(element, flowView.SelectedShapePathIndex, "Angle", value);
            }
        }
        /// <summary>
        /// Swaps the begin and end colours on the two buttons first, then reads them back and
        /// writes both in one call under the "gradient" group, so the stored pair matches what the
        /// buttons show.
        /// </summary>
        private void btnFlowElementFillSwapColor_Click(object sender, EventArgs e)
        {
            ElementBase element = flowView.SelectedElement;
            if (element == null) return;
            Color color = btnFlowElementFillBeginColor.ButtonColor;
            btnFlowElementFillBeginColor.ButtonColor = btnFlowElementFillEndColor.ButtonColor;
            btnFlowElementFillEndColor.ButtonColor = color;
            // GetColorStr turns each Color into the string form the style setters take.
            string beginColor = FlowJsonConvert.GetColorStr(btnFlowElementFillBeginColor.ButtonColor);
            string endColor = FlowJsonConvert.GetColorStr(btnFlowElementFillEndColor.ButtonColor);
            if (flowView.SelectedShapePathIndex < 0)
            {
                flowView.SetElementFillStyle(element, "gradient", new string[] { "BeginColor", "EndColor" }, new object[] { beginColor, endColor });
            }
            else
            {
                flowView.SetElementPathFillStyle(element, flowView.SelectedShapePathIndex, "gradient", new string[] { "BeginColor", "EndColor" }
                                            , new object[] { beginColor, endColor });
            }
        }
        /// <summary>
        /// Opens the shared ColorDialog1 preset to the button's current colour; on Cancel nothing
        /// changes, and on OK the colour is written to the style before the button is repainted
        /// with it.
        /// </summary>
        private void btnFlowElementFillBeginColor_Click(object sender, EventArgs e)
        {
            ElementBase element = flowView.SelectedElement;
            if (element == null) return;
            // The dialog is reconfigured on every open because the same instance serves all colour
            // pickers in this file; FullOpen false starts it collapsed while AllowFullOpen still
            // lets the user expand the custom colour section.
            ColorDialog1.SolidColorOnly = true;
            ColorDialog1.AllowFullOpen = true;
            ColorDialog1.AnyColor = true;
            ColorDialog1.FullOpen = false;
            ColorDialog1.Color = btnFlowElementFillBeginColor.ButtonColor;
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                string colorStr = FlowJsonConvert.GetColorStr(ColorDialog1.Color);
                // The whole-shape call names the "gradient" group plus the property, while the
                // region call passes only the property name.
                if (flowView.SelectedShapePathIndex < 0)
                {
                    flowView.SetElementFillStyle(element, "gradient", "BeginColor", colorStr);
                }
                else
                {
                    flowView.SetElementPathFillStyle(element, flowView.SelectedShapePathIndex, "BeginColor", colorStr);
                }
                btnFlowElementFillBeginColor.ButtonColor = ColorDialog1.Color;
            }
        }
        /// <summary>
        /// Same flow as the begin colour picker, for the gradient's end colour and its button.
        /// </summary>
        private void btnFlowElementFillEndColor_Click(object sender, EventArgs e)
        {
            ElementBase element = flowView.SelectedElement;
            if (element == null) return;
            ColorDialog1.SolidColorOnly = true;
            ColorDialog1.AllowFullOpen = true;
            ColorDialog1.AnyColor = true;
            ColorDialog1.FullOpen = false;
            ColorDialog1.Color = btnFlowElementFillEndColor.ButtonColor;
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                string colorStr = FlowJsonConvert.GetColorStr(ColorDialog1.Color);
                if (flowView.SelectedShapePathIndex < 0)
                {
                    flowView.SetElementFillStyle(element, "gradient", "EndColor", colorStr);
                }
                else
                {
                    flowView.SetElementPathFillStyle(element, flowView.SelectedShapePathIndex, "EndColor", colorStr);
                }
                btnFlowElementFillEndColor.ButtonColor = ColorDialog1.Color;
            }
        }
        /// <summary>
        /// Stores fill opacity as a fraction of 1, taken from the box's percentage.
        /// </summary>
        private void numFlowElementFillAlpha_ValueChanged(object sender, EventArgs e)
        {
            // Same detachPropertyChange guard as the angle box.
            if (detachPropertyChange) return;
            ElementBase element = flowView.SelectedElement;
            if (element == null) return;
            // Percent to fraction: 50 gives 0.5 and 100 gives 1; the division is done in decimal
            // before the cast to float.
            float alpha = (float)(numFlowElementFillAlpha.Value / new Decimal(100));
            // An alpha of -1 in the stored style (the selected region's, else the shape's) means
            // unset and is treated as fully opaque, so picking 100 on an unset shape writes nothing.
            ElementFillStyle fillStyle = flowView.SelectedShapePathIndex < 0 ? element.FillStyle : element.Path[flowView.SelectedShapePathIndex].FillStyle;
            float oldAlpha = 1f;
            if (fillStyle != null && fillStyle.Alpha != -1f)
                oldAlpha = fillStyle.Alpha;
            // Only an exact match with the stored or default alpha skips the write.
            if (oldAlpha == alpha) return;

            if (flowView.SelectedShapePathIndex < 0)
            {
                flowView.SetElementFillStyle(element, "Alpha", alpha);
            }
            else
            {
                flowView.SetElementPathFillStyle(element, flowView.SelectedShapePathIndex, "Alpha", alpha);
            }
        }
        /// <summary>
        /// Removes a fill image by setting its FileId to an empty string under the "image" group,
        /// on the shape or the selected region.
        /// </summary>
        private void btnFlowElementFillImageClear_Click(object sender, EventArgs e)
        {
            ElementBase element = flowView.SelectedElement;
            if (element == null) return;
            if (flowView.SelectedShapePathIndex < 0)
            {
                flowView.SetElementFillStyle(element, "image", new string[] { "FileId" }, new object[] { "" });
            }
            else
            {
                flowView.SetElementPathFillStyle(element, flowView.SelectedShapePathIndex, "image", new string[] { "FileId" }
                                            , new object[] { "" });
            }
        }
        /// <summary>
        /// Clears style from the selected element if there is one, otherwise from the selected
        /// linker; with neither selected the click does nothing, and a linker is not cleared while
        /// an element is selected.
        /// </summary>
        private void linkBtnFlowClearStyle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (flowView.SelectedElement != null)
            {
                flowView.ClearElementStyle(flowView.SelectedElement);
            }
            else if (flowView.SelectedLinker != null)
            {
                flowView.ClearLinkerStyle(flowView.SelectedLinker);
            }
        }

        /// <summary>
        /// Steps the linker font down one point from its current size, truncated to an int first;
        /// e.g. 6.5 becomes 6, minus 1 is 5, and the floor of 6 lifts it back to 6.
        /// </summary>
        private void btnFlowLinkerFontReduce_Click(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            ElementFontStyle fontStyle = flowView.GetLinkerFontStyle(linker);
            int size = (int)fontStyle.Size - 1;
            if (size < 6) size = 6;
            flowView.SetLinkerFontStyle(linker,"Size",size);
        }
        /// <summary>
        /// Mirror of the reduce button with a ceiling of 60: at 60 the step gives 61, which is
        /// clamped back to 60, so repeated clicks at the top keep writing 60.
        /// </summary>
        private void btnFlowLinkerFontAdd_Click(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            ElementFontStyle fontStyle = flowView.GetLinkerFontStyle(linker);
            int size = (int)fontStyle.Size + 1;
            if (size > 60) size = 60;
            flowView.SetLinkerFontStyle(linker ,"Size", size);
        }

        /// <summary>
        /// Toggles underline on this panel's button, copies the new state to the matching button in
        /// ucSelectLinkerFont so both font editors agree, then writes that state to the linker.
        /// </summary>
        private void btnFlowLinkerFontUnderline_Click(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;

            // The button's own Selected flag decides the new value, not the linker's stored font
            // style.
            btnFlowLinkerFontUnderline.Selected = !btnFlowLinkerFontUnderline.Selected;
            this.ucSelectLinkerFont.btnFlowLinkerFontUnderline.Selected = btnFlowLinkerFontUnderline.Selected;
            bool underline = btnFlowLinkerFontUnderline.Selected;
            flowView.SetLinkerFontStyle(linker, "Underline", underline);
        }
        /// <summary>
        /// Same toggle, mirror and write sequence as underline, for italic.
        /// </summary>
        private void btnFlowLinkerFontItaic_Click(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            btnFlowLinkerFontItaic.Selected = !btnFlowLinkerFontItaic.Selected;
            this.ucSelectLinkerFont.btnFlowLinkerFontItaic.Selected = btnFlowLinkerFontItaic.Selected;
            bool italic = btnFlowLinkerFontItaic.Selected;
            flowView.SetLinkerFontStyle(linker, "Italic", italic);
        }
        /// <summary>
        /// Same toggle, mirror and write sequence, for bold.
        /// </summary>
        private void btnFlowLinkerFontBlod_Click(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            btnFlowLinkerFontBlod.Selected = !btnFlowLinkerFontBlod.Selected;
            this.ucSelectLinkerFont.btnFlowLinkerFontBlod.Selected = btnFlowLinkerFontBlod.Selected;
            bool bold = btnFlowLinkerFontBlod.Selected;
            flowView.SetLinkerFontStyle(linker, "Bold", bold);
        }
        /// <summary>
        /// Presets the dialog with the linker's stored font colour converted by GetHtmlColor; on OK
        /// it writes the colour string and updates the colour button both here and in
        /// ucSelectLinkerFont.
        /// </summary>
        private void btnFlowLinkerFontColor_Click(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            ElementFontStyle fontStyle = flowView.GetLinkerFontStyle(linker);
            ColorDialog1.SolidColorOnly = true;
            ColorDialog1.AllowFullOpen = true;
            ColorDialog1.AnyColor = true;
            ColorDialog1.FullOpen = false;
            ColorDialog1.Color = FlowJsonConvert.GetHtmlColor(fontStyle.Color);
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                string colorStr = FlowJsonConvert.GetColorStr(ColorDialog1.Color);
                flowView.SetLinkerFontStyle(linker, "Color", colorStr);
                btnFlowLinkerFontColor.ButtonColor = ColorDialog1.Color;
                this.ucSelectLinkerFont.btnFlowLinkerFontColor.ButtonColor = ColorDialog1.Color;
            }
        }
        /// <summary>
        /// Like the font colour picker but for the line colour from GetLinkerLineStyle; only this
        /// panel's button is updated.
        /// </summary>
        private void btnFlowLinkerLineColor_Click(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            ElementLineStyle lineStyle = flowView.GetLinkerLineStyle(linker);
            ColorDialog1.SolidColorOnly = true;
            ColorDialog1.AllowFullOpen = true;
            ColorDialog1.AnyColor = true;
            ColorDialog1.FullOpen = false;
            ColorDialog1.Color = FlowJsonConvert.GetHtmlColor(lineStyle.LineColor);
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                string colorStr = FlowJsonConvert.GetColorStr(ColorDialog1.Color);
                flowView.SetLinkerLineStyle(linker, "LineColor", colorStr);
                btnFlowLinkerLineColor.ButtonColor = ColorDialog1.Color;
            }
        }
        /// <summary>
        /// The list item's value is passed through unchanged as the end arrow style, so the values
        /// in the list are exactly what gets stored.
        /// </summary>
        private void dplistFlowLinkerEndArrow_SelectedValueChanged(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            if (dplistFlowLinkerEndArrow.SelectedItem == null) return;
            string value = dplistFlowLinkerEndArrow.SelectedItem.Value;
            flowView.SetLinkerLineStyle(linker, "EndArrowStyle", value);
        }
        /// <summary>
        /// Same as the end arrow handler, for the arrow at the linker's start.
        /// </summary>
        private void dplistFlowLinkerBeginArrow_SelectedValueChanged(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;

            if (dplistFlowLinkerBeginArrow.SelectedItem == null) return;
            string value = dplistFlowLinkerBeginArrow.SelectedItem.Value;
            flowView.SetLinkerLineStyle(linker, "BeginArrowStyle", value);
        }
        /// <summary>
        /// Unlike the arrow lists, the line style value is first converted by GetHtmlLineStyle, so
        /// what is stored differs from the list item's own value.
        /// </summary>
        private void dplistFlowLinkerLineStyle_SelectedValueChanged(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;

            if (dplistFlowLinkerLineStyle.SelectedItem == null) return;
            string lineStyle = dplistFlowLinkerLineStyle.SelectedItem.Value;
            string html = FlowJsonConvert.GetHtmlLineStyle(lineStyle);
            flowView.SetLinkerLineStyle(linker, "LineStyle", html);
        }
        private void dplistFlowLinkerLineWidth_SelectedValueChanged(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            if (dplistFlowLinkerLineWidth.SelectedItem == null) return;
            string lineWidth = dplistFlowLinkerLineWidth.SelectedItem.Value;
            // Convert.ToInt32 throws FormatException for non-numeric text and returns 0 for a null
            // string, so each list value is expected to be a whole number such as "2".
            int width = Convert.ToInt32(lineWidth);
            flowView.SetLinkerLineStyle(linker, "LineWidth", width);
        }

        /// <summary>
        /// Reads the list from sender rather than a named field, so this handler serves whichever
        /// DropDownListView it is wired to; unlike the plus and minus buttons it applies no 6 to 60
        /// clamp.
        /// </summary>
        private void dplistFlowLinkerFontSize_SelectedValueChanged(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            DropDownListView dplist = sender as DropDownListView;
            if (dplist.SelectedItem == null) return;
            string value = dplist.SelectedItem.Value;
            int size = Convert.ToInt32(value);
            flowView.SetLinkerFontStyle(linker, "Size",size);
        }

        /// <summary>
        /// Passes the chosen item's value straight through as the linker's FontFamily.
        /// </summary>
        private void dplistFlowLinkerFontName_SelectedValueChanged(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            DropDownListView dplist = sender as DropDownListView;
            if (dplist.SelectedItem == null) return;
            string fontFamily = dplist.SelectedItem.Value;
            flowView.SetLinkerFontStyle(linker, "FontFamily", fontFamily);
        }

        /// <summary>
        /// Sets the linker's link type from the item value through SetLinkerLinkType, the one
        /// linker setting here that isn't written as a font or line style property.
        /// </summary>
        private void dplistFlowLinkerLinkType_SelectedValueChanged(object sender, EventArgs e)
        {
            LinkerBase linker = flowView.SelectedLinker;
            if (linker == null) return;
            DropDownListView dplist = sender as DropDownListView;
            if (dplist.SelectedItem == null) return;
            string linkType = dplist.SelectedItem.Value;
            flowView.SetLinkerLinkType(linker, linkType);
        }
        #endregion
    }
}
