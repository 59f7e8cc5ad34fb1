/*
 * Reads a diagram definition held in page or script text and turns it into the flow editor's model
 * objects. Each public Input method first cuts the JSON object out of the text with GetContent and
 * parses it with Newtonsoft.Json. It then hands the parts to private Create methods, which mostly
 * copy only the keys that are present onto new theme, map-data, element, linker, path, property
 * and ruler objects. Font sizes pass through GetHtmlFontPt, which depends on the fontPtSize flag
 * that each Input method sets before building anything, and on a pixel-to-point table filled on
 * first use. Smaller public helpers turn image ids into web or local paths and turn color text
 * into Color values.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Theme;
using EvraroFlow.Map.Core.Schema;
using EvraroFlow.Map.Core.Attribute;
using EvraroFlow.Map.Format;
using EvraroFlow.Map.Core.CustomProperty;
using EvraroFlow.Map.Core.CustomRule;
using EvraroFlow;
 
namespace GalsaNo.Flow
{
    /// <summary>
    /// Keeps state between calls in two instance fields. The public GetHtmlFontPt(float) therefore
    /// gives results that depend on which Input method last ran on the same instance.
    /// </summary>
    class InputFlowElement
    {
        /// <summary>
        /// When true, font sizes from the JSON are taken as points and returned unchanged by
        /// GetHtmlFontPt(float); when false they are treated as pixel sizes and converted. Each
        /// Input method resets it to false, and only InputElement can set it to true, from
        /// page.fontPtSize.
        /// </summary>
        private bool fontPtSize = false;
        /// <summary>
        /// Maps pixel-size texts such as "12px" to point sizes. It stays empty until the first
        /// GetHtmlFontPt(string) call fills it through InitDcSize.
        /// </summary>
        private Dictionary<string, float> dcSize = new Dictionary<string, float>();
        public InputFlowElement()
        {

        }

        /// <summary>
        /// Cuts the JSON object literal out of a page or script text and returns it, or returns ""
        /// when no brace or no closing "};" is found. The steps run in a fixed order: start at "var
        /// definition", move to the first brace, cut before a script tag, then end at the last
        /// "};", keeping the brace and dropping the semicolon. Example: x var definition = {"a":1};
        /// y gives {"a":1}, because the tail after "};" is dropped.
        /// </summary>
        private string GetContent(string content)
        {
            string jstr = "";
            int pos1 = content.IndexOf("var definition");
            if (pos1 >= 0)
            {
                // This value is only a fallback, because a brace found at a positive index
                // overwrites it in the next step.
                jstr = content.Substring(pos1);
            }

            // The search starts at "var definition" when there is one, so that a '{' of an earlier
            // style or script is passed over. Whenever a '{' sits past index 0, it replaces the
            // result of the previous step.
            int pos2 = content.IndexOf("{", Math.Max(pos1, 0));
            if (pos2 > 0)
            {
                jstr = content.Substring(pos2);
            }

            // The HTML-escaped form of an opening script tag is searched for first, and the
            // closing script tag only when that is absent. The cut is made only at a positive
            // index, so a match at position 0 leaves the text whole.
            int pos3 = jstr.IndexOf("&lt;script");
            if (pos3 < 0) 
            {
                pos3 = jstr.IndexOf("</script>");
            }
            if (pos3 > 0)
            {
                jstr = jstr.Substring(0, pos3);
            }

            // LastIndexOf picks the final "};" in what remains, so inner objects that close with
            // "}," or "}" keep their text. Substring(0, pos4 + 1) keeps the '}' and drops the ';';
            // in {"a":1}; the match is at 6, giving the seven characters {"a":1}.
            int pos4 = jstr.LastIndexOf("};");
            if (pos4>0)
            {
                jstr = jstr.Substring(0, pos4 + 1);
            }
            // This check runs after the cuts. Without an opening brace or a closing "};" the
            // caller gets "", which JObject.Parse rejects and every caller in this class swallows.
            if (pos2 < 0 || pos4 < 0) return "";

            // Order matters here: with the text a\\vb the first replacement gives ab, whereas
            // running the one-backslash replacement first would match the inner \v and leave a\b.
            if (jstr.IndexOf("\\\\v") >= 0)
            {
                jstr = jstr.Replace("\\\\v", "");
            }
            if (jstr.IndexOf("\\v") >= 0)
            {
                jstr = jstr.Replace("\\v", "");
            }

            return jstr;
        }

        /// <summary>
        /// Fills the caller's lists and ref values from one diagram text. The lists are appended to
        /// and not cleared, so items already in them stay. Each ref argument is overwritten only
        /// when its key exists and holds content; otherwise the caller's value is kept. Empty
        /// content returns at once, and text that does not parse leaves every argument unchanged.
        /// </summary>
        public void InputElement(string content, List<ElementBase> lstElement, List<LinkerBase> lstLinker,ref FlowTheme flowTheme,ref FlowData flowData,ref string backColor) 
        {
            if (content == "") return;

            string jstr = GetContent(content);

            // Starts as an empty object, so a failed parse below still leaves a value whose
            // HasValues is false and the whole body is skipped.
            JObject jobj = new JObject();
            try
            {
                jobj = JObject.Parse(jstr);
            }
            catch { }
           
            if (jobj.HasValues)
            {
                //获取所有的元素定义
                fontPtSize = false;
                // Read before the theme and the elements are built, because CreateTheme and
                // CreateElement convert font sizes through GetHtmlFontPt(float), which checks this
                // flag. GetHtmlBoolean accepts 1, 0, or true/false in any case, and throws on
                // other text.
                if (jobj["page"] != null && jobj["page"]["fontPtSize"] != null) 
                {
                    fontPtSize = GetHtmlBoolean(jobj["page"]["fontPtSize"].ToString()); //获取临时设置
                }
                
                if (jobj["theme"] != null)
                {
                    // The as cast gives null when theme is not an object, and the next check
                    // handles that. An empty object also leaves the caller's flowTheme untouched.
                    JObject theme = jobj["theme"] as JObject;
                    if (theme != null && theme.HasValues)
                    {
                        flowTheme = CreateTheme( theme);
                    } 
                }

                if (jobj["mapData"] != null)
                {
                    // Same guard as for theme: a missing, non-object or empty mapData keeps the
                    // caller's flowData.
                    JObject mapData = jobj["mapData"] as JObject;
                    if (mapData != null && mapData.HasValues)
                    {
                        flowData = CreateMapData(mapData);
                    }
                }

                // backColor is replaced only by a value containing a comma, such as 240,240,240,
                // which GetHtmlColor splits into three numbers. Other forms such as #fff leave the
                // caller's value as it was.
                if (jobj["page"] != null && jobj["page"]["backgroundColor"] != null)
                {
                    string c = jobj["page"]["backgroundColor"].ToString();
                    if (c.Contains(","))
                    {
                        backColor = c;
                    }
                }

                if (jobj["elements"] != null)
                {
                    JObject elements = jobj["elements"] as JObject;
                    if (elements != null)
                    {
                        if (elements.HasValues)
                        {
                            // Only the values of the elements object are walked, in property
                            // order, and non-object values are skipped. An entry named linker
                            // becomes a LinkerBase. Every other entry becomes an ElementBase
                            // carrying its name, or "" when name is absent.
                            foreach (JToken tk in elements.Values())
                            {
                                JObject tkObj = tk as JObject;
                                if (tkObj != null)
                                {
                                    string  name = "";
                                    if (tkObj["name"] != null)
                                    {
                                        name = tkObj["name"].ToString();  
                                    }

                                    if (name == "linker")
                                    {
                                        LinkerBase linker = CreateLinker(name,tkObj); 
                                        lstLinker.Add(linker);
                                    }
                                    else 
                                    {
                                        ElementBase element = CreateElement(name, tkObj);
                                        lstElement.Add(element);
                                    }
                                }
                            }
                        }
                    }
                }
            }            
        }


        /// <summary>
        /// Reads a shape-library text into a category. addCategory gives the name, text, group and
        /// index, and addShape is an array of shape definitions built by CreateElement. There is no
        /// early return for empty content: empty or unparsable text yields a category with no name
        /// and an empty shape list. Index text that is not an integer makes int.Parse throw, and
        /// that exception is not caught here.
        /// </summary>
        public SchmeaCategory InputSchema(string content)
        {
            string jstr = GetContent(content);
             
            JObject jobj = new JObject();
            try
            {
                jobj = JObject.Parse(jstr);
            }
            catch { }
            // Reset so that sizes in shape definitions are always treated as pixels and converted,
            // even if an earlier InputElement call on this instance set point mode.
            fontPtSize = false;
            SchmeaCategory category = new SchmeaCategory();
            category.ElementShapes = new List<ElementBase>();
            if (jobj.HasValues)
            {
                if (jobj["addCategory"] != null)
                {
                    // addCategory is expected to be an object. Each of its four keys is optional.
                    JObject addCategory = jobj["addCategory"] as JObject;
                    if (addCategory["name"] != null) category.Name = addCategory["name"].ToString();
                    if (addCategory["text"] != null) category.Text = addCategory["text"].ToString();
                    if (addCategory["group"] != null) category.Group = addCategory["group"].ToString();
                    if (addCategory["index"] != null) category.Index = int.Parse(addCategory["index"].ToString());
                }
                List<ElementBase> lstElement = new List<ElementBase>();
                // The list is attached before it is filled, so shapes added below appear in
                // category.ElementShapes. The list set a few lines earlier is replaced.
                category.ElementShapes = lstElement;
                if (jobj["addShape"] != null)
                {
                    JArray shapeObj = jobj["addShape"] as JArray;
                    if (shapeObj != null)
                    {
                        if (shapeObj.HasValues)
                        {
                            // Unlike InputElement, an entry named linker is also built with
                            // CreateElement here. Non-object entries are skipped.
                            foreach (JToken tk in shapeObj)
                            {
                                JObject tkObj = tk as JObject;
                                if (tkObj != null)
                                {
                                    string name = "";
                                    if (tkObj["name"] != null)
                                    {
                                        name = tkObj["name"].ToString();
                                    }
                                    ElementBase element = CreateElement(name, tkObj);
                                    lstElement.Add(element);
                                    
                                }
                            }
                        }
                    }
                }
            }
            return category;
        }
        /// <summary>
        /// Reads a standalone theme text. The whole parsed object is the theme, rather than a theme
        /// key inside it as in InputElement. Returns null for empty content, unparsable text or an
        /// empty object.
        /// </summary>
        public FlowTheme InputTheme(string content)
        {
            if (content == "") return null;

            string jstr = GetContent(content);

            JObject jobj = new JObject();
            try
            {
                jobj = JObject.Parse(jstr);
            }
            catch { }
            // Theme font sizes are always converted from pixels, because this method never reads
            // page.fontPtSize.
            fontPtSize = false;
            FlowTheme flowTheme = null;
            if (jobj.HasValues)
            {
                JObject theme = jobj;
                if (theme.HasValues)
                {
                    flowTheme = CreateTheme(theme);
                }
            }

            return flowTheme;
        }

        /// <summary>
        /// Builds a FlowTheme from the shape and linker sections. Each style object is created only
        /// when its key exists, so absent sections leave those FlowTheme properties as the
        /// constructor set them. Sections that are present must be JSON objects. Shape line styles
        /// carry color, style and width; linker line styles add begin and end arrow styles.
        /// </summary>
        private FlowTheme CreateTheme(JObject theme)
        {
            FlowTheme eleTheme = new FlowTheme();
            if (theme["name"] != null)
            {
                eleTheme.Name = theme["name"].ToString();
            }

            if (theme["shape"] != null)
            {
                // shape is expected to be an object. Each of its three style sections is optional
                // and independent of the others.
                JObject shape = theme["shape"] as JObject;

                if (shape["fontStyle"] != null) //字体样式
                {
                    JObject fontStyle = shape["fontStyle"] as JObject;
                    ElementFontStyle fStyle = new ElementFontStyle();
                    if (fontStyle["bold"] != null) fStyle.Bold = GetHtmlBoolean(fontStyle["bold"].ToString());
                    if (fontStyle["italic"] != null) fStyle.Italic = GetHtmlBoolean(fontStyle["italic"].ToString());
                    if (fontStyle["underline"] != null) fStyle.Underline = GetHtmlBoolean(fontStyle["underline"].ToString());
                    if (fontStyle["color"] != null) fStyle.Color = fontStyle["color"].ToString();
                    if (fontStyle["fontFamily"] != null) fStyle.FontFamily = fontStyle["fontFamily"].ToString();
                    // size is parsed to a float and passed to GetHtmlFontPt(float). With
                    // fontPtSize false, 16 becomes 12 through the table, and 30 becomes 22, which
                    // is 22.5 rounded half to even.
                    if (fontStyle["size"] != null) fStyle.Size = GetHtmlFontPt(float.Parse(fontStyle["size"].ToString()));
                    if (fontStyle["textAlign"] != null) fStyle.TextAlign = fontStyle["textAlign"].ToString();
                    if (fontStyle["orientation"] != null) fStyle.Orientation = fontStyle["orientation"].ToString();
                    if (fontStyle["vAlign"] != null) fStyle.VAlign = fontStyle["vAlign"].ToString();
                    eleTheme.ElementFontStyle = fStyle;
                }
                if (shape["fillStyle"] != null) //填充样式
                {
                    JObject fillStyle = shape["fillStyle"] as JObject;
                    ElementFillStyle fStyle = new ElementFillStyle();
                    if (fillStyle["fileId"] != null) fStyle.FileId = fillStyle["fileId"].ToString();
                    if (fillStyle["display"] != null) fStyle.Display = fillStyle["display"].ToString();
                    if (fillStyle["type"] != null) fStyle.Type = fillStyle["type"].ToString();
                    // alpha, radius and angle become floats, while the image offsets and sizes
                    // stay as strings exactly as the JSON text gives them.
                    if (fillStyle["alpha"] != null) fStyle.Alpha = float.Parse(fillStyle["alpha"].ToString());
                    if (fillStyle["radius"] != null) fStyle.Radius = float.Parse(fillStyle["radius"].ToString());
                    if (fillStyle["color"] != null) fStyle.Color = fillStyle["color"].ToString();
                    if (fillStyle["gradientType"] != null) fStyle.GradientType = fillStyle["gradientType"].ToString();
                    if (fillStyle["beginColor"] != null) fStyle.BeginColor = fillStyle["beginColor"].ToString();
                    if (fillStyle["endColor"] != null) fStyle.EndColor = fillStyle["endColor"].ToString();
                    if (fillStyle["angle"] != null) fStyle.Angle = float.Parse(fillStyle["angle"].ToString());
                    if (fillStyle["imageX"] != null) fStyle.ImageX = fillStyle["imageX"].ToString();
                    if (fillStyle["imageY"] != null) fStyle.ImageY = fillStyle["imageY"].ToString();
                    if (fillStyle["imageH"] != null) fStyle.ImageH = fillStyle["imageH"].ToString();
                    if (fillStyle["imageW"] != null) fStyle.ImageW = fillStyle["imageW"].ToString();
                    eleTheme.ElementFillStyle = fStyle;
                }
                if (shape["lineStyle"] != null) //线条样式
                {
                    JObject lineStyle = shape["lineStyle"] as JObject;
                    ElementLineStyle lStyle = new ElementLineStyle();
                    if (lineStyle["lineColor"] != null) lStyle.LineColor = lineStyle["lineColor"].ToString();
                    if (lineStyle["lineStyle"] != null) lStyle.LineStyle = lineStyle["lineStyle"].ToString();
                    // lineWidth goes through int.Parse, so a fractional width such as 1.5 throws a
                    // FormatException that reaches the caller.
                    if (lineStyle["lineWidth"] != null) lStyle.LineWidth = int.Parse(lineStyle["lineWidth"].ToString());
                    eleTheme.ElementLineStyle = lStyle;
                }
            }

            // The linker section fills the separate LinkerFontStyle and LinkerLineStyle slots, so
            // shapes and linkers are styled apart.
            if (theme["linker"] != null) //连线样式
            {
                JObject linker = theme["linker"] as JObject;
                if (linker["fontStyle"] != null) //字体样式
                {
                    JObject fontStyle = linker["fontStyle"] as JObject;
                    ElementFontStyle fStyle = new ElementFontStyle();
                    if (fontStyle["bold"] != null) fStyle.Bold = GetHtmlBoolean(fontStyle["bold"].ToString());
                    if (fontStyle["italic"] != null) fStyle.Italic = GetHtmlBoolean(fontStyle["italic"].ToString());
                    if (fontStyle["underline"] != null) fStyle.Underline = GetHtmlBoolean(fontStyle["underline"].ToString());
                    if (fontStyle["color"] != null) fStyle.Color = fontStyle["color"].ToString();
                    if (fontStyle["fontFamily"] != null) fStyle.FontFamily = fontStyle["fontFamily"].ToString();
                    if (fontStyle["size"] != null) fStyle.Size = GetHtmlFontPt(float.Parse(fontStyle["size"].ToString()));
                    if (fontStyle["textAlign"] != null) fStyle.TextAlign = fontStyle["textAlign"].ToString();
                    if (fontStyle["orientation"] != null) fStyle.Orientation = fontStyle["orientation"].ToString();
                    if (fontStyle["vAlign"] != null) fStyle.VAlign = fontStyle["vAlign"].ToString();
                    eleTheme.LinkerFontStyle = fStyle;
                }
                if (linker["lineStyle"] != null) //线条样式
                {
                    JObject lineStyle = linker["lineStyle"] as JObject;
                    ElementLineStyle lStyle = new ElementLineStyle();
                    // Arrow styles are read only for linkers, here and in CreateLinker. Shape line
                    // styles have none.
                    if (lineStyle["beginArrowStyle"] != null) lStyle.BeginArrowStyle = lineStyle["beginArrowStyle"].ToString();
                    if (lineStyle["endArrowStyle"] != null) lStyle.EndArrowStyle = lineStyle["endArrowStyle"].ToString();
                    if (lineStyle["lineColor"] != null) lStyle.LineColor = lineStyle["lineColor"].ToString();
                    if (lineStyle["lineStyle"] != null) lStyle.LineStyle = lineStyle["lineStyle"].ToString();
                    if (lineStyle["lineWidth"] != null) lStyle.LineWidth = int.Parse(lineStyle["lineWidth"].ToString());
                    eleTheme.LinkerLineStyle = lStyle;
                }
            }
            return eleTheme;
        }

        /// <summary>
        /// Copies the map-level rule group, custom properties and custom rules. A present
        /// customPropertys or customRulers key always gets a new list, even when its array is
        /// empty, so after the call an empty list and an absent key can be told apart. Both keys
        /// must hold arrays, and each item must be a JSON object, since foreach casts it to
        /// JObject.
        /// </summary>
        private FlowData CreateMapData(JObject mapData)
        {
            FlowData eleData = new FlowData();
            if (mapData["applyRulerGroup"] != null)
            {
                eleData.ApplyRulerGroup = mapData["applyRulerGroup"].ToString();
            }

            if (mapData["customPropertys"] != null)
            {
                eleData.CustomPropertys = new List<CustomPropertyInfo>();
                JArray customList = mapData["customPropertys"] as JArray;

                // The Count check only skips the loop; the empty list has already been assigned.
                if (customList.Count > 0)
                {
                    foreach (JObject propertyInfo in customList)
                    {
                        CustomPropertyInfo shapePropertyInfo = CreateCustomProperty(propertyInfo);
                        eleData.CustomPropertys.Add(shapePropertyInfo);
                    }
                }
            }

            if (mapData["customRulers"] != null)
            {
                eleData.CustomRulers = new List<ShapeCustomRuler>();
                JArray rulerList = mapData["customRulers"] as JArray;

                if (rulerList.Count > 0)
                {
                    foreach (JObject propertyInfo in rulerList)
                    {
                        ShapeCustomRuler ruler = CreateCustomRuler(propertyInfo);
                        eleData.CustomRulers.Add(ruler);
                    }
                }
            }

            return eleData;
        }


        /// <summary>
        /// Builds one shape from its JSON definition. Defaults come from
        /// ElementSchema.InitDefaultElement first, and each key present in the JSON then overwrites
        /// the matching part, so absent keys leave what that call set. Nested parts are each
        /// created only when their key exists: box info, text blocks, props, styles, paths, icons,
        /// anchors and resize handles. Errors parsing numbers or booleans are not caught and reach
        /// the caller.
        /// </summary>
        private ElementBase CreateElement(string name,JObject element) 
        {
            ElementBase shape = new ElementBase();
            ElementSchema.InitDefaultElement(shape);

            // The name comes from the caller rather than from the element JSON, so an entry
            // without a name gets "".
            shape.Name = name;
            if (element["id"] != null)
            {
                shape.Id = element["id"].ToString();
            }
            if (element["title"] != null)
            {
                shape.Title = element["title"].ToString();
            }
            if (element["category"] != null)
            {
                shape.Category = element["category"].ToString();
            }
            if (element["content"] != null)
            {
                shape.Content = element["content"].ToString();
            }
            if (element["contentHash"] != null)
            {
                shape.ContentHash = element["contentHash"].ToString();
            }

            if (element["locked"] != null)
            {
                shape.Locked = GetHtmlBoolean(element["locked"].ToString());
            }
            if (element["togglered"] != null)
            {
                shape.Togglered = GetHtmlBoolean(element["togglered"].ToString());
            }
            if (element["togglerId"] != null)
            {
                shape.TogglerId = element["togglerId"].ToString();
            }
            if (element["tags"] != null)
            {
                shape.Tags = element["tags"].ToString();
            }
            if (element["groupID"] != null)
            {
                shape.GroupID = element["groupID"].ToString();
            }

            // boxInfo is expected to be an object. Its four fields are optional strings.
            if (element["boxInfo"] != null)
            {
                JObject boxInfo = element["boxInfo"] as JObject;
                ElementBoxInfo info = new ElementBoxInfo();
                if (boxInfo["boxGUID"] != null) info.BoxGUID = boxInfo["boxGUID"].ToString();
                if (boxInfo["boxTag"] != null) info.BoxTag = boxInfo["boxTag"].ToString();
                if (boxInfo["boxText"] != null) info.BoxText = boxInfo["boxText"].ToString();
                if (boxInfo["boxType"] != null) info.BoxType = boxInfo["boxType"].ToString();
                shape.BoxInfo = info;
            }

            // Each shortLinkInfo entry carries the same four fields as boxInfo. A present but
            // empty array still leaves an empty list rather than null.
            if (element["shortLinkInfo"] != null)
            {
                shape.ShortLinkInfo = new List<ElementBoxInfo>();
                JArray shortLinkList = element["shortLinkInfo"] as JArray;

                if (shortLinkList.Count > 0)
                {
                    foreach (JObject boxInfo in shortLinkList)
                    {
                        ElementBoxInfo info = new ElementBoxInfo();
                        if (boxInfo["boxGUID"] != null) info.BoxGUID = boxInfo["boxGUID"].ToString();
                        if (boxInfo["boxTag"] != null) info.BoxTag = boxInfo["boxTag"].ToString();
                        if (boxInfo["boxText"] != null) info.BoxText = boxInfo["boxText"].ToString();
                        if (boxInfo["boxType"] != null) info.BoxType = boxInfo["boxType"].ToString();
                        shape.ShortLinkInfo.Add(info);
                    }                
                }
            }

            // Custom properties and rules use the same builders as the map level, so the required
            // fields of CreateCustomProperty apply here too.
            if (element["customPropertys"] != null)
            {
                shape.CustomPropertys = new List<CustomPropertyInfo>();
                JArray customList = element["customPropertys"] as JArray;

                if (customList.Count > 0)
                {
                    foreach (JObject propertyInfo in customList)
                    {
                        CustomPropertyInfo shapePropertyInfo = CreateCustomProperty( propertyInfo);
                        shape.CustomPropertys.Add(shapePropertyInfo);
                    }
                }
            }

            if (element["customRulers"] != null)
            {
                shape.CustomRulers = new List<ShapeCustomRuler>();
                JArray rulerList = element["customRulers"] as JArray;

                if (rulerList.Count > 0)
                {
                    foreach (JObject propertyInfo in rulerList)
                    {
                        ShapeCustomRuler ruler = CreateCustomRuler(propertyInfo);
                        shape.CustomRulers.Add(ruler);
                    }
                }
            }

            // Each text block needs a position object, because position is read without a null
            // check. An entry that lacks one throws a NullReferenceException.
            if (element["textBlock"] != null) 
            {
                shape.TextBlock = new List<ElementTextBlock>();
                JArray textBlockObj = element["textBlock"] as JArray;
                if (textBlockObj.Count > 0)
                {
                    foreach (JObject tObj in textBlockObj)
                    {
                        ElementTextBlock tBlock = new ElementTextBlock();
                        JObject position = tObj["position"] as JObject;
                        tBlock.Position = new ElementTextBlockPosition();
                        string  tBlockStr = "";
                        if (tObj["text"] != null) tBlockStr = tObj["text"].ToString();

                        // The escaped two-character sequence backslash-t is replaced first, then
                        // real tab characters. Both become eight spaces, so a tab between a and b
                        // becomes eight spaces between them.
                        if (tBlockStr.IndexOf("\\t") >= 0)
                        {
                            tBlockStr = tBlockStr.Replace("\\t","        ");
                        }

                        if (tBlockStr.IndexOf("\t") >= 0)
                        {
                            tBlockStr = tBlockStr.Replace("\t", "        ");
                        }

                        tBlock.Text = tBlockStr;
                        // The block position x, y, w and h stay as strings. The four spacing
                        // values go through int.Parse and must be whole numbers.
                        if (position["x"] != null) tBlock.Position.X = position["x"].ToString();
                        if (position["y"] != null) tBlock.Position.Y = position["y"].ToString();
                        if (position["w"] != null) tBlock.Position.W = position["w"].ToString();
                        if (position["h"] != null) tBlock.Position.H = position["h"].ToString();
                        if (position["spaceTop"] != null) tBlock.Position.SpaceTop = int.Parse(position["spaceTop"].ToString());
                        if (position["spaceBottom"] != null) tBlock.Position.SpaceBottom = int.Parse(position["spaceBottom"].ToString());
                        if (position["spaceLeft"] != null) tBlock.Position.SpaceLeft = int.Parse(position["spaceLeft"].ToString());
                        if (position["spaceRight"] != null) tBlock.Position.SpaceRight = int.Parse(position["spaceRight"].ToString());

                        if (tObj["fontStyle"] != null) //字体样式
                        {
                            JObject fontStyle = tObj["fontStyle"] as JObject;
                            ElementFontStyle fStyle = new ElementFontStyle();
                            if (fontStyle["bold"] != null) fStyle.Bold = GetHtmlBoolean(fontStyle["bold"].ToString());
                            if (fontStyle["italic"] != null) fStyle.Italic = GetHtmlBoolean(fontStyle["italic"].ToString());
                            if (fontStyle["underline"] != null) fStyle.Underline = GetHtmlBoolean(fontStyle["underline"].ToString());
                            if (fontStyle["color"] != null) fStyle.Color = fontStyle["color"].ToString();
                            if (fontStyle["fontFamily"] != null) fStyle.FontFamily = fontStyle["fontFamily"].ToString();
                            if (fontStyle["size"] != null) fStyle.Size = GetHtmlFontPt(float.Parse(fontStyle["size"].ToString()));
                            if (fontStyle["textAlign"] != null) fStyle.TextAlign = fontStyle["textAlign"].ToString();
                            if (fontStyle["orientation"] != null) fStyle.Orientation = fontStyle["orientation"].ToString();
                            if (fontStyle["vAlign"] != null) fStyle.VAlign = fontStyle["vAlign"].ToString();
                            tBlock.FontStyle = fStyle;
                        }
                        shape.TextBlock.Add(tBlock);
                    }
                
                }
            }

            // The geometry is parsed to floats. zindex goes through GetHtmlZindex, which inserts a
            // decimal point into long values that have none.
            if (element["props"] != null)
            {
                JObject props = element["props"] as JObject;
                shape.Props = new ElementProps();
                if (props["x"] != null) shape.Props.X = float.Parse(props["x"].ToString());
                if (props["y"] != null) shape.Props.Y = float.Parse(props["y"].ToString());
                if (props["w"] != null) shape.Props.W = float.Parse(props["w"].ToString());
                if (props["h"] != null) shape.Props.H = float.Parse(props["h"].ToString());
                if (props["angle"] != null) shape.Props.Angle = float.Parse(props["angle"].ToString());
                if (props["zindex"] != null) shape.Props.Zindex = GetHtmlZindex(props["zindex"].ToString());
            }

            if (element["fontStyle"] != null) //字体样式
            {
                JObject fontStyle = element["fontStyle"] as JObject;
                ElementFontStyle fStyle = new ElementFontStyle();
                if (fontStyle["bold"] != null) fStyle.Bold = GetHtmlBoolean(fontStyle["bold"].ToString());
                if (fontStyle["italic"] != null) fStyle.Italic = GetHtmlBoolean(fontStyle["italic"].ToString());
                if (fontStyle["underline"] != null) fStyle.Underline = GetHtmlBoolean(fontStyle["underline"].ToString());
                if (fontStyle["color"] != null) fStyle.Color = fontStyle["color"].ToString();
                if (fontStyle["fontFamily"] != null) fStyle.FontFamily = fontStyle["fontFamily"].ToString();
                if (fontStyle["size"] != null) fStyle.Size = GetHtmlFontPt(float.Parse(fontStyle["size"].ToString()));
                if (fontStyle["textAlign"] != null) fStyle.TextAlign = fontStyle["textAlign"].ToString();
                if (fontStyle["orientation"] != null) fStyle.Orientation = fontStyle["orientation"].ToString();
                if (fontStyle["vAlign"] != null) fStyle.VAlign = fontStyle["vAlign"].ToString();
                shape.FontStyle = fStyle;
            }
            if (element["lineStyle"] != null) //线条样式
            {
                JObject lineStyle = element["lineStyle"] as JObject;
                ElementLineStyle lStyle = new ElementLineStyle();
                if (lineStyle["lineColor"] != null) lStyle.LineColor = lineStyle["lineColor"].ToString();
                if (lineStyle["lineStyle"] != null) lStyle.LineStyle = lineStyle["lineStyle"].ToString();
                if (lineStyle["lineWidth"] != null) lStyle.LineWidth = int.Parse(lineStyle["lineWidth"].ToString());
                shape.LineStyle = lStyle;
            }
            if (element["fillStyle"] != null) //填充样式
            {
                JObject fillStyle = element["fillStyle"] as JObject;
                ElementFillStyle fStyle = new ElementFillStyle();
                if (fillStyle["fileId"] != null) fStyle.FileId = fillStyle["fileId"].ToString();
                if (fillStyle["display"] != null) fStyle.Display = fillStyle["display"].ToString();
                if (fillStyle["type"] != null) fStyle.Type = fillStyle["type"].ToString();
                if (fillStyle["alpha"] != null) fStyle.Alpha = float.Parse(fillStyle["alpha"].ToString());
                if (fillStyle["radius"] != null) fStyle.Radius = float.Parse(fillStyle["radius"].ToString());
                if (fillStyle["color"] != null) fStyle.Color = fillStyle["color"].ToString();
                if (fillStyle["gradientType"] != null) fStyle.GradientType = fillStyle["gradientType"].ToString();
                if (fillStyle["beginColor"] != null) fStyle.BeginColor = fillStyle["beginColor"].ToString();
                if (fillStyle["endColor"] != null) fStyle.EndColor = fillStyle["endColor"].ToString();
                if (fillStyle["angle"] != null) fStyle.Angle = float.Parse(fillStyle["angle"].ToString());
                if (fillStyle["imageX"] != null) fStyle.ImageX = fillStyle["imageX"].ToString();
                if (fillStyle["imageY"] != null) fStyle.ImageY = fillStyle["imageY"].ToString();
                if (fillStyle["imageH"] != null) fStyle.ImageH = fillStyle["imageH"].ToString();
                if (fillStyle["imageW"] != null) fStyle.ImageW = fillStyle["imageW"].ToString();
                shape.FillStyle = fStyle;
            }

            // Only alpha is read from shapeStyle; any other key inside it is ignored.
            if (element["shapeStyle"] != null) //图形样式
            {
                JObject shapeStyle = element["shapeStyle"] as JObject;
                ElementShapeStyle sStyle = new ElementShapeStyle();
                if (shapeStyle["alpha"] != null) sStyle.Alpha = float.Parse(shapeStyle["alpha"].ToString());
                shape.ShapeStyle = sStyle;
            }

            // path and drawIcon entries both go through CreatePath and land in separate lists.
            // Each entry must be a JSON object.
            if (element["path"] != null)
            {
                shape.Path = new List<ElementPath>();
                JArray pathObj = element["path"] as JArray;
                if (pathObj.Count > 0)
                {
                    foreach (JObject p in pathObj)
                    {
                        ElementPath path = CreatePath(p, element);

                        shape.Path.Add(path);
                    }
                }
            }
            if (element["drawIcon"] != null)
            {
                shape.DrawIcon = new List<ElementPath>();
                JArray pathObj = element["drawIcon"] as JArray;
                if (pathObj.Count > 0)
                {
                    foreach (JObject p in pathObj)
                    {
                        ElementPath path = CreatePath(p, element);

                        shape.DrawIcon.Add(path);
                    }
                }
            }

            // Anchor coordinates are kept as the raw strings from the JSON, without number
            // parsing. Each entry must be an object for the as cast to yield one.
            if (element["anchors"] != null)
            {
                shape.Anchors = new List<ElementAnchor>();
                JArray pointObj = element["anchors"] as JArray;
                if (pointObj.Count > 0)
                {
                    foreach (JToken p in pointObj)
                    {
                        JObject jObj = p as JObject;
                        ElementAnchor anchor = new ElementAnchor();
                        if (jObj["x"] != null) anchor.X = jObj["x"].ToString();
                        if (jObj["y"] != null) anchor.Y = jObj["y"].ToString();
                        shape.Anchors.Add(anchor);
                    }
                }
            }

            // All entries of resizeDir are copied as text. When there are exactly four and they
            // are the corners tl, tr, br and bl, the edge handles t, r, b and l are appended,
            // giving eight. A list such as tl, tl, tr, br also has four entries but lacks bl, so
            // it stays as it is.
            if (element["resizeDir"] != null)
            {
                shape.ResizeDir = new List<string>();
                JArray dirObj = element["resizeDir"] as JArray;
                foreach (JToken t in dirObj)
                {
                    string s = t.ToString();
                    shape.ResizeDir.Add(s);
                }
                if (shape.ResizeDir.Count == 4)
                {
                    if (shape.ResizeDir.Contains("tl") && shape.ResizeDir.Contains("tr") && shape.ResizeDir.Contains("br") && shape.ResizeDir.Contains("bl"))
                    {
                        shape.ResizeDir.Add("t");
                        shape.ResizeDir.Add("r");
                        shape.ResizeDir.Add("b");
                        shape.ResizeDir.Add("l");
                    }
                }
            }

            return shape;
        
        }

        /// <summary>
        /// Builds one path of a shape. actions is either an array of drawing steps, turned into
        /// ElementPathAction objects with every coordinate kept as a string, or an object whose ref
        /// value is stored in RefPath. Line and fill styles are read the same way as for shapes.
        /// </summary>
        private ElementPath CreatePath(JObject tkPath,JObject element)
        {
            ElementPath path = new ElementPath();
            if (tkPath["actions"] != null)
            {
                JArray actions = tkPath["actions"] as JArray;
                if (actions != null)
                {
                    path.Actions = new List<ElementPathAction>();

                    foreach (JToken tkAction in actions)
                    {
                        // Each step takes an action name and up to three coordinate pairs. Keys
                        // that are absent leave the action's defaults.
                        JObject tjAction = tkAction as JObject;
                        ElementPathAction action = new ElementPathAction();
                        if (tjAction["action"] != null) action.Action = tjAction["action"].ToString();
                        if (tjAction["x"] != null) action.X = tjAction["x"].ToString();
                        if (tjAction["y"] != null) action.Y = tjAction["y"].ToString();
                        if (tjAction["x1"] != null) action.X1 = tjAction["x1"].ToString();
                        if (tjAction["y1"] != null) action.Y1 = tjAction["y1"].ToString();
                        if (tjAction["x2"] != null) action.X2 = tjAction["x2"].ToString();
                        if (tjAction["y2"] != null) action.Y2 = tjAction["y2"].ToString();

                        path.Actions.Add(action);
                    }
                }
                else 
                {
                    // Reached when actions is present but is not an array. It is then read by key,
                    // and only its ref entry is taken.
                    if (tkPath["actions"]["ref"] != null) 
                    {
                        path.RefPath = tkPath["actions"]["ref"].ToString(); 
                    }
                }
            }

            if (tkPath["lineStyle"] != null) //线条样式
            {
                JObject lineStyle = tkPath["lineStyle"] as JObject;
                ElementLineStyle lStyle = new ElementLineStyle();
                if (lineStyle["lineColor"] != null) lStyle.LineColor = lineStyle["lineColor"].ToString();
                if (lineStyle["lineStyle"] != null) lStyle.LineStyle = lineStyle["lineStyle"].ToString();
                if (lineStyle["lineWidth"] != null) lStyle.LineWidth = int.Parse(lineStyle["lineWidth"].ToString());
                path.LineStyle = lStyle;
            }

            if (tkPath["fillStyle"] != null) //填充样式
            {
                JObject fillStyle = tkPath["fillStyle"] as JObject;
                ElementFillStyle fStyle = new ElementFillStyle();
                if (fillStyle["fileId"] != null) fStyle.FileId = fillStyle["fileId"].ToString();
                if (fillStyle["display"] != null) fStyle.Display = fillStyle["display"].ToString();
                if (fillStyle["type"] != null) fStyle.Type = fillStyle["type"].ToString();
                if (fillStyle["alpha"] != null) fStyle.Alpha = float.Parse(fillStyle["alpha"].ToString());
                if (fillStyle["radius"] != null) fStyle.Radius = float.Parse(fillStyle["radius"].ToString());
                if (fillStyle["color"] != null) fStyle.Color = fillStyle["color"].ToString();
                if (fillStyle["gradientType"] != null) fStyle.GradientType = fillStyle["gradientType"].ToString();
                if (fillStyle["beginColor"] != null) fStyle.BeginColor = fillStyle["beginColor"].ToString();
                if (fillStyle["endColor"] != null) fStyle.EndColor = fillStyle["endColor"].ToString();
                if (fillStyle["angle"] != null) fStyle.Angle = float.Parse(fillStyle["angle"].ToString());
                if (fillStyle["imageX"] != null) fStyle.ImageX = fillStyle["imageX"].ToString();
                if (fillStyle["imageY"] != null) fStyle.ImageY = fillStyle["imageY"].ToString();
                if (fillStyle["imageH"] != null) fStyle.ImageH = fillStyle["imageH"].ToString();
                if (fillStyle["imageW"] != null) fStyle.ImageW = fillStyle["imageW"].ToString();
                path.FillStyle = fStyle;
            }

            return path;
        }

        /// <summary>
        /// name, readOnly, hidden and formulaRegular are required, because they are read without
        /// null checks. The three flags go through bool.Parse, which takes true or false in any
        /// case but, unlike GetHtmlBoolean, not 1 or 0.
        /// </summary>
        private CustomPropertyInfo CreateCustomProperty(JObject propertyInfo)
        {
            CustomPropertyInfo shapePropertyInfo = new CustomPropertyInfo();
            shapePropertyInfo.Name = propertyInfo["name"].ToString();
            shapePropertyInfo.ReadOnly = bool.Parse(propertyInfo["readOnly"].ToString());
            shapePropertyInfo.Hidden = bool.Parse(propertyInfo["hidden"].ToString());
            shapePropertyInfo.FormulaRegular = bool.Parse(propertyInfo["formulaRegular"].ToString());

            if (propertyInfo["propertyValue"] != null)
            {
                string propertyValue = propertyInfo["propertyValue"].ToString();
                // The value is passed to SetValue as text before any format is attached.
                shapePropertyInfo.SetValue(propertyValue);
            }
            if (propertyInfo["propertyType"] != null)
            {
                string propertyType = propertyInfo["propertyType"].ToString();
                // Enum.Parse needs the name as the enum spells it, or its number, and throws
                // ArgumentException otherwise. The format is read only when propertyType is
                // present, because the object handed to CreateObjectByJson comes from
                // CustomPropertyValueCreator for that type.
                CustomPropertyType ptype = (CustomPropertyType)(Enum.Parse(typeof(CustomPropertyType), propertyType));
                JObject propertyFormat = propertyInfo["propertyFormat"] as JObject;
                if (propertyFormat != null)
                {
                    object obj = MindJsonManage.CreateObjectByJson(propertyFormat, CustomPropertyValueCreator.CreatePropertyFormat(ptype));

                    // The result is cast with as, so an object that is not a CustomPropertyFormat
                    // leaves PropertyFormat null.
                    CustomPropertyFormat format = obj as CustomPropertyFormat;
                    shapePropertyInfo.PropertyFormat = format;
                }
            }
            return shapePropertyInfo;
        }

        /// <summary>
        /// Every ruler field is optional. enable and valid use GetHtmlBoolean, so 1 and 0 are
        /// accepted as well as true and false.
        /// </summary>
        private ShapeCustomRuler CreateCustomRuler(JObject propertyInfo)
        {
            ShapeCustomRuler shapeCustomRuler = new ShapeCustomRuler();

            if (propertyInfo["group"] != null) shapeCustomRuler.Group = propertyInfo["group"].ToString();
            if (propertyInfo["resultPropertyName"] != null) shapeCustomRuler.ResultPropertyName = propertyInfo["resultPropertyName"].ToString();
            if (propertyInfo["enable"] != null) shapeCustomRuler.Enable = GetHtmlBoolean(propertyInfo["enable"].ToString());
            if (propertyInfo["valid"] != null) shapeCustomRuler.Valid = GetHtmlBoolean(propertyInfo["valid"].ToString());
            if (propertyInfo["rulerText"] != null) shapeCustomRuler.RulerText = propertyInfo["rulerText"].ToString();
            return shapeCustomRuler;
        }

        /// <summary>
        /// Builds a connector: its identity, flags and text, then its two ends, bend points, z
        /// order, line style with arrows, font style and custom rules. There is no default
        /// initialisation and no custom-property list here as there is in CreateElement, so absent
        /// parts stay as LinkerBase's constructor leaves them.
        /// </summary>
        private LinkerBase CreateLinker(string name, JObject element)
        {
            LinkerBase linker = new LinkerBase();
            linker.Name = name;
            if (element["id"] != null)
            {
                linker.Id = element["id"].ToString();
            }
            if (element["linkerType"] != null)
            {
                linker.LinkerType = element["linkerType"].ToString();
            }
            if (element["text"] != null)
            {
                linker.Text = element["text"].ToString();
            }
            if (element["locked"] != null)
            {
                linker.Locked = GetHtmlBoolean(element["locked"].ToString());
            }
            if (element["togglered"] != null)
            {
                linker.Togglered = GetHtmlBoolean(element["togglered"].ToString());
            }
            if (element["togglerId"] != null)
            {
                linker.TogglerId = element["togglerId"].ToString();
            }
            if (element["tags"] != null)
            {
                linker.Tags = element["tags"].ToString();
            }
            if (element["groupID"] != null)
            {
                linker.GroupID = element["groupID"].ToString();
            }

            // Each end copies an id, its coordinates, an optional angle, a move point, and a
            // linked-linker id and point. An angle that is missing, JSON null or an empty string
            // is skipped, because a null JSON value prints as empty text. x, y and the move point
            // have no such check, so a null in them makes float.Parse throw.
            if (element["to"] != null)
            {
                JObject to = element["to"] as JObject;
                linker.To = new LinkerConnection();
                if (to["id"] != null) linker.To.Id = to["id"].ToString();
                if (to["x"] != null) linker.To.X = float.Parse(to["x"].ToString());
                if (to["y"] != null) linker.To.Y = float.Parse(to["y"].ToString());
                if (to["angle"] != null && !string.IsNullOrEmpty(to["angle"].ToString())) linker.To.Angle = float.Parse(to["angle"].ToString());
                if (to["movePointX"] != null) linker.To.MovePointX = float.Parse(to["movePointX"].ToString());
                if (to["movePointY"] != null) linker.To.MovePointY = float.Parse(to["movePointY"].ToString());
                if (to["linkLinkerID"] != null) linker.To.LinkLinkerID = to["linkLinkerID"].ToString();
                if (to["linkLinkerPoint"] != null) linker.To.LinkLinkerPoint = to["linkLinkerPoint"].ToString();
            }
            if (element["from"] != null)
            {
                JObject from = element["from"] as JObject;
                linker.From = new LinkerConnection();
                if (from["id"] != null) linker.From.Id = from["id"].ToString();
                if (from["x"] != null) linker.From.X = float.Parse(from["x"].ToString());
                if (from["y"] != null) linker.From.Y = float.Parse(from["y"].ToString());
                if (from["angle"] != null && !string.IsNullOrEmpty(from["angle"].ToString())) linker.From.Angle = float.Parse(from["angle"].ToString());
                if (from["movePointX"] != null) linker.From.MovePointX = float.Parse(from["movePointX"].ToString());
                if (from["movePointY"] != null) linker.From.MovePointY = float.Parse(from["movePointY"].ToString());
                if (from["linkLinkerID"] != null) linker.From.LinkLinkerID = from["linkLinkerID"].ToString();
                if (from["linkLinkerPoint"] != null) linker.From.LinkLinkerPoint = from["linkLinkerPoint"].ToString();
            }

            // Bend points are parsed to floats in array order. A present but empty array gives an
            // empty list, and each entry must be an object.
            if (element["points"] != null)
            {
                JArray points = element["points"] as JArray;
                linker.Points = new List<LinkerPoint>();
                if (points.Count > 0)
                {
                    foreach (JToken tk in points)
                    {
                        JObject tkObj = tk as JObject;
                        LinkerPoint point = new LinkerPoint();
                        if (tkObj["x"] != null) point.X = float.Parse(tkObj["x"].ToString());
                        if (tkObj["y"] != null) point.Y = float.Parse(tkObj["y"].ToString());
                        linker.Points.Add(point);
                    }
                }
            }

            // Only zindex is read from a linker's props; its geometry comes from from, to and
            // points.
            if (element["props"] != null)
            {
                JObject props = element["props"] as JObject;
                linker.Props = new ElementProps();
                if (props["zindex"] != null) linker.Props.Zindex = GetHtmlZindex(props["zindex"].ToString());
            }
            
            if (element["lineStyle"] != null) //线条样式
            {
                JObject lineStyle = element["lineStyle"] as JObject;
                linker.LineStyle = new ElementLineStyle();
                if (lineStyle["beginArrowStyle"] != null) linker.LineStyle.BeginArrowStyle = lineStyle["beginArrowStyle"].ToString();
                if (lineStyle["endArrowStyle"] != null) linker.LineStyle.EndArrowStyle = lineStyle["endArrowStyle"].ToString();
                if (lineStyle["lineColor"] != null) linker.LineStyle.LineColor = lineStyle["lineColor"].ToString();
                if (lineStyle["lineStyle"] != null) linker.LineStyle.LineStyle = lineStyle["lineStyle"].ToString();
                if (lineStyle["lineWidth"] != null) linker.LineStyle.LineWidth = int.Parse(lineStyle["lineWidth"].ToString());
            }
            if (element["fontStyle"] != null) //字体样式
            {
                JObject fontStyle = element["fontStyle"] as JObject;
                ElementFontStyle fStyle = new ElementFontStyle();
                if (fontStyle["bold"] != null) fStyle.Bold = GetHtmlBoolean(fontStyle["bold"].ToString());
                if (fontStyle["italic"] != null) fStyle.Italic = GetHtmlBoolean(fontStyle["italic"].ToString());
                if (fontStyle["underline"] != null) fStyle.Underline = GetHtmlBoolean(fontStyle["underline"].ToString());
                if (fontStyle["color"] != null) fStyle.Color = fontStyle["color"].ToString();
                if (fontStyle["fontFamily"] != null) fStyle.FontFamily = fontStyle["fontFamily"].ToString();
                if (fontStyle["size"] != null) fStyle.Size = GetHtmlFontPt(float.Parse(fontStyle["size"].ToString()));
                if (fontStyle["textAlign"] != null) fStyle.TextAlign = fontStyle["textAlign"].ToString();
                if (fontStyle["orientation"] != null) fStyle.Orientation = fontStyle["orientation"].ToString();
                if (fontStyle["vAlign"] != null) fStyle.VAlign = fontStyle["vAlign"].ToString();
                linker.FontStyle = fStyle;
            }

            if (element["customRulers"] != null)
            {
                linker.CustomRulers = new List<ShapeCustomRuler>();
                JArray rulerList = element["customRulers"] as JArray;

                if (rulerList.Count > 0)
                {
                    foreach (JObject propertyInfo in rulerList)
                    {
                        ShapeCustomRuler ruler = CreateCustomRuler(propertyInfo);
                        linker.CustomRulers.Add(ruler);
                    }
                }
            }


            return linker;
        }


        /// <summary>
        /// Fills the pixel-to-point table for 8px through 26px. The Clear call lets it run again
        /// without Add throwing on a duplicate key. Sizes outside this range, or fractional ones,
        /// fall through to the formula in GetHtmlFontPt(string).
        /// </summary>
        private void InitDcSize()
        {
            dcSize.Clear();
            dcSize.Add("8px", 6);
            dcSize.Add("9px", 7);
            dcSize.Add("10px", 7.5f);
            dcSize.Add("11px", 8);
            dcSize.Add("12px", 9);
            dcSize.Add("13px", 10);
            dcSize.Add("14px", 10.5f);
            dcSize.Add("15px", 11);
            dcSize.Add("16px", 12);
            dcSize.Add("17px", 13);
            dcSize.Add("18px", 13.5f);
            dcSize.Add("19px", 14);
            dcSize.Add("20px", 15);
            dcSize.Add("21px", 15);
            dcSize.Add("22px", 16);
            dcSize.Add("23px", 17);
            dcSize.Add("24px", 18);
            dcSize.Add("25px", 19);
            dcSize.Add("26px", 20);
        }

        /// <summary>
        /// Looks the text up in the table first. Otherwise the last two characters, expected to be
        /// px, are cut off when the text is longer than two characters. Values above 10 are
        /// multiplied by 3/4 and rounded to a whole number by Math.Round, which rounds halves to
        /// even; values of 10 or less are returned unchanged. Examples: 32px gives 24, 30px gives
        /// 22 from 22.5, 14.5px gives 11 from 10.875, and 7px gives 7.
        /// </summary>
        private float GetHtmlFontPt(string px)
        {
            if (dcSize.Count == 0) InitDcSize();
            if (dcSize.ContainsKey(px))
            {
                return dcSize[px]; 
            }
            else
            {
                // Text of two characters or fewer is kept whole, so 9 reaches float.Parse
                // unchanged. A suffix other than two characters long makes float.Parse throw a
                // FormatException.
                string x = px;
                if (x.Length > 2)
                {
                    x=x.Substring(0, x.Length - 2);
                }
                float f = float.Parse(x);
                if (f > 10)
                {
                    double fpt = ((f * 3) / 4);

                    return (int)Math.Round(fpt);
                }
                else
                {
                    return f;
                }
            }
        }
        /// <summary>
        /// With fontPtSize true the size is taken as points and returned unchanged. Otherwise it is
        /// turned into text with a px suffix and converted; for example 12 becomes "12px" and the
        /// table gives 9.
        /// </summary>
        public float GetHtmlFontPt(float px)
        {
            if (fontPtSize) 
            {
                return px;
            }
            string x = px + "px";
            return GetHtmlFontPt(x);
        }

        /// <summary>
        /// Dotless values longer than six characters get a decimal point after their first two
        /// characters, so 12345678 becomes 12.345678, while a value such as 123456 is parsed as it
        /// is. An empty string becomes 0, and other non-numeric text makes float.Parse throw.
        /// </summary>
        private float GetHtmlZindex(string zindex)
        {
            if (zindex.IndexOf(".") < 0 && zindex.Length > 6)
            {
                zindex = zindex.Substring(0, 2) + "." + zindex.Substring(2);
            }
            if (zindex == "") zindex = "0";
            return float.Parse(zindex);
        }

        /// <summary>
        /// Maps 1 to true and 0 to false before falling back to bool.Parse. bool.Parse accepts true
        /// and false in any case, including the True and False that JSON booleans give through
        /// ToString, and throws FormatException for anything else, such as yes.
        /// </summary>
        private bool GetHtmlBoolean(string b)
        {
            if (b == "1")
            {
                return true;
            }
            else if (b == "0")
            {
                return false;
            }
            else
            {
                return bool.Parse(b);
            }
        }
        

        /// <summary>
        /// Turns an image id into a web address. Text starting with http is returned as it is. Text
        /// containing images/ anywhere gets a fixed site prefix put in front of it. Any other id is
        /// placed inside a fixed file path on the same site. An id that contains images/ but begins
        /// with http takes the first branch.
        /// </summary>
        public string GetImageWebUrl(string fileId)
        {
            string s = "";
            string b = "";
            if (fileId.IndexOf("http")==0)
            {
                s = fileId;
                
                string p = fileId;
                if (p.IndexOf("://") > 0)
                {
                    p = p.Substring(p.IndexOf("://")+3);
                    p = p.Replace("&", "-");
                    p = p.Replace("?", "-");
                    p = p.Replace("*", "-");
                    p = p.Replace(":", "-");
                    if (p.Length > 100)
                    {
                        p = p.Substring(0, 50) + p.Substring(p.Length - 50);
                    }
                    p += ".png";
                } 
            }
            else if (fileId.IndexOf("images/") >= 0)
            {
                s = "https://www.processon.com" + fileId;
            }
            else
            {
                s = "https://www.processon.com/file/id/" + fileId + "/diagram_user_image";
                
            }


            return s;
        }

        /// <summary>
        /// Maps an image id to a relative path for a local copy of the image. For an http id with a
        /// scheme, the rest after :// keeps its slashes but has &amp;, ?, * and : replaced by '-',
        /// and goes under http/ with .png added. For example, host/pic?id=7 after the scheme gives
        /// http/host/pic-id=7.png. An id containing /images/ loses only its first character, and
        /// any other id becomes file/id/ plus the id plus .png.
        /// </summary>
        public string GetImageLocalUrl(string fileId)
        {
            string p = "";
            if (fileId.IndexOf("qiniu/") >= 0)
            {
               
            }
            else
            {
                // http must be at the very start. An id with http further in takes the else
                // branch.
                if (fileId.IndexOf("http") == 0)
                {
                    p = fileId;
                    // An http id without :// is returned unchanged, since p already holds it.
                    if (fileId.IndexOf("://") > 0)
                    {
                        p = fileId.Substring(fileId.IndexOf("://") + 3);
                        p = p.Replace('&', '-');
                        p = p.Replace('?', '-');
                        p = p.Replace('*', '-');
                        p = p.Replace(':', '-');
                        // Caps the name at 100 characters. A 130-character remainder keeps
                        // characters 0 to 49 and 80 to 129.
                        if (p.Length > 100)
                        {
                            p = p.Substring(0, 50) + p.Substring(p.Length - 50);
                        }
                        p = "http/" + p + ".png";
                    }  
                }
                else
                {
                    // This test needs the leading slash, unlike the images/ test in
                    // GetImageWebUrl. For example, /images/a.png becomes images/a.png.
                    if (fileId.IndexOf("/images/") >= 0)
                    {
                        p = fileId.Substring(1);                    
                    }
                    else
                    {
                        p = "file/id/" + fileId + ".png";                        
                    }
                }
            }
            

            return p;
        }

        /// <summary>
        /// Parses three color notations and falls back to white when none matches. Any text with #
        /// goes to ColorTranslator.FromHtml. rgb(10,20,30) has its first four characters and its
        /// last one cut, leaving 10,20,30. Bare 10,20,30 is split on commas. Only exactly three
        /// parts produce a color, and int.Parse tolerates surrounding spaces, so 10, 20, 30 works
        /// too.
        /// </summary>
        public Color GetHtmlColor(string color)
        {
            Color c = Color.White;
            if (color.IndexOf("#") >= 0)
            {
                // FromHtml receives the whole string, not just the part from # onward, so the full
                // text must be a form it accepts, such as #ff8800 or #f80.
                c = ColorTranslator.FromHtml(color);
            }            
            else 
            {
                if (color.IndexOf("rgb") >= 0)
                {
                    // Substring(4) drops the four characters rgb( and the next line drops the
                    // closing parenthesis, so the text must have exactly that shape.
                    color = color.Substring(4);
                    color = color.Substring(0,color.Length-1);

                    string[] ary = color.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // A part count other than three keeps the white fallback.
                    if (ary.Length == 3) 
                    {
                        c = Color.FromArgb(int.Parse(ary[0]), int.Parse(ary[1]), int.Parse(ary[2]));
                    }
                }
                else if (color.IndexOf(",") > 0) 
                {
                    string[] ary = color.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (ary.Length == 3)
                    {
                        int r = int.Parse(ary[0]);
                        int g = int.Parse(ary[1]);
                        int b = int.Parse(ary[2]);
                        // Negative parts are raised to 0 only in this comma form. Parts above 255,
                        // here or in the rgb form, make Color.FromArgb throw an ArgumentException.
                        if (r < 0) { r = 0; }
                        if (g < 0) { g = 0; }
                        if (b < 0) { b = 0; }
                        c = Color.FromArgb(r, g, b);
                    }
                }
                
            }            
            return c;
        }
 
    } 
}
