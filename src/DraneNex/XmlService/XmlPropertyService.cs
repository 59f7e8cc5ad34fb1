/*
 * Maps objects to and from XML elements through reflection. CreateObjectElement writes each public
 * property as an attribute holding the text from GetPropertyValue. CreateElementObject reads
 * attributes of the same name back into writable properties, converting the text to each
 * property's type. A DateTime survives the round trip only to the second, because the written
 * pattern has no fraction.
 */
using System;
using System.Reflection;
using System.Xml;

namespace DraneNex.XmlService
{
	/// <summary>
	/// 对象属性与 XML 元素的转换: 一个对象一个元素, 一个公共属性一个特性
	/// </summary>
	public static class XmlPropertyService
	{
		/// <summary>
		/// 属性值的文本; null 为 "", DateTime 为 yyyy-MM-dd HH:mm:ss
		/// </summary>
		public static string GetPropertyValue(PropertyInfo p,object ob)
		{
			object value = p.GetValue(ob,null);
			if(value == null)
				return "";
			if(value is DateTime)
				return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
			return value.ToString();
		}
		
		/// <summary>
		/// 用节点的特性给对象的同名公共属性赋值; 非字符串属性的空文本保持默认值
		/// </summary>
		public static void CreateElementObject(XmlNode node,object target)
		{
			foreach(PropertyInfo p in target.GetType().GetProperties())
			{
				if(!p.CanWrite)
					continue;
				XmlAttribute attr = node.Attributes[p.Name];
				if(attr == null)
					continue;
				string text = attr.Value;
				Type t = p.PropertyType;
				if(t == typeof(string))
					p.SetValue(target,text,null);
				else if(text == "")
				{}
				else if(t == typeof(DateTime))
					p.SetValue(target,DateTime.Parse(text),null);
				else
					p.SetValue(target,Convert.ChangeType(text,t),null);
			}
		}
		
		/// <summary>
		/// 生成对象的元素, 元素名为 name, name 为空时用对象的类名
		/// </summary>
		public static XmlElement CreateObjectElement(XmlDocument doc,object ob,string name)
		{
			if(string.IsNullOrEmpty(name))
				name = ob.GetType().Name;
			XmlElement element = doc.CreateElement(name);
			foreach(PropertyInfo p in ob.GetType().GetProperties())
			{
				element.SetAttribute(p.Name,GetPropertyValue(p,ob));
			}
			return element;
		}
	}
}
