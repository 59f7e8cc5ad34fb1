/*
 * Turns flowchart shapes into definition text, and the text is a JavaScript assignment to a
 * variable named definition, not bare JSON. SaveFlowElement builds a root object with a fixed page
 * block, an optional theme, optional map data and an elements object keyed by shape Id.
 * SaveFlowSchema builds a category plus an array of shapes. Both send a shape to CreateLinker when
 * its Name is "linker" and to CreateElement otherwise. Most nested parts are flattened by
 * CreateJsonObject, which reflects over properties, skips unset values and rescales font sizes
 * through GetHtmlFontPt according to the flag given to the constructor. SaveFileContent writes the
 * finished text to disk as UTF-8.
 */
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System;
using System.Reflection;
using System.Drawing;
using Newtonsoft.Json.Converters;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Core.Attribute;
using EvraroFlow.Map.Core.CustomRule;
using EvraroFlow.Map.Core.CustomProperty;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EvraroFlow.Map.Theme;
using EvraroFlow.Map.Core.Schema;
using System.IO;

namespace GalsaNo.Flow
{
    /// <summary>
    /// 将流程图图素输出成json定义文本
    /// </summary>
    public class OutputFlowElement
    {
        /// <summary>
        /// 闸门,输出字符串中是否使用FontPoint作为单位
        /// </summary>
        private bool fontPtSize = true;
        
        /// <summary>
        /// The flag is the only state the instance keeps. GetHtmlFontPt reads it for every font
        /// size, and SaveFlowElement copies it into the page block, so one instance gives the same
        /// unit throughout its output.
        /// </summary>
        public OutputFlowElement(bool bzFontPt)
        {
            fontPtSize = bzFontPt;
        }

        #region
        /// <summary>
        /// 保存流程图数据
        /// </summary>
        public string SaveFlowElement(List<ShapeBase> orderShapeList, FlowTheme theme,FlowData mapData, Color backColor, string flowName, string description)
        {
            //创建文本对象
            JObject objRoot = new JObject();

            //页面属性
            JObject pageShape = new JObject();
            // The flag is written out with the page so a reader of the text can tell whether font
            // sizes are the original values or the rescaled whole numbers from GetHtmlFontPt.
            pageShape["fontPtSize"] = fontPtSize;
            pageShape["flowName"] = flowName;
            pageShape["flowDescription"] = description;
            // Grid, orientation, size and padding are constants, whatever shapes or theme are
            // passed in.
            pageShape["showGrid"] = true;
            pageShape["gridSize"] = 15;
            pageShape["orientation"] = "portrait";
            // Any other color becomes an "R,G,B" string from GetColorStr, so its alpha channel is
            // lost.
            pageShape["backgroundColor"] = backColor == Color.Transparent ? "transparent" : GetColorStr(backColor);
            pageShape["height"] = 1500;
            pageShape["width"] = 1250;
            pageShape["padding"] = 20;
            objRoot["page"] = pageShape;

            // A null theme or null map data leaves its key out of the root object, rather than
            // writing a null value.
            if (theme != null)
            {
                objRoot["theme"] = CreateTheme(theme);
            }
            if (mapData != null)
            {
                objRoot["mapData"] = CreateMapData(mapData);
            }
            
            //元素列表
            JObject elementsShapes = new JObject();
            // Shapes are written in list order. The indexer assignment below means a later shape
            // with an Id already seen replaces the earlier one's value in the elements object.
            for (int i = 0; i < orderShapeList.Count; i++)
            {
                ShapeBase elementBase = orderShapeList[i];
                JObject jsonObj = null;
                // The Name alone picks the branch. A shape named "linker" that is not a
                // LinkerBase, or any other shape that is not an ElementBase, yields null and is
                // left out without an error.
                if (elementBase.Name == "linker")
                {
                    LinkerBase linkerBase = elementBase as LinkerBase;
                    if (linkerBase != null) jsonObj = CreateLinker(linkerBase);
                }
                else
                {
                    ElementBase ele = elementBase as ElementBase;
                    if (ele != null) jsonObj = CreateElement(ele);
                }
                if (jsonObj != null)
                {
                    elementsShapes[elementBase.Id] = jsonObj;
                }
            }
            objRoot["elements"] = elementsShapes;

            // A consumer that wants plain JSON must strip this prefix and the trailing semicolon
            // first.
            return "var definition = " + objRoot.ToString() + ";";
        }

        /// <summary>
        /// 生成图素Schema,外部应用通过此定义来在画布上创建图素。
        /// </summary>
        /// <param name="schemaCategory"></param>
        /// <returns></returns>
        public string SaveFlowSchema(SchmeaCategory schemaCategory)
        {
            // The category's name and text go under addCategory, and its shapes go under addShape.
            JObject root = new JObject();
            JObject schemaInfo = new JObject();
            schemaInfo["name"] = schemaCategory.Name;
            schemaInfo["text"] = schemaCategory.Text;
            root["addCategory"] = schemaInfo;

            JArray shapeList = new JArray();
            // This uses the same dispatch as SaveFlowElement. Shapes go into an array instead of
            // an Id-keyed object, so a duplicate Id keeps both entries and list order is kept
            // exactly.
            for (int i = 0; i < schemaCategory.ElementShapes.Count; i++)
            {
                ShapeBase elementBase = schemaCategory.ElementShapes[i];
                JObject jsonObj = null;
                if (elementBase.Name == "linker")
                {
                    LinkerBase linkerBase = elementBase as LinkerBase;
                    if (linkerBase != null) jsonObj = CreateLinker(linkerBase);
                }
                else
                {
                    ElementBase ele = elementBase as ElementBase;
                    if (ele != null) jsonObj = CreateElement(ele);
                }
                if (jsonObj != null)
                {
                    shapeList.Add(jsonObj);
                }
            }
            root["addShape"] = shapeList;

            return "var definition = " + root.ToString() + ";";
        }

        /// <summary>
        /// 创建样式节点
        /// </summary>
        /// <returns></returns>
        private JObject CreateTheme(EvraroFlow.Map.Theme.FlowTheme theme)
        {
            // The shape and linker style objects are always written, and they stay empty when the
            // theme has none of the matching styles set.
            JObject themeObj = new JObject();
            themeObj["name"] = theme.Name;

            JObject shapeStyle = new JObject();
            if (theme.ElementFontStyle != null) shapeStyle["fontStyle"] = CreateJsonObject(theme.ElementFontStyle);
            if (theme.ElementFillStyle != null) shapeStyle["fillStyle"] = CreateJsonObject(theme.ElementFillStyle);
            if (theme.ElementLineStyle != null) shapeStyle["lineStyle"] = CreateJsonObject(theme.ElementLineStyle);

            JObject linkerStyle = new JObject();
            if (theme.LinkerFontStyle != null) linkerStyle["fontStyle"] = CreateJsonObject(theme.LinkerFontStyle);
            if (theme.LinkerLineStyle != null) linkerStyle["lineStyle"] = CreateJsonObject(theme.LinkerLineStyle);

            themeObj["shape"] = shapeStyle;
            themeObj["linker"] = linkerStyle;

            return themeObj;
        }
        private JObject CreateMapData(EvraroFlow.Map.Theme.FlowData data)
        {
            JObject dataObj = new JObject();
            // Custom properties and rulers are written only when their lists are non-null and
            // non-empty, so an empty list leaves its key out.
            dataObj["applyRulerGroup"] = data.ApplyRulerGroup;

            if (data.CustomPropertys != null && data.CustomPropertys.Count > 0)
            {
                var properysArray = new JArray();
                foreach (CustomPropertyInfo item in data.CustomPropertys)
                {
                    var contentObj = new JObject();
                    contentObj["name"] = item.Name;
                    contentObj["readOnly"] = item.ReadOnly;
                    contentObj["hidden"] = item.Hidden;
                    contentObj["formulaRegular"] = item.FormulaRegular;
                    // When GetValue returns null, propertyValue is left out. Any other value is
                    // written as its ToString text.
                    var value = item.GetValue();
                    if (value != null) contentObj["propertyValue"] = value.ToString();

                    // PropertyFormat is read without a null check here and again in
                    // CreateJsonObject, so every property passed in must have it set.
                    contentObj["propertyType"] = item.PropertyFormat.PropertyType.ToString();
                    contentObj["propertyFormat"] = CreateJsonObject(item.PropertyFormat);
                    properysArray.Add(contentObj);
                }
                dataObj["customPropertys"] = properysArray;
            }

            if (data.CustomRulers != null && data.CustomRulers.Count > 0)
            {
                JArray rulersArray = new JArray();
                foreach (ShapeCustomRuler item in data.CustomRulers)
                {
                    // A ruler is flattened property by property through CreateJsonObject, so its
                    // unset numeric fields (-1) do not appear.
                    JObject contentObj = CreateJsonObject(item);
                    rulersArray.Add(contentObj);
                }
                dataObj["customRulers"] = rulersArray;
            }

            return dataObj;
        }
        /// <summary>
        /// 创建图形节点
        /// </summary>
        /// <param name="elementBase"></param>
        /// <returns></returns>
        private JObject CreateElement(EvraroFlow.Map.Core.ElementBase elementBase)
        {
            // Plain fields are copied straight across, while nested structures go through
            // CreateJsonObject or the loops below.
            JObject elementObj = new JObject();
            elementObj["name"] = elementBase.Name;
            elementObj["id"] = elementBase.Id;
            elementObj["title"] = elementBase.Title;
            elementObj["category"] = elementBase.Category;
            elementObj["content"] = elementBase.Content;
            elementObj["contentHash"] = elementBase.ContentHash;
            elementObj["locked"] = elementBase.Locked;
            elementObj["togglered"] = elementBase.Togglered;
            elementObj["togglerId"] = elementBase.TogglerId;
            elementObj["tags"] = elementBase.Tags;
            elementObj["groupID"] = elementBase.GroupID;
            if (elementBase.BoxInfo != null) elementObj["boxInfo"] = CreateJsonObject(elementBase.BoxInfo);
            // ShortLinkInfo only needs to be non-null, so an empty list still writes an empty
            // array. Custom properties and rulers below also require at least one item.
            if (elementBase.ShortLinkInfo != null)
            {
                JArray array = new JArray();
                foreach (ElementBoxInfo item in elementBase.ShortLinkInfo)
                {
                    JObject contentObj = CreateJsonObject(item);
                    array.Add(contentObj);
                }
                elementObj["shortLinkInfo"] = array;
            }

            if (elementBase.CustomPropertys != null && elementBase.CustomPropertys.Count > 0)
            {
                var properysArray = new JArray();
                foreach (CustomPropertyInfo item in elementBase.CustomPropertys)
                {
                    var contentObj = new JObject();
                    contentObj["name"] = item.Name;
                    contentObj["readOnly"] = item.ReadOnly;
                    contentObj["hidden"] = item.Hidden;
                    contentObj["formulaRegular"] = item.FormulaRegular;
                    var value = item.GetValue();
                    if (value != null) contentObj["propertyValue"] = value.ToString();

                    contentObj["propertyType"] = item.PropertyFormat.PropertyType.ToString();
                    contentObj["propertyFormat"] = CreateJsonObject(item.PropertyFormat);
                    properysArray.Add(contentObj);
                }
                elementObj["customPropertys"] = properysArray;
            }
            if (elementBase.CustomRulers != null && elementBase.CustomRulers.Count > 0)
            {
                JArray rulersArray = new JArray();
                foreach (ShapeCustomRuler item in elementBase.CustomRulers)
                {
                    JObject contentObj = CreateJsonObject(item);
                    rulersArray.Add(contentObj);
                }
                elementObj["customRulers"] = rulersArray;
            }

            // textBlock, path, anchors and resizeDir are always written, and they become empty
            // arrays when the source is null. drawIcon is left out entirely when null.
            JArray textArray = new JArray();
            if (elementBase.TextBlock != null)
            {
                foreach (ElementTextBlock item in elementBase.TextBlock)
                {
                    JObject contentObj = new JObject();
                    contentObj["text"] = item.Text;
                    // Each text block must have a Position, because CreateJsonObject reads the
                    // object's type with no null check.
                    contentObj["position"] = CreateJsonObject(item.Position);
                    if (item.FontStyle != null) contentObj["fontStyle"] = CreateJsonObject(item.FontStyle);
                    textArray.Add(contentObj);
                }
            }
            elementObj["textBlock"] = textArray;

            // Props is passed on without a null check, unlike in CreateLinker, so every element
            // must have it set.
            elementObj["props"] = CreateJsonObject(elementBase.Props);

            if (elementBase.FontStyle != null) elementObj["fontStyle"] = CreateJsonObject(elementBase.FontStyle);
            if (elementBase.LineStyle != null) elementObj["lineStyle"] = CreateJsonObject(elementBase.LineStyle);
            if (elementBase.FillStyle != null) elementObj["fillStyle"] = CreateJsonObject(elementBase.FillStyle);
            if (elementBase.ShapeStyle != null) elementObj["shapeStyle"] = CreateJsonObject(elementBase.ShapeStyle);


            // Each path entry adds one object, which may be empty when it has no actions and no
            // styles, so positions in the array match the source list.
            JArray pathArray = new JArray();
            if (elementBase.Path != null)
            {
                foreach (ElementPath pathItem in elementBase.Path)
                {
                    JObject contentObj = new JObject();
                    if (pathItem.Actions != null && pathItem.Actions.Count > 0)
                    {
                        JArray actionArray = new JArray();
                        foreach (ElementPathAction action in pathItem.Actions)
                        {
                            JObject actionObj = CreateJsonObject(action);
                            actionArray.Add(actionObj);
                        }
                        contentObj["actions"] = actionArray;
                    }
                    if (pathItem.LineStyle != null)
                    {
                        contentObj["lineStyle"] = CreateJsonObject(pathItem.LineStyle);
                    }
                    if (pathItem.FillStyle != null)
                    {
                        contentObj["fillStyle"] = CreateJsonObject(pathItem.FillStyle);
                    }
                    pathArray.Add(contentObj);
                }
            }
            elementObj["path"] = pathArray;
            // Icon paths use the same structure as the shape path: optional actions plus optional
            // line and fill styles per entry.
            if (elementBase.DrawIcon != null)
            {
                JArray iconArray = new JArray();
                foreach (ElementPath pathItem in elementBase.DrawIcon)
                {
                    JObject contentObj = new JObject();
                    if (pathItem.Actions != null && pathItem.Actions.Count > 0)
                    {
                        JArray actionArray = new JArray();
                        foreach (ElementPathAction action in pathItem.Actions)
                        {
                            JObject actionObj = CreateJsonObject(action);
                            actionArray.Add(actionObj);
                        }
                        contentObj["actions"] = actionArray;
                    }
                    if (pathItem.LineStyle != null)
                    {
                        contentObj["lineStyle"] = CreateJsonObject(pathItem.LineStyle);
                    }
                    if (pathItem.FillStyle != null)
                    {
                        contentObj["fillStyle"] = CreateJsonObject(pathItem.FillStyle);
                    }
                    iconArray.Add(contentObj);
                }
                elementObj["drawIcon"] = iconArray;
            }


            // Each anchor is flattened by reflection, so its coordinate names come from the
            // anchor's property names with the first letter lowercased.
            JArray anchorArray = new JArray();
            if (elementBase.Anchors != null)
            {
                foreach (ElementAnchor item in elementBase.Anchors)
                {
                    JObject pointObj = CreateJsonObject(item);
                    anchorArray.Add(pointObj);
                }
            }
            elementObj["anchors"] = anchorArray;

            JArray resizeArray = new JArray();
            if (elementBase.ResizeDir != null)
            {
                // Resize directions are copied as plain strings, in their original order.
                foreach (string item in elementBase.ResizeDir)
                {
                    resizeArray.Add(item);
                }
            }
            elementObj["resizeDir"] = resizeArray;

            return elementObj;
        }

        /// <summary>
        /// 创建连接线图形
        /// </summary>
        /// <param name="linkerBase"></param>
        /// <returns></returns>
        private JObject CreateLinker(EvraroFlow.Map.Core.LinkerBase linkerBase)
        {
            // A linker carries no text blocks, anchors or custom properties. It has endpoints,
            // bend points, rulers and styles.
            JObject linkerObj = new JObject();
            linkerObj["name"] = linkerBase.Name;
            linkerObj["id"] = linkerBase.Id;
            linkerObj["linkerType"] = linkerBase.LinkerType;
            linkerObj["text"] = linkerBase.Text;
            linkerObj["locked"] = linkerBase.Locked;
            linkerObj["togglered"] = linkerBase.Togglered;
            linkerObj["togglerId"] = linkerBase.TogglerId;
            linkerObj["tags"] = linkerBase.Tags;
            linkerObj["groupID"] = linkerBase.GroupID;

            // An endpoint that is null is left out, so a linker may appear with only one end or
            // none.
            if (linkerBase.To != null)
            {
                linkerObj["to"] = CreateJsonObject(linkerBase.To);
            }
            if (linkerBase.From != null)
            {
                linkerObj["from"] = CreateJsonObject(linkerBase.From);
            }
            JArray pathArray = new JArray();
            // points is always written, and it is an empty array when the linker has no point
            // list.
            if (linkerBase.Points != null)
            {
                foreach (LinkerPoint item in linkerBase.Points)
                {
                    JObject contentObj = CreateJsonObject(item);
                    pathArray.Add(contentObj);
                }
            }
            linkerObj["points"] = pathArray;
            if (linkerBase.CustomRulers != null && linkerBase.CustomRulers.Count > 0)
            {
                JArray rulersArray = new JArray();
                foreach (ShapeCustomRuler item in linkerBase.CustomRulers)
                {
                    JObject contentObj = CreateJsonObject(item);
                    rulersArray.Add(contentObj);
                }
                linkerObj["customRulers"] = rulersArray;
            }

            // Props and the two styles are each written only when set, in contrast to
            // CreateElement, which always writes props.
            if (linkerBase.Props != null) linkerObj["props"] = CreateJsonObject(linkerBase.Props);
            if (linkerBase.LineStyle != null) linkerObj["lineStyle"] = CreateJsonObject(linkerBase.LineStyle);
            if (linkerBase.FontStyle != null) linkerObj["fontStyle"] = CreateJsonObject(linkerBase.FontStyle);

            return linkerObj;
        }

        /// <summary>
        /// 从对象的属性创建JSON对象
        /// </summary>
        /// <param name="ob"></param>
        /// <returns></returns>
        private JObject CreateJsonObject(object ob)
        {
            // The walk covers the public properties returned by GetProperties. A property is
            // skipped when GetPropertyValue gives an empty string, which happens for a null
            // reference or an int, Int16 or float equal to -1.
            JObject propertyObj = new JObject();

            Type type = ob.GetType();
            PropertyInfo[] propertys = type.GetProperties();
            foreach (PropertyInfo pi in propertys)
            {
                string proValue = GetPropertyValue(pi, ob);
                if (proValue == "")
                {
                    continue;
                }
                string propertyName = pi.Name;
                if (propertyName.Length > 0)
                {
                    // The first letter is lowercased to make the JSON key, so a property named
                    // LineWidth is written as lineWidth.
                    propertyName = propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1);
                }
                if (pi != null)
                {
                    if (pi.PropertyType == typeof(Color))
                    {
                        Color obj = (Color)pi.GetValue(ob, null);
                        // A color is stored as its signed ARGB integer in text, so opaque red,
                        // 0xFFFF0000, is written as "-65536".
                        propertyObj[propertyName] = obj.ToArgb().ToString();
                    }
                    else if (pi.PropertyType == typeof(Font))
                    {
                        Font obj = (Font)pi.GetValue(ob, null);
                        // A font is packed as name, size and three 1/0 flags for bold, italic and
                        // underline. A 9-point bold Arial becomes "Arial,9,1,0,0".
                        propertyObj[propertyName] = string.Format("{0},{1},{2},{3},{4}", obj.Name, obj.Size.ToString(), (obj.Bold ? "1" : "0"), (obj.Italic ? "1" : "0"), (obj.Underline ? "1" : "0"));
                    }
                    else if (pi.PropertyType == typeof(List<string>))
                    {
                        List<string> obj = (List<string>)pi.GetValue(ob, null);
                        // A string list is written as one comma-joined string, so an item that
                        // contains a comma cannot be told apart on reading.
                        propertyObj[propertyName] = string.Join(",",obj);
                    }
                    else if (pi.PropertyType == typeof(bool) || pi.PropertyType == typeof(bool))
                    {
                        // A bool is written as the number 1 or 0, not as a JSON true or false.
                        bool obj = (pi.GetValue(ob, null) != null ? bool.Parse(pi.GetValue(ob, null).ToString()) : false);
                        propertyObj[propertyName] = obj ? 1 : 0;
                    }
                    else if (pi.PropertyType == typeof(int) || pi.PropertyType == typeof(Int16))
                    {
                        // The value is converted to text and parsed back, and -1 is treated as
                        // "not set" and left out.
                        string proValues = pi.GetValue(ob, null) == null ? "-1" : pi.GetValue(ob, null).ToString();
                        var result = int.Parse(proValues);
                        if (result == -1) continue;
                        propertyObj[propertyName] = result;
                    }
                    else if (pi.PropertyType == typeof(float))
                    {
                        string proValues = pi.GetValue(ob, null) == null ? "-1" : pi.GetValue(ob, null).ToString();
                        var result = float.Parse(proValues);
                        if (result == -1) continue;
                        propertyObj[propertyName] = result;
                    }
                    else
                    {
                        // Any other type is written as its ToString text. A null value never
                        // reaches here, because GetPropertyValue already returned an empty string
                        // for it.
                        propertyObj[propertyName] = (pi.GetValue(ob, null) != null ? pi.GetValue(ob, null).ToString() : "");
                    }
                    // Any type whose name contains FontStyle has its size property re-read from
                    // the value just stored and passed through GetHtmlFontPt. This is the only
                    // place where font sizes are rescaled.
                    if (type.Name.Contains("FontStyle") && propertyName == "size")
                    {
                        if (propertyObj[propertyName] != null && propertyObj[propertyName].ToString() != "")
                        {
                            float s1 = float.Parse(propertyObj[propertyName].ToString());
                            s1=GetHtmlFontPt(s1);
                            propertyObj[propertyName] = s1;
                        }
                    }
                }
            }

            return propertyObj;
        }
        /// <summary>
        /// Gives the text form of a property and serves CreateJsonObject as a filter, where an
        /// empty result means "leave out". A Font or List&lt;string&gt; property must be non-null,
        /// since those branches read members of the value without a check.
        /// </summary>
        public string GetPropertyValue(PropertyInfo propertyInfo, object ob)
        {
            string retValue = "";
            if (propertyInfo != null)
            {
                if (propertyInfo.PropertyType == typeof(Color))
                {
                    retValue = ((Color)propertyInfo.GetValue(ob, null)).ToArgb().ToString();
                }
                else if (propertyInfo.PropertyType == typeof(Font))
                {
                    Font obj = (Font)propertyInfo.GetValue(ob, null);
                    retValue = string.Format("{0},{1},{2},{3},{4}", obj.Name, obj.Size.ToString(), (obj.Bold ? "1" : "0"), (obj.Italic ? "1" : "0"), (obj.Underline ? "1" : "0"));
                }
                else if (propertyInfo.PropertyType == typeof(List<string>))
                {
                    List<string> obj = (List<string>)propertyInfo.GetValue(ob, null);
                    retValue = string.Join(",", obj);
                }
                else if (propertyInfo.PropertyType == typeof(int) || propertyInfo.PropertyType == typeof(Int16))
                {
                    retValue = (propertyInfo.GetValue(ob, null) == null ? "" : propertyInfo.GetValue(ob, null).ToString());
                    // The int text is parsed back so that -1 can be turned into an empty string,
                    // which marks the property as unset.
                    int result = int.Parse(retValue);
                    if (result == -1) retValue = "";
                }
                else if (propertyInfo.PropertyType == typeof(float))
                {
                    retValue = (propertyInfo.GetValue(ob, null) == null ? "" : propertyInfo.GetValue(ob, null).ToString());
                    // A float of exactly -1 is treated as unset. Any other value, including 0, is
                    // kept.
                    float result = float.Parse(retValue);
                    if (result == -1) retValue = "";
                }
                else
                {
                    retValue = (propertyInfo.GetValue(ob, null) == null ? "" : propertyInfo.GetValue(ob, null).ToString());
                }
            }

            return retValue;
        }
        /// <summary>
        /// With the flag set, the size is returned unchanged. Otherwise it is scaled by 4/3, the
        /// CSS ratio of pixels to points, and rounded to a whole number.
        /// </summary>
        public float GetHtmlFontPt(float size)
        {
            if (fontPtSize)
            {
                return size;
            }
            else
            {
                double temp = size * 4.0f / 3.0f;
                // Adding 0.4 before Math.Round, which rounds halves to even by default, moves most
                // values with a fraction above 0.1 upward. For example, 10 becomes 13.33, then
                // 13.73, then 14, while 9 becomes 12.0, then 12.4, then 12.
                return (int)Math.Round(temp + 0.4);
            }
        }
        private string GetColorStr(Color c)
        {
            // Gives decimal components with no alpha, so white becomes "255,255,255".
            return c.R + "," + c.G + "," + c.B;
        }
        #endregion

        #region 其他
        /// <summary>
        /// 保存文件内容
        /// </summary>
        /// <param name="fileName"></param>
        public void SaveFileContent(string fileName, string content)
        {
            string folder = Path.GetDirectoryName(fileName);
            // GetDirectoryName returns an empty string for a bare file name, which is written in
            // the current folder.
            if (folder != "" && !Directory.Exists(folder)) Directory.CreateDirectory(folder);

            // Encoding.UTF8.GetBytes adds no byte-order mark, so the file starts directly with the
            // text.
            byte[] bytes = Encoding.UTF8.GetBytes(content);
            // FileMode.Create truncates an existing file, so the previous content is replaced
            // completely.
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                file.Write(bytes, 0, bytes.Length);
                file.Close();
            }
        }
        #endregion
    }
}
