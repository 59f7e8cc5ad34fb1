/*
 * Maps plain objects to SQLite rows over one connection, opened by the constructor and kept until
 * CloseConn, so every call must come between the two. Table and column names go into the SQL text
 * as given. Each value is bound as a parameter after ToDbValue turns it into invariant text or
 * NULL. ReadList builds one T per row and converts the text back with FromDbValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Mono.Data.Sqlite;

namespace DraneNex.DB
{
	/// <summary>
	/// SQLite 数据库操作(Mono.Data.Sqlite).
	/// 表以实体类名命名, _id 为自增主键, 每个公共属性一列(跳过 id/_id), 见 SqliteDataContact.InitSqliteTable.
	/// 值一律以文本保存, DateTime 用可往返的 "o" 格式.
	/// </summary>
	public class SqliteDB
	{
		/// <summary>
		/// The single connection shared by every command. It becomes null after CloseConn.
		/// </summary>
		SqliteConnection conn = null;
		
		/// <summary>
		/// connStr 形如 "Data Source=路径;", 连接一直打开到 CloseConn
		/// </summary>
		public SqliteDB(string connStr)
		{
			conn = new SqliteConnection(connStr);
			conn.Open();
		}
		
		public void CloseConn()
		{
			if(conn != null)
			{
				conn.Close();
				conn.Dispose();
				conn = null;
			}
		}
		
		/// <summary>
		/// 执行 SQL, 返回受影响的行数; parameters 可为 null
		/// </summary>
		public int ExecuteNonQuery(string sql,SqliteParameter[] parameters)
		{
			using(SqliteCommand cmd = CreateCommand(sql,parameters))
			{
				return cmd.ExecuteNonQuery();
			}
		}
		
		/// <summary>
		/// 表是否已存在
		/// </summary>
		public bool HasTable(string TableName)
		{
			using(SqliteCommand cmd = CreateCommand("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@name;",
			                                        new SqliteParameter[] { new SqliteParameter("@name",TableName) }))
			{
				return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
			}
		}
		
		/// <summary>
		/// 插入一条记录: 对象的每个公共属性一列(跳过 id/_id)
		/// </summary>
		public void InsertData(string TableName,object ob)
		{
			List<string> names = new List<string>();
			List<string> pnames = new List<string>();
			List<SqliteParameter> ps = new List<SqliteParameter>();
			foreach(PropertyInfo info in ob.GetType().GetProperties())
			{
				// Lower-casing makes the skip ignore case, so Id, ID and _Id are all left out of
				// the insert.
				string n = info.Name.ToLower();
				if(n == "id" || n == "_id")
					continue;
				// Parameter numbers come from ps.Count, so skipped properties leave no gaps. For
				// properties Id, Name and Age, Name binds to @p0 and Age to @p1.
				string p = "@p" + ps.Count;
				names.Add(info.Name);
				pnames.Add(p);
				ps.Add(new SqliteParameter(p,ToDbValue(info.GetValue(ob,null))));
			}
			string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2});",
			                           TableName,string.Join(",",names.ToArray()),string.Join(",",pnames.ToArray()));
			ExecuteNonQuery(sql,ps.ToArray());
		}
		
		/// <summary>
		/// 删除符合条件的记录, type 为 "and" 或 "or"; 有记录被删除时返回 true
		/// </summary>
		public bool DeleteData(string TableName,string type,string[] Names,object[] Values)
		{
			List<SqliteParameter> ps = new List<SqliteParameter>();
			// When Names is null or empty, GetWhere adds no WHERE clause, so every row in the
			// table is deleted.
			string sql = "DELETE FROM " + TableName + GetWhere(type,Names,Values,ps) + ";";
			return ExecuteNonQuery(sql,ps.ToArray()) > 0;
		}
		
		/// <summary>
		/// 修改符合旧条件的记录为新值; 有记录被修改时返回 true
		/// </summary>
		public bool UpdateData(string TableName,string type,string[] oldNames,object[] oldValues,
		                       string[] newNames,object[] newValues)
		{
			List<SqliteParameter> ps = new List<SqliteParameter>();
			List<string> sets = new List<string>();
			for(int i = 0; i < newNames.Length; i++)
			{
				// SET parameters use @s and conditions use @w, so the two numbering runs cannot
				// collide in the shared list. newValues must have at least as many entries as
				// newNames.
				string p = "@s" + i;
				sets.Add(newNames[i] + "=" + p);
				ps.Add(new SqliteParameter(p,ToDbValue(newValues[i])));
			}
			string sql = "UPDATE " + TableName + " SET " + string.Join(",",sets.ToArray())
				+ GetWhere(type,oldNames,oldValues,ps) + ";";
			return ExecuteNonQuery(sql,ps.ToArray()) > 0;
		}
		
		/// <summary>
		/// 按条件查询, 各条件为相等比较, 以 type("and"/"or")连接; sortByName 为空时不排序
		/// </summary>
		public List<T> GetDataObject<T>(string TableName,string type,string[] Names,object[] Values,
		                                string sortByName,bool sortAscending)
		{
			List<SqliteParameter> ps = new List<SqliteParameter>();
			string sql = "SELECT * FROM " + TableName + GetWhere(type,Names,Values,ps)
				+ GetOrderBy(typeof(T),sortByName,sortAscending) + ";";
			return ReadList<T>(sql,ps.ToArray());
		}
		
		/// <summary>
		/// 查询 Name 的值在 Values 中的记录(IN)
		/// </summary>
		public List<T> GetDataCollectionObject<T>(string TableName,string Name,object[] Values,
		                                          string sortByName,bool sortAscending)
		{
			List<SqliteParameter> ps = new List<SqliteParameter>();
			List<string> pnames = new List<string>();
			for(int i = 0; i < Values.Length; i++)
			{
				string p = "@v" + i;
				pnames.Add(p);
				ps.Add(new SqliteParameter(p,ToDbValue(Values[i])));
			}
			string sql = "SELECT * FROM " + TableName + " WHERE " + Name + " IN (" + string.Join(",",pnames.ToArray()) + ")"
				+ GetOrderBy(typeof(T),sortByName,sortAscending) + ";";
			return ReadList<T>(sql,ps.ToArray());
		}
		
		public List<T> GetAllDataObject<T>(string TableName,string sortByName,bool sortAscending)
		{
			string sql = "SELECT * FROM " + TableName + GetOrderBy(typeof(T),sortByName,sortAscending) + ";";
			return ReadList<T>(sql,null);
		}
		
		SqliteCommand CreateCommand(string sql,SqliteParameter[] parameters)
		{
			SqliteCommand cmd = new SqliteCommand(sql,conn);
			if(parameters != null)
				cmd.Parameters.AddRange(parameters);
			return cmd;
		}
		
		/// <summary>
		/// 条件: name1=@w0 and/or name2=@w1 ..., 值为 null 时用 IS NULL; 没有条件时为空
		/// </summary>
		static string GetWhere(string type,string[] Names,object[] Values,List<SqliteParameter> ps)
		{
			if(Names == null || Names.Length == 0)
				return "";
			List<string> cs = new List<string>();
			for(int i = 0; i < Names.Length; i++)
			{
				// A null value becomes IS NULL, because col=NULL never matches in SQL. The index i
				// is kept even for nulls, so Names a,b with Values null,5 gives "a IS NULL AND
				// b=@w1". Values must be at least as long as Names.
				if(Values[i] == null)
				{
					cs.Add(Names[i] + " IS NULL");
				}else
				{
					string p = "@w" + i;
					cs.Add(Names[i] + "=" + p);
					ps.Add(new SqliteParameter(p,ToDbValue(Values[i])));
				}
			}
			// Only "or", in any case, gives OR. Null or any other text gives AND.
			string join = string.Equals(type,"or",StringComparison.OrdinalIgnoreCase) ? " OR " : " AND ";
			return " WHERE " + string.Join(join,cs.ToArray());
		}
		
		/// <summary>
		/// 排序: 数值属性按数值排序(列中保存的是文本)
		/// </summary>
		static string GetOrderBy(Type t,string sortByName,bool sortAscending)
		{
			if(string.IsNullOrEmpty(sortByName))
				return "";
			string col = sortByName;
			// This lookup is case-sensitive, unlike the one in ReadList. A sort name that differs
			// in case from the property falls back to text ordering.
			PropertyInfo info = t.GetProperty(sortByName);
			if(info != null)
			{
				Type pt = info.PropertyType;
				// Numbers are stored as text, which sorts "10" before "9". Casting int, long,
				// float and double columns to REAL puts 9 before 10. Other types, including
				// decimal, sort as text.
				if(pt == typeof(int) || pt == typeof(long) || pt == typeof(float) || pt == typeof(double))
					col = "CAST(" + sortByName + " AS REAL)";
			}
			return " ORDER BY " + col + (sortAscending ? " ASC" : " DESC");
		}
		
		/// <summary>
		/// 读出记录, 按列名给同名属性赋值; 列 _id(SQLite 的整数主键)不写入实体的 ObjectId _id
		/// </summary>
		List<T> ReadList<T>(string sql,SqliteParameter[] parameters)
		{
			List<T> list = new List<T>();
			Type t = typeof(T);
			using(SqliteCommand cmd = CreateCommand(sql,parameters))
			using(SqliteDataReader reader = cmd.ExecuteReader())
			{
				while(reader.Read())
				{
					// T needs a public parameterless constructor. Each row gets a fresh object, so
					// properties with no matching column keep their defaults.
					T ob = Activator.CreateInstance<T>();
					for(int i = 0; i < reader.FieldCount; i++)
					{
						string name = reader.GetName(i);
						string n = name.ToLower();
						// Id columns and NULL cells are skipped, so those properties keep whatever
						// T's constructor set.
						if(n == "id" || n == "_id" || reader.IsDBNull(i))
							continue;
						PropertyInfo info = t.GetProperty(name,BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
						if(info == null || !info.CanWrite)
							continue;
						object value = FromDbValue(reader.GetValue(i),info.PropertyType);
						if(value != null)
							info.SetValue(ob,value,null);
					}
					list.Add(ob);
				}
			}
			return list;
		}
		
		/// <summary>
		/// 对象值转为保存的文本
		/// </summary>
		static object ToDbValue(object v)
		{
			// Null becomes DBNull, so the column stores NULL. GetWhere matches it with IS NULL,
			// and ReadList skips it on reading.
			if(v == null)
				return DBNull.Value;
			if(v is DateTime)
				return ((DateTime)v).ToString("o",CultureInfo.InvariantCulture);
			if(v is float)
				return ((float)v).ToString("R",CultureInfo.InvariantCulture);
			if(v is double)
				return ((double)v).ToString("R",CultureInfo.InvariantCulture);
			// Other values use invariant formatting, so a bool is written as True or False.
			// FromDbValue reads that back through its case-insensitive "true" test.
			return Convert.ToString(v,CultureInfo.InvariantCulture);
		}
		
		/// <summary>
		/// 保存的值转回属性类型; 非字符串属性的空文本返回 null(保持默认值)
		/// </summary>
		static object FromDbValue(object v,Type t)
		{
			string s = Convert.ToString(v,CultureInfo.InvariantCulture);
			if(t == typeof(string))
				return s;
			// Empty text yields null for non-string properties. ReadList takes that as a signal to
			// keep the default, instead of letting the parse below throw.
			if(s == "")
				return null;
			if(t == typeof(DateTime))
				return DateTime.Parse(s,CultureInfo.InvariantCulture,DateTimeStyles.RoundtripKind);
			if(t == typeof(bool))
				return s == "1" || string.Equals(s,"true",StringComparison.OrdinalIgnoreCase);
			return Convert.ChangeType(s,t,CultureInfo.InvariantCulture);
		}
	}
}
