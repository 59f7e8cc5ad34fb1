/*
 * Fills CyreDor.DropDownListView controls with the fixed choices of a style editor: font sizes,
 * font names, layout modes, border and line widths, line styles, arrow heads, linker widths and
 * text positions. Each item carries a display Text and a Value string. The Value is the key other
 * code reads back, such as the line-style names that FlowJsonConvert converts. Most lists also set
 * an ImageIndex, so the icons attached to the control must be ordered to match. The Init methods
 * only append items, so a control that is filled again should first go through ClearDropDownList,
 * or its entries will repeat.
 */
using System;
using System.Windows.Forms;
using CyreDor;
using System.Drawing;

namespace GalsaNo.Flow
{
    /// <summary>
    /// 控件初始加载类
    /// </summary>
    public class ControlLoadManage
    {
        /// <summary>
        /// 初始字体大小
        /// </summary>
        /// <param name="dpList"></param>
        public void InitDropDownListFontSize(CyreDor.DropDownListView dpList)
        {
            // Point sizes, kept in ascending order so the list reads from small to large; each
            // number is stored as a string in both Text and Value.
            int[] fsize = { 6, 7, 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 36, 48, 60, 72, 84, 96 };
            foreach (int size in fsize)
            {
                dpList.Items.Add(new DropDownListItem { Text = size.ToString(), Value = size.ToString() });
            }

            // Sets the shown text to 12 after the items exist, so the control opens on a size that
            // is in the list.
            dpList.Text = "12";
        }

        /// <summary>
        /// 初始字体名称
        /// </summary>
        /// <param name="dpList"></param>
        public void InitDropDownListFontName(CyreDor.DropDownListView dpList)
        {
            // Font family names; Text and Value are the same string, so the selected Value can be
            // used directly as a family name.
            string[] strFonts = new string[] { "宋体", "新宋体", "黑体", "微软雅黑", "方正姚体", "华文琥珀", "Arial", "Thoma", "Times New Roman", "Verdana", "Lucida Console", "Impact", "Georgia" };
            foreach (string strFont in strFonts)
            {
                dpList.Items.Add(new DropDownListItem { Text = strFont, Value = strFont });
            }

            // Sets the default font shown in the control, using one of the names added above.
            dpList.Text = "微软雅黑";
        }

        /// <summary>
        /// 清理下拉列表
        /// </summary>
        /// <param name="dpList"></param>
        public void ClearDropDownList(CyreDor.DropDownListView dpList)
        {
            // Blanks the text, value and image of every item before the collection is emptied, so
            // no item removed from this control still holds its old strings or image.
            foreach (DropDownListItem dItem in dpList.Items)
            {
                dItem.Text = "";
                dItem.Value = "";
                dItem.Image = null;
            }
            // Detaches the icon list as well, so the next Init call can run on a control with no
            // items and no icons.
            dpList.SmallImageList = null;
            dpList.Items.Clear();
        }

        /// <summary>
        /// 菜单模式图标文本配置
        /// </summary>
        /// <param name="dpList"></param>
        public void InitDropDownListViewModel(CyreDor.DropDownListView dpList)
        {
            // Value holds a layout-mode name and Text the label shown to the user; ImageIndex runs
            // 0 to 7 in the same order as the items.
            dpList.Items.Add(new DropDownListItem { Text = "自动", Value = "Inherit", ImageIndex = 0 });
            dpList.Items.Add(new DropDownListItem { Text = "导图", Value = "ExpandTwoSides", ImageIndex = 1 });
            dpList.Items.Add(new DropDownListItem { Text = "树状图", Value = "TreeMap", ImageIndex = 2 });
            dpList.Items.Add(new DropDownListItem { Text = "组织结构图", Value = "Structure", ImageIndex = 3 });
            dpList.Items.Add(new DropDownListItem { Text = "矩阵图（行）", Value = "SpreadSheetRow", ImageIndex = 4 });
            dpList.Items.Add(new DropDownListItem { Text = "矩阵图（列）", Value = "SpreadSheetColumn", ImageIndex = 5 });
            dpList.Items.Add(new DropDownListItem { Text = "矩阵图（单向）", Value = "SpreadSheetSelf", ImageIndex = 6 });
            dpList.Items.Add(new DropDownListItem { Text = "矩阵图（双向）", Value = "SpreadSheetExpand", ImageIndex = 7 });
        }


        public void InitDropDownMenuViewModel(CyreDor.DropDownListView dpList)
        {
            // Adds the same eight layout entries, values and icon indexes as
            // InitDropDownListViewModel.
            dpList.Items.Add(new DropDownListItem { Text = "自动", Value = "Inherit", ImageIndex = 0 });
            dpList.Items.Add(new DropDownListItem { Text = "导图", Value = "ExpandTwoSides", ImageIndex = 1 });
            dpList.Items.Add(new DropDownListItem { Text = "树状图", Value = "TreeMap", ImageIndex = 2 });
            dpList.Items.Add(new DropDownListItem { Text = "组织结构图", Value = "Structure", ImageIndex = 3 });
            dpList.Items.Add(new DropDownListItem { Text = "矩阵图（行）", Value = "SpreadSheetRow", ImageIndex = 4 });
            dpList.Items.Add(new DropDownListItem { Text = "矩阵图（列）", Value = "SpreadSheetColumn", ImageIndex = 5 });
            dpList.Items.Add(new DropDownListItem { Text = "矩阵图（单向）", Value = "SpreadSheetSelf", ImageIndex = 6 });
            dpList.Items.Add(new DropDownListItem { Text = "矩阵图（双向）", Value = "SpreadSheetExpand", ImageIndex = 7 });
        }

        /// <summary>
        /// 边框宽度
        /// </summary>
        /// <param name="dpList"></param>
        public void InitDropDownListBorderWidth(CyreDor.DropDownListView dpList)
        {
            // The "none" entry comes first with value 0 but uses icon 5, while widths 1 to 5 use
            // icons 0 to 4. Here a value's list position and its icon index differ.
            dpList.Items.Add(new DropDownListItem { Text = "无", Value = "0", ImageIndex = 5 });
            dpList.Items.Add(new DropDownListItem { Text = "最细", Value = "1", ImageIndex = 0 });
            dpList.Items.Add(new DropDownListItem { Text = "细", Value = "2", ImageIndex = 1 });
            dpList.Items.Add(new DropDownListItem { Text = "中等", Value = "3", ImageIndex = 2 });
            dpList.Items.Add(new DropDownListItem { Text = "粗", Value = "4", ImageIndex = 3 });
            dpList.Items.Add(new DropDownListItem { Text = "最粗", Value = "5", ImageIndex = 4 });
        }

        /// <summary>
        /// 线条宽度
        /// </summary>
        /// <param name="dpList"></param>
        public void InitDropDownListLineWidth(CyreDor.DropDownListView dpList)
        {
            // Same widths 1 to 5 and icons 0 to 4 as the border list, without the "none" entry.
            dpList.Items.Add(new DropDownListItem { Text = "最细", Value = "1", ImageIndex = 0 });
            dpList.Items.Add(new DropDownListItem { Text = "细", Value = "2", ImageIndex = 1 });
            dpList.Items.Add(new DropDownListItem { Text = "中等", Value = "3", ImageIndex = 2 });
            dpList.Items.Add(new DropDownListItem { Text = "粗", Value = "4", ImageIndex = 3 });
            dpList.Items.Add(new DropDownListItem { Text = "最粗", Value = "5", ImageIndex = 4 });
        }


        /// <summary>
        /// 线条样式
        /// </summary>
        /// <param name="dpList"></param>
        public void InitDropDownListLineStyle(CyreDor.DropDownListView dpList)
        {
            // Values Solid, Dash, Dot and DashDot are the names FlowJsonConvert.GetObjectLineStyle
            // returns and GetHtmlLineStyle lowercases. For example, Dash becomes dashed and back
            // again.
            dpList.Items.Add(new DropDownListItem { Text = "实线", Value = "Solid", ImageIndex = 0 });
            dpList.Items.Add(new DropDownListItem { Text = "虚线", Value = "Dash", ImageIndex = 1 });
            dpList.Items.Add(new DropDownListItem { Text = "点线", Value = "Dot", ImageIndex = 1 });
            dpList.Items.Add(new DropDownListItem { Text = "点划线", Value = "DashDot", ImageIndex = 2 });
        }

        /// <summary>
        /// 箭头
        /// </summary>
        /// <param name="dpList"></param>
        public void InitDropDownListLineArrow(CyreDor.DropDownListView dpList)
        {
            // Text is a single space for every arrow, so only the icon tells the entries apart,
            // and Value holds the arrow-head name.
            dpList.Items.Add(new DropDownListItem { Text = " ", Value = "none", ImageIndex = 0 });
            dpList.Items.Add(new DropDownListItem { Text = " ", Value = "solidArrow", ImageIndex = 1 });
            dpList.Items.Add(new DropDownListItem { Text = " ", Value = "dashedArrow", ImageIndex = 2 });
            dpList.Items.Add(new DropDownListItem { Text = " ", Value = "normal", ImageIndex = 3 });
            dpList.Items.Add(new DropDownListItem { Text = " ", Value = "solidDiamond", ImageIndex = 4 });
            dpList.Items.Add(new DropDownListItem { Text = " ", Value = "dashedDiamond", ImageIndex = 5 });
            dpList.Items.Add(new DropDownListItem { Text = " ", Value = "solidCircle", ImageIndex = 6 });
            dpList.Items.Add(new DropDownListItem { Text = " ", Value = "dashedCircle", ImageIndex = 7 });
            dpList.Items.Add(new DropDownListItem { Text = " ", Value = "cross", ImageIndex = 8 });
        }

        /// <summary>
        /// 连接线条宽度
        /// </summary>
        /// <param name="dpList"></param>
        public void InitDropDownListLinkerWidth(CyreDor.DropDownListView dpList)
        {
            // The thickest linker entry stores 6 rather than 5, matching
            // FlowJsonConvert.GetObjectLineWidth, which maps 5 and anything above 6 to 6. The
            // "none" entry with value 0 is placed last here.
            dpList.Items.Add(new DropDownListItem { Text = "最细", Value = "1", ImageIndex = 0 });
            dpList.Items.Add(new DropDownListItem { Text = "细", Value = "2", ImageIndex = 1 });
            dpList.Items.Add(new DropDownListItem { Text = "中等", Value = "3", ImageIndex = 2 });
            dpList.Items.Add(new DropDownListItem { Text = "粗", Value = "4", ImageIndex = 3 });
            dpList.Items.Add(new DropDownListItem { Text = "最粗", Value = "6", ImageIndex = 4 });
            dpList.Items.Add(new DropDownListItem { Text = "无", Value = "0", ImageIndex = 5 });
        }


        /// <summary>
        /// 字符位置
        /// </summary>
        /// <param name="dpList"></param>
        public void InitDripDownListElementTextPosition(CyreDor.DropDownListView dpList)
        {
            // Position codes combine l, r, t, b and m for left, right, top, bottom and middle.
            // Items run left-top, top, right-top, middle, right, right-bottom, bottom,
            // left-bottom, left, and ImageIndex follows that order.
            dpList.Items.Add(new DropDownListItem { Text = "左上", Value = "lt", ImageIndex = 0 });
            dpList.Items.Add(new DropDownListItem { Text = "顶", Value = "t", ImageIndex = 1 });
            dpList.Items.Add(new DropDownListItem { Text = "右上", Value = "rt", ImageIndex = 2 });
            dpList.Items.Add(new DropDownListItem { Text = "居中", Value = "m", ImageIndex = 3 });
            dpList.Items.Add(new DropDownListItem { Text = "右", Value = "r", ImageIndex = 4 });
            dpList.Items.Add(new DropDownListItem { Text = "右下", Value = "rb", ImageIndex = 5 });
            dpList.Items.Add(new DropDownListItem { Text = "底", Value = "b", ImageIndex = 6 });
            dpList.Items.Add(new DropDownListItem { Text = "左下", Value = "lb", ImageIndex = 7 });
            dpList.Items.Add(new DropDownListItem { Text = "左", Value = "l", ImageIndex = 8 });

            // Sets the default shown text to the middle position added above.
            dpList.Text = "居中";
        }
    }
}
