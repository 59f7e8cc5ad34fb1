/*
 * Builds typed entity objects from MongoDB BSON documents by reflection. BsonToObject takes JSON
 * text or a BsonDocument, keeps only the short name of T, and has GetDataBaseInstance create the
 * class of that name in the DraneNex.DataBase namespace of this assembly. Each BSON element is
 * then matched by name to a public property, and SetPropertyValue converts the value to that
 * property's type. An element named _id is also written as an ObjectId to a public field of the
 * same name.
 */
using System;
using System.Linq;
using MongoDB.Bson;
using System.Reflection; 

namespace DraneNex.DB
{
	/// <summary>
	/// 对象转化类
	/// </summary>
	
	//用BsonDocument代表从数据库返回的Json数据
	//DBObjectParser.BsonToObject<T>(bdoc)根据实体类的名称及属性名称将数据转化为类
	public class DBObjectParser
	{
		public static T BsonToObject<T>(string json)
		{
			// BsonDocument.Parse throws on malformed JSON, and nothing here catches it.
			BsonDocument bson = BsonDocument.Parse(json);
			return BsonToObject<T>(bson);
		}
		
		public static T BsonToObject<T>(BsonDocument bson)
		{
			string typeName = typeof(T).ToString();
			// Only the text after the last dot is kept, so a T of A.B.Customer gives Customer, and
			// that name is always looked up under DraneNex.DataBase.
			string className = typeName.Substring(typeName.LastIndexOf('.')+1);
            // CreateInstance yields null when no such type exists in this assembly, and GetType on
            // the next line would then throw.
            object obInstance = GetDataBaseInstance(className);
            Type type = obInstance.GetType();
            string propertyName;
            FieldInfo fieldInfo;
            PropertyInfo propertyInfo;
            foreach(var item in bson.Elements)	//对所有元素进行遍历
            {
                propertyName = item.Name;		//提取子元素的名称
                // An element named _id is handled twice: a public field named _id gets the parsed
                // ObjectId here, and the GetProperty below still runs for the same name.
                if(propertyName == "_id") {	//MongoDB元带的_id名称转化为ObjectId类型
                	fieldInfo = type.GetField(propertyName);//提取类中名为_id的成员变量
                	if(fieldInfo!=null) {
                		// ObjectId.Parse expects the 24-hex-digit text form, so a stored _id of
                		// any other shape throws.
                		fieldInfo.SetValue(obInstance,
                                           ObjectId.Parse(item.Value.RawValue.ToString()));//为_id成员变量赋值
                	}
                }
                propertyInfo = type.GetProperty(propertyName); //提取类中名为propertyName的属性
                // A BSON element with no matching public property gives a null PropertyInfo, which
                // SetPropertyValue ignores, so extra fields are skipped without error.
                SetPropertyValue(propertyInfo, obInstance, item.Value);
            }
			return (T)obInstance;
		}
		
		/// <summary>
		/// 获得实体类
		/// </summary>
		/// <param name="dbName">实体类名称</param>
		/// <returns>实体类实例</returns>
		public static object GetDataBaseInstance(string dbName)
		{
			Assembly asm = typeof(DBObjectParser).Assembly;
			
			return asm.CreateInstance("DraneNex.DataBase."+dbName);
		}

        /// <summary>
        /// 为类的变量赋值
        /// </summary>
        /// <param name="propertyInfo">属性</param>
        /// <param name="columnInput">实体对象</param>
        /// <param name="value">Bson值</param>
        public static void SetPropertyValue(
            PropertyInfo propertyInfo,
            object columnInput,
            BsonValue value)
        {
            //判断变量存在且查询到的内容不为空
            if (propertyInfo != null && value != null && value.RawValue != null)
            {
                // Branches test exact type equality, so a nullable, enum or any other property
                // type falls through every branch and keeps its default. Each As* accessor throws
                // InvalidCastException when the BSON type differs; for example, an Int64 stored
                // for an int property fails.
                if (propertyInfo.PropertyType == typeof(string)) {
                    propertyInfo.SetValue(
                        columnInput,
                        value.AsString,
                        null);
                }
                else if (propertyInfo.PropertyType == typeof(ObjectId))
                {
                    propertyInfo.SetValue(
                        columnInput,
                        ObjectId.Parse(value.RawValue.ToString()),
                        null);
                }
                else if (propertyInfo.PropertyType == typeof(int))
                {
                    propertyInfo.SetValue(
                        columnInput,
                        value.AsInt32,
                        null);
                }
                else if (propertyInfo.PropertyType == typeof(long))
                {
                    propertyInfo.SetValue(
                        columnInput,
                        value.AsInt64,
                        null);
                }
                else if (propertyInfo.PropertyType == typeof(bool))
                {
                    propertyInfo.SetValue(
                        columnInput,
                        value.AsBoolean,
                        null);
                }
                else if (propertyInfo.PropertyType == typeof(DateTime))
                {
                    // The case is picked from the BSON value's text. A BsonDateTime prints in ISO
                    // form with T and Z, so it is read with AsLocalTime, which converts UTC to
                    // local time. Text starting with 0001 maps to DateTime.MinValue. Anything else
                    // is parsed by DateTime.Parse under the current culture.
                    if (value.ToString().Contains("T") ||
                        value.ToString().Contains("Z"))
                    {
                        propertyInfo.SetValue(
                            columnInput,
                            value.AsLocalTime,
                            null);
                        
                    }
                    else if (value.ToString().IndexOf("0001") == 0)
                    {
                        propertyInfo.SetValue(
                            columnInput,
                            DateTime.MinValue,
                            null);
                        
                    }
                    else
                    {
                        
                        DateTime d = DateTime.Parse(value.ToString());
                        propertyInfo.SetValue(
                            columnInput,
                            d,
                            null);
                    }
                }
                else if (propertyInfo.PropertyType == typeof(float))
                {
                    // AsDouble requires a BSON double; the narrowing cast to float can lose
                    // precision.
                    propertyInfo.SetValue(
                        columnInput,
                        (float)value.AsDouble,
                        null);
                    
                }
                else if (propertyInfo.PropertyType == typeof(double))
                {
                    propertyInfo.SetValue(
                        columnInput,
                        value.AsDouble,
                        null);
                }
            }
        }

    }
}
