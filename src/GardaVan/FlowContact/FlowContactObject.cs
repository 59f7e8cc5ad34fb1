/*
 * Holds a contact's name and a string-to-string map of extra values, with a lookup that never
 * throws for an absent key.
 */
using System.Collections.Generic;

namespace GardaVan.FlowContact
{
	/// <summary>
	/// 过程业务的联系对象
	/// </summary>
	public class FlowContactObject
	{
	   private string name;
	   /// <summary>
       /// 联系人（可以是用户，也可以是岗位或者角色）
	   /// </summary>
       public string Name
       {
           get { return name; }
           set { name = value; }
       }

       private Dictionary<string, string> data = new Dictionary<string, string>();

       public Dictionary<string, string> Data
       {
           get { return data; }
           set { data = value; }
       }
       /// <summary>
       /// Returns the stored value when the key exists, otherwise an empty string, so a missing key
       /// reads the same as a stored empty value.
       /// </summary>
       public string GetDateStr(string key)
       {
           if (data.ContainsKey(key))
               return data[key];
           else
               return "";
       }
	}
}
