/*
 * Converts style values between the forms used by the editor's lists and a web-style form:
 * line-style names, line widths, colours and "R,G,B" strings. It also derives lighter and darker
 * shades of a colour by moving each channel a fixed step toward 255 or 0. All members are static
 * helpers with no shared state.
 */
using System.Drawing;

namespace GalsaNo.Flow
{
    internal class FlowJsonConvert
    {
        #region 样式资源处理
        /// <summary>
        /// Lowercases the object-side name and renames dash to dashed. So Solid becomes solid, Dot
        /// becomes dot and DashDot becomes dashdot.
        /// </summary>
        public static string GetHtmlLineStyle(string style)
        {
            string ret = style.ToLower();
            if (ret == "dash") ret = "dashed";
            return ret;
        }

        /// <summary>
        /// Reverses GetHtmlLineStyle by exact lowercase match; any other input, including solid or
        /// a mixed-case name, falls back to Solid.
        /// </summary>
        public static string GetObjectLineStyle(string style)
        {
            string ret = "Solid";
            if (style == "dashed") ret = "Dash";
            if (style == "dot") ret = "Dot";
            if (style == "dashdot") ret = "DashDot";


            return ret;
        }

        /// <summary>
        /// Clamps negatives to 0 and sends 5 and anything above 6 to 6, so 7 becomes 6 and 3 stays
        /// 3.
        /// </summary>
        public static int GetObjectLineWidth(int width)
        {
            if (width < 0) return 0;
            if ((width > 6) || (width == 5)) return 6;
            return width;
        }

        /// <summary>
        /// 获取亮色彩
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Color GetLightColor(Color color)
        {
            // Moves each channel 60/255 of its remaining distance toward 255. For R=100 that gives
            // 100 + 155/255*60 ≈ 136.47, rounded to 136, while 255 stays 255.
            int increment = 60;
            int R = color.R;
            int G = color.G;
            int B = color.B;

            int intR = (int)(System.Math.Round(R + (((255 - R) * 1f / 255f) * increment)));
            if (intR > 255)
            {
                intR = 255;
            }
            int intG = (int)(System.Math.Round(G + (((255 - G) * 1f / 255f) * increment)));
            if (intG > 255)
            {
                intG = 255;
            }

            int intB = (int)(System.Math.Round(B + (((255 - B) * 1f / 255f) * increment)));
            if (intB > 255)
            {
                intB = 255;
            }
            // The three-argument FromArgb returns a fully opaque colour, so any alpha in the input
            // is dropped.
            return Color.FromArgb(intR, intG, intB);
        }

        /// <summary>
        /// 获取深色
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Color GetDarkerColor(Color color)
        {
            // Moves each channel 60/255 of its own value toward 0. For G=200 that gives 200 -
            // 200/255*60 ≈ 152.94, rounded to 153, while 0 stays 0.
            int increment = 60;
            int R = color.R;
            int G = color.G;
            int B = color.B;

            int intR = (int)(System.Math.Round(R - (R * 1f / 255f * increment)));
            if (intR < 0)
            {
                intR = 0;
            }

            int intG = (int)(System.Math.Round(G - (G * 1f / 255f * increment)));
            if (intG < 0)
            {
                intG = 0;
            }

            int intB = (int)(System.Math.Round(B - (B * 1f / 255f * increment)));
            if (intB < 0)
            {
                intB = 0;
            }

            return Color.FromArgb(intR, intG, intB);
        }

        /// <summary>
        /// 获取颜色
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Color GetHtmlColor(string color)
        {
            // White is returned whenever the string matches no known form or does not split into
            // exactly three parts.
            Color ret = Color.White;
            //#FFEFC9
            if (color.IndexOf("#") >= 0)
            {
                // Any string containing # is handed to ColorTranslator.FromHtml, for example
                // #FFEFC9.
                ret = System.Drawing.ColorTranslator.FromHtml(color);
            }
            else
            {
                if (color.IndexOf("rgb") >= 0)//rgb(111, 123, 133)
                {
                    // Drops the four characters "rgb(" and then the closing bracket, leaving "111,
                    // 123, 133". int.Parse accepts the spaces around each part.
                    color = color.Substring(4);
                    color = color.Substring(0, color.Length - 1);
                    string[] list = color.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                    if (list.Length == 3)
                    {
                        ret = Color.FromArgb(int.Parse(list[0]), int.Parse(list[1]), int.Parse(list[2]));
                    }
                }
                else if (color.IndexOf(",") > 0)//111, 123, 133
                {
                    // Reads the plain "R,G,B" form, which is what GetColorStr writes.
                    string[] list = color.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                    if (list.Length == 3)
                    {                        
                        int r = int.Parse(list[0]);
                        int g = int.Parse(list[1]);
                        int b = int.Parse(list[2]);
                        // Negative channels are raised to 0 here; the rgb( branch above has no
                        // such step.
                        if(r < 0)
                        {
                            r = 0;
                        }
                        if(g < 0)
                        {
                            g = 0;
                        }
                        if(b < 0)
                        {
                            b = 0;
                        }
                        ret = Color.FromArgb(r,g,b);
                    }
                }
            }


            return ret;
        }

        public static string GetColorStr(Color c)
        {
            // Writes the channels as "R,G,B" with no spaces and no alpha, for example
            // "255,239,201".
            return c.R + "," + c.G + "," + c.B;
        }


        #endregion
    }
}
