/*
 * Stores entity objects as XML files, one per class name under appDataPath, for example Customer
 * becomes Customer.xml. Each file has a root element with a Data child, and each child of Data is
 * one record whose attributes hold property values; XmlPropertyService converts between objects
 * and elements. Reads load the whole file, create one instance per record with
 * GetDataBaseInstance, then filter and sort in memory. Insert, update and delete rewrite the whole
 * file, and update and delete act only on the first record that matches.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using DraneNex.XmlService;
namespace DraneNex.DataServer
{
	/// <summary>
	/// Description of XmlDataContact.
	/// </summary>
	internal class XmlDataContact:IDataContact
	{
		public XmlDataContact(string appDataPath)
		{
			this.appDataPath = appDataPath;
		}
		
		#region IDataContact Members
		
		/// <summary>
		/// This is the folder for every data file; GetXmlFilePath joins it with the class name plus
		/// ".xml".
		/// </summary>
		string appDataPath = "";
		
		/// <summary>
		/// 根据类的名称获得文件地址
		/// </summary>
		/// <param name="className"></param>
		/// <returns></returns>
		string GetXmlFilePath(string className)
		{
			return System.IO.Path.Combine(
							appDataPath,className+ ".xml");
		}
		
		public void CloseContact()
		{
			
		}
		
		public void InsertData(string TableName,object ob)
		{
			InsertXmlObjectData(TableName, ob);
		}
		
		public bool DeleteData(string TableName,string type, string[] Names,object[] Values)
		{
			//确定字段的位置,值的内容,进行删除
			DeleteXmlObjectData(TableName, Names, Values);
			// Returns true whether or not a record was found and removed.
			return true;
		}
		
		public bool UpdateData(string TableName,string[] oldNames,object[] oldValues, string[] newNames,object[] newValues)
		{
			
			this.UpdateXmlObjectData(TableName, oldNames, oldValues, newNames, newValues);
			return true;
		}
		
		public List<T> GetDataObject<T>(string TableName, string type, 
		                                string[] Names,object[] Values,
		                                string sortByName, bool sortAscending)
		{
			List<T> source = ReadXmlObjectData<T>(TableName);
			Type t = typeof(T);
			List<T> tag = new List<T>();
			//查询一类
			bool or = "or".Equals(type, StringComparison.OrdinalIgnoreCase);
			foreach (T data in source) {
				bool eq = !or;
				for (int i = 0; i < Names.Length; i++) {
					bool equB = false;
					string name = Names[i];
					// A null value compares as empty text. The match is exact string equality
					// against the text from XmlPropertyService, so 5 does not match 5.0.
					string currValue = Values[i]!=null?Values[i].ToString():"";
					// A property name the type lacks counts as a non-match for that pair.
					PropertyInfo pInfo = t.GetProperty(name);
					if(pInfo!=null) {
						string valueStr = XmlPropertyService.GetPropertyValue( pInfo, data);
						if(valueStr==currValue)
						{
							equB = true;
						}
					}
					if(equB == or) {
						eq = or;
					}
				}
				if(eq) {
					tag.Add(data);
				}
			}
			SortList(tag,sortByName,sortAscending);
			//bool:sortAscending - 结果是否适应正常排序，true 升序，否则降序
			return tag;
		}
		
		/// <summary>
		/// 排序列表
		/// </summary>
		/// <param name="lstObData">待排序列表</param>
		/// <param name="sortByName">排序属性名</param>
		/// <param name="sortAscending">true 升序，否则降序</param>
		void SortList<T>(List<T> lstObData,string sortByName, bool sortAscending){
			// Values compare as text with culture-aware CompareTo, so 10 sorts before 9. The
			// reverse below runs even without a sort name, so sortAscending false then just
			// reverses file order.
			if(sortByName!=""&&lstObData.Count>0)
			{
				Type t = typeof(T);
				PropertyInfo pInfo1 = t.GetProperty(sortByName);
				if(pInfo1!=null)
				{
					lstObData.Sort((x,y)=>{
					               	string valueStr1 = XmlPropertyService.GetPropertyValue( pInfo1, x);
					               	string valueStr2 = XmlPropertyService.GetPropertyValue( pInfo1, y);
					               	return valueStr1.CompareTo(valueStr2);
					               });
				}
			}
			if(!sortAscending) {
				lstObData.Reverse();
			}
		}
		
		public List<T> GetDataCollectionObject<T>(string TableName,
		                                          string Name,object[] Values,
		                                          string sortByName, bool sortAscending)
		{
			List<T> source = ReadXmlObjectData<T>(TableName);
			Type t = typeof(T);
			PropertyInfo pInfo = t.GetProperty(Name);
			List<T> tag = new List<T>();
			//查询一类
			foreach (T data in source) {
				if(pInfo!=null)
				{
					string valueStr = XmlPropertyService.GetPropertyValue( pInfo, data);
					// A record is kept when its property text equals any non-null entry of Values;
					// an unknown Name keeps nothing.
					if(Values.Any(v => v != null && v.ToString() == valueStr)) {
						tag.Add(data);
					}
				}
			}
			SortList(tag,sortByName,sortAscending);
			return tag;
		}
		
		public List<T> GetDataAllObject<T>(string TableName,string sortByName, bool sortAscending)
		{
			List<T> source = ReadXmlObjectData<T>(TableName);
			SortList(source,sortByName,sortAscending);
			return source;
		}

		
		/// <summary>
		/// 读取数据
		/// </summary>
		/// <param name="className">数据类名称</param>
		/// <returns>数据对象列表</returns>
		public List<T> ReadXmlObjectData<T>(string className) 
		{
			List<T> rsList = new List<T>();
			string path = GetXmlFilePath(className);
			// A missing file gives an empty list rather than an error.
			if( File.Exists(path) == false )
				return rsList;
			string content = XmlFileService.ReadXmlFile(path);
			XmlDocument document = new XmlDocument();
			// A null XmlResolver stops the parser from fetching external resources such as DTDs.
			document.XmlResolver = null;
			document.LoadXml(content);
			XmlNode dataNode = document.DocumentElement["Data"];
			if(dataNode!=null)
			{
				foreach(XmlNode node in dataNode.ChildNodes)
				{
					// The instance is created from className, not T, so the cast throws
					// InvalidCastException when that class is not a T.
					object obData = GetDataBaseInstance(className);
					XmlPropertyService.CreateElementObject(node, obData);
					rsList.Add((T)obData);
				}
			}
			return rsList;
		}

		/// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="className">数据类名称</param>
		/// <param name="obData">数据对象</param>
		public void InsertXmlObjectData(string className,object obData)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			string path = GetXmlFilePath(className);
			// An existing file is loaded; otherwise a new document gets a fresh root. The Data
			// element is then created on demand in either case.
			if(File.Exists(path)==true)
			{
				string content = XmlFileService.ReadXmlFile(path);
				document.LoadXml(content);
			}
			else{
				XmlElement root = document.CreateElement("TorlaroResource");
				document.AppendChild(root);
			}
			XmlNode dataNode = document.DocumentElement["Data"];
			if(dataNode==null)
			{
				dataNode = document.CreateElement("Data");
				document.DocumentElement.AppendChild(dataNode);
			}
			XmlElement eleDataNode = XmlPropertyService.CreateObjectElement(document, obData, "");
			dataNode.AppendChild(eleDataNode);
			// The whole document is rewritten with the new record appended last.
			XmlFileService.SaveXmlFile(path, document.InnerXml);//保存Xml 输入待保存的Xml字符串信息		
			
		}
		
		public void UpdateXmlObjectData(string className,string[] oldNames, object[] oldValues, 
		                                string[] newNames, object[] newValues)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			string path = GetXmlFilePath(className);
			if(File.Exists(path)==false)
				return;
			string content = XmlFileService.ReadXmlFile(path);
			document.LoadXml(content);
			XmlNode dataNode = document.DocumentElement["Data"];
			if(dataNode!=null)
			{
				foreach(XmlNode node in dataNode.ChildNodes)//选出操作对象
				{
					// eq starts true only when there is at least one condition, so an empty
					// oldNames matches nothing. Every pair must equal its attribute's text
					// exactly, and a missing attribute fails the match.
					bool eq = oldNames.Length > 0;
					for (int i = 0; i < oldNames.Length; i++) {
						bool equB = false; //节点是否相等
						string oldName = oldNames[i];//节点名称
						string oldValue = oldValues[i]!=null?oldValues[i].ToString():"";
						XmlAttribute oldAttr = node.Attributes[oldName];
						if(oldAttr!=null)
						{
							//提取节点内容
							string attr = oldAttr.Value;
							if(oldValue==attr)
							{
								equB = true;
							}
						}
						if(!equB) {
							eq = false;
						}
					}
					if(eq)
					{
						//修改数据
						for (int i = 0; i < newNames.Length; i++) {
							string newName = newNames[i];
							string valueStr = "";
							if(newValues[i]!=null)
							{
								valueStr = newValues[i].ToString();
								// DateTime is written in the fixed form yyyy-MM-dd HH:mm:ss, for
								// example 2000-01-02 03:04:05; other types use their ToString
								// text.
								if(newValues[i].GetType()==typeof(System.DateTime))
								{
									DateTime dTime = (DateTime)newValues[i];
									valueStr = dTime.ToString("yyyy-MM-dd HH:mm:ss");
								}
							}
							
							// An attribute the record lacks is created, so updates can add new
							// fields.
							XmlAttribute newAttr = node.Attributes[newName];
							if(newAttr!=null) {
								newAttr.Value = valueStr;
							}
							else{
								XmlAttribute attribute = document.CreateAttribute(newName);//创建属性节点
								XmlText atText = document.CreateTextNode(valueStr);//文本节点
								attribute.AppendChild(atText);
								node.Attributes.Append(attribute);//将节点加入内存中
							}
						}
						XmlFileService.SaveXmlFile(path, document.InnerXml);//保存到文本中
						// Only the first matching record is updated, and the file is saved just
						// once, for that record.
						return;
					}
				}
			}
		}
		
		public void DeleteXmlObjectData(string className,
		                                string[] oldNames, object[] oldValues			                                   
		                                )
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			string path = GetXmlFilePath(className);
			if(File.Exists(path)==false) return;
			string content = XmlFileService.ReadXmlFile(path);
			document.LoadXml(content);
			XmlNode dataNode = document.DocumentElement["Data"];
			if( dataNode != null)
			{
				foreach(XmlNode node in dataNode.ChildNodes)
				{
					bool eq = oldNames.Length > 0;
					for (int i = 0; i < oldNames.Length; i++) 
					{
						bool equB = false; //节点是否相等
						string oldName = oldNames[i];
						string oldValue = oldValues[i]!=null?oldValues[i].ToString():"";
						XmlAttribute oldAttr = node.Attributes[oldName];
						if(oldAttr!=null)
						{
							string attr = oldAttr.Value;
							if(oldValue==attr)
							{
								equB = true;
							}
						}
						if(!equB)
						{
							eq = false;
						}
					}
					if(eq)
					{//删除选择的节点
						// The removal changes ChildNodes during the foreach, and the immediate
						// return stops the enumeration from going on over the changed list.
						dataNode.RemoveChild(node);
						XmlFileService.SaveXmlFile(path, document.InnerXml);
						return;
					}
				}
			}
		}
		
		//获得某个关键数据类对象
		public static object GetDataBaseInstance(string className)
		{
			Assembly asm = typeof(XmlDataContact).Assembly;
			
			// The class is looked up as DraneNex.DataBase plus the name in this assembly;
			// CreateInstance returns null when no such type exists.
			return asm.CreateInstance("DraneNex.DataBase."+className);
		}
		#endregion
	}
}
