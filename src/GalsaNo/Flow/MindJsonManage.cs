/*
 * Converts objects to flat JSON objects and back by reflection over their public properties,
 * turning colors, fonts, string lists and booleans into plain strings or numbers. CreateJsonObject
 * writes camel-cased keys and leaves out empty text and -1 numbers. CreateObjectByJson maps each
 * key back to a Pascal-cased property on an existing instance and sets it. Omitted values are
 * simply absent from the JSON, so the instance passed in for reading keeps its own values for
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Drawing;
using System.Reflection;

namespace GalsaNo.Flow
{
    /// <summary>
    /// 从对象生成Json或从Json数据生成对象
    /// </summary>
    class MindJsonManage
    {
        /// <summary>
        /// 从对象生成Json
        /// </summary>
        /// <param name="ob"></param>
        /// <returns></returns>
        public static JObject CreateJsonObject(Object ob)
        {
            JObject jo = new JObject();
            Type oType = ob.GetType();
            PropertyInfo[] ps = oType.GetProperties();

            foreach (PropertyInfo p in ps)
            {
                // A property that is null or whose ToString is empty is skipped, so it never
                // appears in the output.
                string values = p.GetValue(ob, null) == null ? "" : p.GetValue(ob, null).ToString();
                if (values == "") continue;
                string pName = p.Name;
                // Lower-cases the first letter, so BackColor becomes backColor; CreateObjectByJson
                // reverses this.
                if (pName.Length > 0)
                { pName = pName.Substring(0, 1).ToLower() + pName.Substring(1); }
                if (p == null)
                { continue; }
                if (p.PropertyType == typeof(Color)) //颜色转换为整数
                {
                    Color c1 = (Color)p.GetValue(ob, null);
                    // Stored as the decimal text of the ARGB integer, so opaque white gives "-1",
                    // which the reader parses back with Convert.ToInt32.
                    jo[pName] = c1.ToArgb().ToString();
                }
                else if (p.PropertyType == typeof(Font)) //字体转换为字符串
                {
                    Font f = (Font)p.GetValue(ob, null);
                    // Five comma-separated fields: name, size with an invariant decimal point,
                    // then 1/0 flags for bold, italic and underline, e.g. "Arial,9.5,1,0,0".
                    jo[pName] = string.Format("{0},{1},{2},{3},{4}", f.Name, f.Size.ToString(System.Globalization.CultureInfo.InvariantCulture), (f.Bold ? "1" : "0"), (f.Italic ? "1" : "0"), (f.Underline ? "1" : "0"));
                }
                else if (p.PropertyType == typeof(List<string>)) //列表string
                {
                    List<string> strList = (List<string>)p.GetValue(ob, null);
                    // An empty list is written as "", which the reader ignores, leaving that
                    // property unchanged.
                    jo[pName] = string.Join(",", strList);
                }
                else if (p.PropertyType == typeof(Boolean) || p.PropertyType == typeof(bool)) //布尔类型转换为 1与0
                {
                    bool ret = (p.GetValue(ob, null) == null) ? false : Boolean.Parse(p.GetValue(ob, null).ToString());
                    // Written as the number 1 or 0; the reader treats only "1" as true.
                    jo[pName] = ret ? 1 : 0;
                }
                else if (p.PropertyType == typeof(int) || p.PropertyType == typeof(short)) //整数类型如果为 "-1"就不显示，不为-1才显示
                {
                    // A short also goes through int.Parse, since its text always fits; -1 marks an
                    // unset value and is left out.
                    string values1 = (p.GetValue(ob, null) == null) ? "-1" : p.GetValue(ob, null).ToString();
                    int val = int.Parse(values1);
                    if (val == -1)
                        continue;
                    jo[pName] = val;
                }
                else if (p.PropertyType == typeof(float)) //浮点类型如果为 "-1"就不显示，不为-1才显示
                {
                    // As with integers, a float of exactly -1 is treated as unset and omitted.
                    string values1 = (p.GetValue(ob, null) == null) ? "-1" : p.GetValue(ob, null).ToString();
                    float val = float.Parse(values1);
                    if (val == -1f)
                        continue;
                    jo[pName] = val;
                }
                else
                {
                    // Any other type is stored as its ToString text; the reader restores only
                    // string properties from such text.
                    jo[pName] = p.GetValue(ob, null) == null ? "" : p.GetValue(ob, null).ToString();
                }
            }
            return jo;
        }/// <summary>
        /// 从Json 创建对象
        /// </summary>
        /// <param name="json"></param>
        /// <param name="ob"></param>
        /// <returns></returns>
        public static object CreateObjectByJson(JObject json, object ob)
        {
            Type oType = ob.GetType();
            if (json.HasValues)
            {
                // For a JObject, Values() yields each top-level property's value and Path holds
                // its key; taking the text after the last dot keeps only the final segment.
                foreach (JToken item in json.Values())
                {

                    string pname = item.Path.Substring(item.Path.LastIndexOf(".") + 1);
                    string values = item.ToString();
                    // Upper-cases the first letter so the key matches the Pascal-cased property
                    // name.
                    pname = pname[0].ToString().ToUpper() + pname.Substring(1);
                    PropertyInfo p = oType.GetProperty(pname);
                    // Keys without a matching writable property are ignored.
                    if (p == null || !p.CanWrite)
                    {
                        continue;
                    }
                    if (p.PropertyType == typeof(Color))
                    {
                        Color c = Color.FromArgb(Convert.ToInt32(values));
                        p.SetValue(ob, c, null);
                    }
                    else if (p.PropertyType == typeof(System.Drawing.Font))
                    {
                        FontStyle fs = FontStyle.Regular;
                        string[] farry = values.Split(',');
                        // Needs at least four fields; the fifth, underline, is optional.
                        if (farry[2] == "1") fs |= FontStyle.Bold;
                        if (farry[3] == "1") fs |= FontStyle.Italic;
                        if ((farry.Length > 4) && farry[4] == "1") fs |= FontStyle.Underline;
                        Font f = new System.Drawing.Font(farry[0], float.Parse(farry[1], System.Globalization.CultureInfo.InvariantCulture), fs);
                        p.SetValue(ob, f, null);
                    }
                    else if (p.PropertyType == typeof(List<string>))
                    {
                        if (values.Length > 0)
                        {
                            // Blank entries are dropped, so "a,,b" gives [a, b].
                            List<string> StrList = values.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                            p.SetValue(ob, StrList, null);
                        }
                    }
                    else if (p.PropertyType == typeof(Boolean) || p.PropertyType == typeof(bool))
                    {
                        // Any text other than "1", including "true", gives false.
                        bool ret = (values == "1" ? true : false);
                        p.SetValue(ob, ret, null);
                    }
                    else if (p.PropertyType == typeof(int))
                    {
                        // values comes from JToken.ToString, so integer tokens arrive as plain
                        // digits.
                        p.SetValue(ob, Convert.ToInt32(values), null);
                    }
                    else if (p.PropertyType == typeof(Int16))
                    {
                        p.SetValue(ob, Convert.ToInt16(values), null);
                    }
                    else if (p.PropertyType == typeof(float))
                    {
                        // Convert.ToSingle parses with the current culture.
                        float fv = Convert.ToSingle(values);
                        p.SetValue(ob, fv, null);
                    }
                    else if (p.PropertyType == typeof(string))
                    {
                        p.SetValue(ob, values, null);
                    }
                }
            }
            // Returns the same instance that was passed in; properties of unsupported types are
            // left untouched.
            return ob;
        }
    }
}
