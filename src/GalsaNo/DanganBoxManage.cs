/*
 * Lays out several flow charts side by side in one MindDocView. LoadMap parses a JSON object and
 * reads each entry of its "data" array. Each entry is flattened by GetObjectData into a key/value
 * dictionary, and its "modelIndex" is matched against the directory list from DirectorySolution.
 * For each match, the chart JSON is read from the server and passed to GetFlowMap, which builds
 * the shapes through UcLoadFlow and shifts them so the chart starts at the shared startX/startY
 * position. All charts' shapes are collected, their custom rulers are cleared, and the whole list
 * is loaded into the view and centred.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EvraroFlow;
using EvraroFlow.Map.Core;
using System.Drawing;
using CyreDor;
using CyreDor.ControlContainer;
using GalsaNo.Flow;
using EvraroServerDataService;
namespace GalsaNo
{
	class DanganBoxManage
	{
		//默认加载档案盒

		private int startX = 100;
		private int startY = 100;
		/// <summary>
		/// If the JSON has no "data" key, the loop is skipped and the view is loaded with an empty
		/// shape list.
		/// </summary>
		public void LoadMap(MindDocView flowView,string json)
		{
			DirectorySolution solution = DirectorySolution.Instace;
			solution.ReadMindSolution();
			List<EvraroMapDirectory> list = solution.GetAllMindMap();
			List<ShapeBase> shapeList = new List<ShapeBase>();

			JObject o = JObject.Parse(json);
			
            if (o["data"] != null)
            {
                JArray orderList = o["data"] as JArray;
                
                foreach (JObject item in orderList)
                {

                    // Each entry must carry a "modelIndex" key, otherwise the dictionary indexer
                    // throws KeyNotFoundException.
                    string modelIndex = GetObjectData(item)["modelIndex"];
					

                    // Find returns the first directory whose BH equals the index; entries with no
                    // match add no shapes.
                    EvraroMapDirectory mapDirectory = list.Find(p=>p.BH == modelIndex);
					
                    if(mapDirectory == null)
                    { 
                    }else{
                    
                    string guid = mapDirectory.Guid;
                    string versionID = mapDirectory.VersionID;
                    string content = EvraroServerDataService.PubData.Ser.ReadServerMapJson(guid, versionID);
                    // The whole flattened entry is passed along with the chart content, not only
                    // modelIndex.
                    List<ShapeBase> lst = GetFlowMap(content, GetObjectData(item));
                    shapeList.AddRange(lst);

                        
                    }
                }
            }


			// Rulers are cleared on every collected shape before anything is loaded into the view.
			foreach (ShapeBase temp in shapeList)
			{
				if (temp.CustomRulers.Count > 0)
				{
					temp.CustomRulers.Clear();
				}
			}
			
			flowView.LoadFlowDoc(shapeList, null);
			flowView.MapStyle = new EvraroFlow.Map.Style.MapStyles();
			flowView.AdjustFlowCenter();
			
		}


		#region 私有方法

		/// <summary>
		/// Charts are placed in call order, because each call starts at the startX left by the
		/// previous call.
		/// </summary>
		private List<ShapeBase> GetFlowMap(string content, Dictionary<string,string> dcData)
		{
			UcLoadFlow ucLoadFlowMap = new UcLoadFlow();
			ucLoadFlowMap.LoadFlowMap(content, dcData);
			List<ShapeBase> lst = ucLoadFlowMap.GetShape();

			RectangleF cntBoundRect = ucLoadFlowMap.GetShapeBound();
			// startX grows by each chart's width plus a 20-pixel gap, e.g. a 300-wide chart at 100
			// moves the next one to 420; startY stays 100, so charts share one top edge. startX is
			// not reset between calls.
			// The shift moves the chart's bounding box corner to (startX, startY).
			float deviation_X = startX - cntBoundRect.X;
			float deviation_Y = startY - cntBoundRect.Y;
			// For example, a bound box at (30, 50) with startX 100 gives offsets of 70 and 50.
			ResetShapePosition(deviation_X, deviation_Y, lst);
			startX += (int)cntBoundRect.Width + 20;
			return lst;
		}

		/// <summary>
		/// 重新设置位置
		/// </summary>
		private void ResetShapePosition(float offsetX, float offsetY,
												List<ShapeBase> shapes)
		{
			// Any shape not named "linker" is treated as an ElementBase and moved by its Props
			// position.
			for (int i = 0; i < shapes.Count; i++)
			{
				ShapeBase shape = shapes[i];
				// Elements move by their Props position; linkers are shifted separately through
				// both end points and their bend points.
				if (shape.Name != "linker")
				{
					ElementBase one = shape as ElementBase;
					one.Props.X = one.Props.X + offsetX;
					one.Props.Y = one.Props.Y + offsetY;
				}
			}

			for (int i = 0; i < shapes.Count; i++)
			{
				ShapeBase shape = shapes[i];
				if (shape.Name == "linker")
				{
					LinkerBase one = shape as LinkerBase;
					one.From.X = one.From.X + offsetX;
					one.From.Y = one.From.Y + offsetY;
					one.To.X = one.To.X + offsetX;
					one.To.Y = one.To.Y + offsetY;
					if (one.Points != null)
						one.Points.ForEach(p => { p.X += offsetX; p.Y += offsetY; });
				}
			}
		}

		/// <summary>
		/// Example: a value whose Path is "data[0].modelIndex" is stored under "modelIndex", the
		/// text after the first dot. Values are stored as their ToString text, and a repeated key
		/// overwrites the earlier value.
		/// </summary>
		public Dictionary<string, string> GetObjectData(JObject ob)
		{
			Dictionary<string, string> d = new Dictionary<string, string>();
			foreach (var item in ob.Values())
			{
				string path = item.Path;

				if (path.IndexOf(".") > 0)
					path = path.Substring(path.IndexOf(".") + 1);

				string val = item.ToString();
				d[path] = val;
			}
			return d;
		}

		#endregion
	}
}
