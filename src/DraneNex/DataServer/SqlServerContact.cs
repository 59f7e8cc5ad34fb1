/*
 * Carries out SQL Server table reads and writes for the program. The constructor passes server,
 * database, user and password to the static GetSetting.SetValue. Every method afterwards takes its
 * connection from SQL.DBConn, or its connection string from SQL.strConn, so an instance must be
 * built before any call. Writes either build SQL text from table and column names plus quoted
 * values escaped by SqlValue, or load rows into a SqlDataAdapter and let SqlCommandBuilder
 * generate the write commands. The write methods catch errors, hand them to Error and return 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using VelvoVik.SQLService;

namespace DraneNex.DataServer
{
	/// <summary>
	/// 数据库连接实列化
	/// </summary>
	public class SqlServerContact
	{
		public SqlServerContact(string dbServer,string dbName,string dbUid,string dbPwd)
		{
			VelvoVik.SQLService.GetSetting.SetValue("DBServer",dbServer);
			VelvoVik.SQLService.GetSetting.SetValue("DBName",dbName);
			VelvoVik.SQLService.GetSetting.SetValue("DBUid",dbUid);
			VelvoVik.SQLService.GetSetting.SetValue("DBPwd",dbPwd);
		}

		#region //测试数据库连接是否有效
		public bool ValidConnection()
		{
			// Any failure to open, such as bad credentials or an unreachable server, lands in the
			// catch and gives false.
			SqlConnection SqlConn = VelvoVik.SQLService.SQL.DBConn();
			bool valid=false;
			try
			{
				SqlConn.Open();
				if (SqlConn.State == System.Data.ConnectionState.Open)
				{
					valid = true;
				}
				SqlConn.Close();
				return valid;
			}
			catch
			{
				return valid;
			}
			
		}
		#endregion
		#region //新增数据
		public long AddDataInfo(string[] captionS, string[] valueS, 
		                        string dataBase,string ID_Name)
		{
			// {0} is the table, {1} the column list and {2} the parameter list. The trailing
			// select @@IDENTITY makes ExecuteScalar return the last identity value generated in
			// the session.
			string strSql="insert into {0}({1}) values ({2});select @@IDENTITY";
			SqlConnection SqlConn = VelvoVik.SQLService.SQL.DBConn();
			try
			{   SqlConn.Open();
				// captionS and valueS are paired by index, so valueS must be at least as long as
				// captionS. Each column name doubles as its parameter name; for example, captions
				// {Name, Age} give (Name,Age) values (@Name,@Age).
				SqlParameter[] param = new SqlParameter[captionS.Length];
				string captionStr="";
				string paramStr="";
				for (int i = 0; i < captionS.Length; i++)
				{
					param[i]=new SqlParameter("@"+captionS[i],valueS[i]);
					captionStr=captionStr+","+captionS[i];
					paramStr=paramStr+",@"+captionS[i];
				}
				// This drops the leading comma from both lists. An empty captionS makes
				// Substring(1, -1) throw, which ends in the catch and a return of 0.
				captionStr=captionStr.Substring(1,captionStr.Length-1);
				paramStr=paramStr.Substring(1,paramStr.Length-1);
				string sql=string.Format(strSql,dataBase,captionStr,paramStr);
				
				// A null or non-numeric scalar makes ToString or ToInt64 throw, so an insert
				// without an identity column reports 0.
				long newId = Convert.ToInt64(SqlHelper.ExecuteScalar(
					VelvoVik.SQLService.SQL.strConn, //连接字符串
					CommandType.Text,
					sql,
					param
				).ToString());
				SqlConn.Close();
				
				return newId; //返回新增记录的标识
			}
			catch(Exception ex)
			{
				// Callers only see 0; the location tag and message go to the Error constructor.
				Error err=new Error("EVRAROService/AddDataInfo",ex.Message);
				SqlConn.Close();
				return 0;
			}
		}
		#endregion

		#region//新增数据分行上传(DataSet)
		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="dataBase">数据库名称</param>
		/// <param name="dsInfo">数据集</param>
		/// <returns>1:成功 0:失败</returns>
		public int AddDataBaseInfo(string dataBase,DataSet dsInfo)
		{
			SqlConnection SqlConn = VelvoVik.SQLService.SQL.DBConn();
			try
			{
				SqlConn.Open();
				// TOP 0 loads the table's columns and types with no rows, giving an empty frame
				// that the adapter later inserts from.
				string strCmd = "select top 0 * from "+ dataBase;
				SqlCommand cmd = new SqlCommand(strCmd,SqlConn);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				DataTable dt = new DataTable();
				da.Fill(dt);
				//将赋值数据集中的数据插入上面的表格框架中
				foreach(DataRow drsource in dsInfo.Tables["SQL"].Rows)
				{
					DataRow drnew=dt.NewRow();
					drnew.BeginEdit();
					// Columns are read from the dsInfo table named SQL and looked up by the same
					// name in the target, so every source column must exist in the database table.
					foreach(DataColumn dc in dsInfo.Tables["SQL"].Columns)
					{
						// The skip uses the AutoIncrement flag of the source column in dsInfo.
						if (dc.AutoIncrement)//主键自动新增跳过
						{ }
						else if ((drsource[dc.ColumnName]==null||drsource[dc.ColumnName].ToString()=="")&&
								 dt.Columns[dc.ColumnName].DataType.Name.ToUpper()!="string".ToUpper())
						{
							// An empty or null value in a non-string column becomes DBNull,
							// because empty text cannot convert to, say, int or DateTime; string
							// columns keep the empty text. The type test compares DataType.Name in
							// upper case, so String matches STRING.
							drnew[dc.ColumnName]=System.DBNull.Value;
						}
						else
							drnew[dc.ColumnName]=drsource[dc.ColumnName];
					}
					drnew.EndEdit();
					dt.Rows.Add(drnew);
				}
				// The builder attaches to the adapter and derives INSERT from its select, so it
				// must exist before Update. Update then inserts every row added to dt.
				SqlCommandBuilder scm = new SqlCommandBuilder(da);
				da.Update(dt);
				SqlConn.Close();
				return 1;
			}
			catch(Exception ex)
			{
				Error err=new Error("PubControl AddDataBaseInfo",ex.Message);
				SqlConn.Close();
				return 0;
			}
		}
		#endregion
		#region//新增数据分行上传(DataRow)
		/// <summary>
		/// 新增数据分行上传
		/// </summary>
		/// <param name="table">数据库名称</param>
		/// <param name="captionName">排序列名(倒序取最新记录)</param>
		/// <param name="dsInfo">数据集(列名 列值)</param>
		/// <returns>新表记录的第一个字段;0:失败!</returns>
		public long AddDataBaseInfo(string table,string captionName,DataSet dsInfo)
		{
			SqlConnection SqlConn = VelvoVik.SQLService.SQL.DBConn();
			try
			{
				SqlConn.Open();
				// TOP 1 loads the schema plus at most one existing row; that row stays unchanged,
				// so Update skips it.
				SqlDataAdapter dadSet = new SqlDataAdapter("select top 1 * from " + table ,SqlConn);
				DataSet dstTemp = new DataSet();
				// FillSchema before Fill brings key and identity information from the source into
				// the table.
				dadSet.FillSchema(dstTemp, SchemaType.Source ,"SQL");
				dadSet.Fill(dstTemp, "SQL");
				//根据表的格式，复制数据
				foreach(DataRow drSource in dsInfo.Tables["SQL"].Rows)
				{
					DataRow dr=dstTemp.Tables["SQL"].NewRow();
					dr.BeginEdit();
					foreach(DataColumn dc in  dsInfo.Tables["SQL"].Columns)
					{
						if ((drSource[dc.ColumnName]==null||drSource[dc.ColumnName].ToString()=="")&&
							dstTemp.Tables["SQL"].Columns[dc.ColumnName].DataType.Name.ToUpper()!="string".ToUpper())
						{
							dr[dc.ColumnName]=System.DBNull.Value;
						}
						else
							dr[dc.ColumnName]=drSource[dc.ColumnName];
					}
					dr.EndEdit();
					dstTemp.Tables["SQL"].Rows.Add(dr);
				}
			
				SqlCommandBuilder scb = new SqlCommandBuilder(dadSet);
				dadSet.Update(dstTemp, "SQL");

				//获取表的内容,返回第一行
				SqlDataAdapter da = new SqlDataAdapter("select top 1 * from " + table +" order by "+captionName+" desc",SqlConn);
				DataSet ds = new DataSet();
				da.FillSchema(ds, SchemaType.Source, "new");
				da.Fill(ds, "new");
				//返回插入的最后一个值
				long result = Convert.ToInt64(ds.Tables["new"].Rows[0][0]);
				SqlConn.Close();
				return result;
			}
			catch(Exception ex)
			{
				Error err=new Error("AddDataBaseInfo",ex.Message);
				SqlConn.Close();
				return 0;
			}
		}
		#endregion
		#region //删除数据
		public int DelDataInfo(string dataBase,string whereCaption,string whereValue)
		{
			string sql="";
			SqlConnection SqlConn = VelvoVik.SQLService.SQL.DBConn();
			try
			{
				SqlConn.Open();
				// The delete runs inside a transaction on SqlConn. An error inside rolls back and
				// returns 0, and the finally block closes the connection on every path, including
				// after return 1.
				using (SqlTransaction Trans = SqlConn.BeginTransaction())
				{
					try
					{
						// SqlValue doubles single quotes, so O'Neil becomes 'O''Neil' inside the
						// literal; the table and column names go into the text as given.
						sql = "delete " + dataBase + " where " + whereCaption + "='" + SqlValue(whereValue) +"'";
						this.SQLCommand(sql, SqlConn, Trans); 
						Trans.Commit();
						return 1;
					}
					catch (Exception ex)
					{
						Error err=new Error("PubControl DelDataInfo",ex.Message);
						Trans.Rollback();
						return 0;						
					}
				}
			}
			catch(Exception ex)
			{
				Error err=new Error("PubControl DelDataInfo",ex.Message);
				SqlConn.Close();
				return 0;
			}
			finally
			{
				SqlConn.Close();
			}
		}
		#endregion
		#region//删除多个指定的数据
		public int DelDataInfoS(string dataBase,string type,
		                        string[] whereCaptionS,string[] whereValueS)
		{
			string sql="";
			SqlConnection SqlConn = VelvoVik.SQLService.SQL.DBConn();
			try
			{
				SqlConn.Open();
				using (SqlTransaction Trans = SqlConn.BeginTransaction())
				{
					try
					{
						//获取删除条件
						string whereStr="";
						for (int i = 0; i < whereCaptionS.Length; i++)
						{
							// Each condition is prefixed with the joining word; for example, AND
							// with captions {A, B} and values {1, 2} gives " AND A='1' AND B='2'".
							whereStr=whereStr+" "+type+" "+whereCaptionS[i]+"='"+SqlValue(whereValueS[i])+"'";
						}
						// Cutting 4 characters removes " AND" and 3 removes " OR", leaving " A='1'
						// AND B='2'". Any word other than AND gets 3. An empty whereCaptionS makes
						// Substring throw, which rolls back and returns 0.
						int strLen=(type.ToUpper()=="AND")?4:3;
						whereStr=whereStr.Substring(strLen);
						sql = "delete " + dataBase + " where " + whereStr;
						this.SQLCommand(sql, SqlConn, Trans);
						Trans.Commit();
						return 1;
					}
					catch (Exception ex)
					{
						Error err=new Error("PubControl DelDataInfoS",ex.Message);
						Trans.Rollback();
						return 0;						
					}
				}
			}
			catch(Exception ex)
			{
				Error err=new Error("PubControl DelDataInfoS",ex.Message);
				SqlConn.Close();
				return 0;
			}
			finally
			{
				SqlConn.Close();
			}
		}
		#endregion
		#region //更新数据
		public int UpdateDataInfo(string[] captionS,string[] valueS,
		                          string dataBase,string whereCaption,string whereValue)
		{
			SqlConnection SqlConn = VelvoVik.SQLService.SQL.DBConn();
			try
			{
				SqlConn.Open();
				// The select both finds the target rows and becomes the adapter's command, so
				// SqlCommandBuilder can derive an UPDATE from it. The builder needs key columns in
				// that result, or Update throws.
				SqlCommand SqlCmd = new SqlCommand("select * from "+dataBase+" where "+whereCaption+"='"+SqlValue(whereValue)+"'",SqlConn);
				SqlCmd.ExecuteScalar();
				SqlDataAdapter SqlDA = new SqlDataAdapter(SqlCmd);
				DataSet Myds=new DataSet();
				// FillSchema supplies the primary key that the generated UPDATE uses to address
				// each row.
				SqlDA.FillSchema(Myds,SchemaType.Source,"softproject");
				SqlDA.Fill(Myds,"softproject");
				// No matching row returns 0, the same code as a failure.
				if (Myds.Tables["softproject"].Rows.Count ==0)
				{
					SqlConn.Close();
					return 0;
				}
				foreach (DataRow dr in Myds.Tables["softproject"].Rows)
				{
					dr.BeginEdit();
					for (int i = 0; i < captionS.Length; i++)
					{
						// Null or empty values become DBNull. Every matched row gets the same
						// values, so a condition on a non-unique column updates all those rows.
						if (valueS[i] == null || valueS[i].ToString() == "")
						{
							dr[captionS[i]] = System.Convert.DBNull;
						}
						else
						{
							dr[captionS[i]] = valueS[i];
						}
					}
					//转化为内存副本
					dr.EndEdit();
				}
				SqlCommandBuilder CmdBuilder=new SqlCommandBuilder(SqlDA);
				SqlDA.Update(Myds,"softproject");
				SqlConn.Close();
				return 1;
			}
			catch(Exception ex)
			{
				Error err=new Error("PubControl UpdateDataInfo",ex.Message);
				SqlConn.Close();
				return 0;
			}
		}
		#endregion
		#region //更新单一数据
		public int UpdateOneDataInfo(string caption,string value,
		                             string dataBase,string whereCaption,string whereValue)
		{
			SqlConnection SqlConn = VelvoVik.SQLService.SQL.DBConn();
			try
			{
				SqlConn.Open();
				SqlCommand SqlCmd = new SqlCommand("select * from "+dataBase+" where "+whereCaption+"='"+SqlValue(whereValue)+"'",SqlConn);
				SqlCmd.ExecuteScalar();
				SqlDataAdapter SqlDA = new SqlDataAdapter(SqlCmd);
				DataSet Myds=new DataSet();
				SqlDA.FillSchema(Myds,SchemaType.Source,"softproject");
				SqlDA.Fill(Myds,"softproject");
				if (Myds.Tables["softproject"].Rows.Count ==0)
				{
					SqlConn.Close();
					return 0;
				}
				// Only the first matching row is changed, even when the condition matches several.
				DataRow dr = Myds.Tables["softproject"].Rows[0];
				dr.BeginEdit();
				// Empty text is stored as DBNull; any other value is written as given.
				if (value == "")
				{
					dr[caption] = System.Convert.DBNull;
				}
				else
				{
					dr[caption] = value;
				}
				//转化为内存副本
				dr.EndEdit();
				SqlCommandBuilder CmdBuilder=new SqlCommandBuilder(SqlDA);
				SqlDA.Update(Myds,"softproject");
				SqlConn.Close();
				return 1;
			}
			catch(Exception ex)
			{
				Error err=new Error("PubControl UpdateDataInfo",ex.Message);
				SqlConn.Close();
				return 0;
			}
		}
		#endregion
		#region//更新数据(通过多个单件件信息调整信息)
		public int UpdateDataInfoS(string[] captionS,string[] valueS,
		                           string dataBase,string type,string[] whereCaptionS,string[] whereValueS)
		{
			SqlConnection SqlConn = VelvoVik.SQLService.SQL.DBConn();
			try
			{
				//获取修改条件
				string whereStr="";
				// The condition is built before the connection opens. An empty whereCaptionS fails
				// in Substring and returns 0 without reaching the database.
				for (int i = 0; i < whereCaptionS.Length; i++)
				{
					whereStr=whereStr+" "+type+" "+whereCaptionS[i]+"='"+SqlValue(whereValueS[i])+"'";
				}
				int strLen=(type.ToUpper()=="AND")?4:3;
				whereStr=whereStr.Substring(strLen);
				
				SqlConn.Open();
				SqlCommand SqlCmd = new SqlCommand("select * from "+dataBase+" where "+whereStr,SqlConn);
				SqlCmd.ExecuteScalar();
				SqlDataAdapter SqlDA = new SqlDataAdapter(SqlCmd);
				DataSet Myds=new DataSet();
				SqlDA.FillSchema(Myds,SchemaType.Source,"softproject");
				SqlDA.Fill(Myds,"softproject");
				if (Myds.Tables["softproject"].Rows.Count ==0)
				{
					SqlConn.Close();
					return 0;
				}
				foreach (DataRow dr in Myds.Tables["softproject"].Rows)
				{
					dr.BeginEdit();
					for (int i = 0; i < captionS.Length; i++)
					{
						if (valueS[i] == null || valueS[i].ToString() == "")
						{
							dr[captionS[i]] = System.Convert.DBNull;
						}
						else
						{
							dr[captionS[i]] = valueS[i];
						}
					}
					//转化为内存副本
					dr.EndEdit();
				}
				SqlCommandBuilder CmdBuilder=new SqlCommandBuilder(SqlDA);
				SqlDA.Update(Myds,"softproject");
				SqlConn.Close();
				return 1;
			}
			catch(Exception ex)
			{
				Error err=new Error("soap6/YY_Msg UpdateDataInfoS",ex.Message);
				SqlConn.Close();
				return 0;
			}
		}
		#endregion
		#region//条件查询多条件语句
		
		/// <summary>
		/// 多条件查询
		/// </summary>
		/// <param name="dataBase">查询数据库名</param>
		/// <param name="type">查询条件连接类型(AND/OR)</param>
		/// <param name="whereCaptionS">查询列名集合</param>
		/// <param name="whereValueS">查询列值集合</param>
		/// <param name="orderByCaption">排序列名</param>
		/// <returns>查询后的数据集</returns>
		public DataSet GetDataInfoS(string dataBase,string type,
		                            string[] whereCaptionS,string[] whereValueS,string orderByCaption)
		{
			// A TOP 0 query fetches only column types, which decide how an empty value is matched
			// below.
			string tmpSql="SELECT  TOP 0 * FROM "+ dataBase;
			DataSet tmpDs=VelvoVik.SQLService.SQL.exesql(tmpSql,"SQL");
			string strW="";//查询条件
			for (int i = 0; i < whereCaptionS.Length; i++) 
			{
				// An empty value matches both '' and NULL for string columns and only NULL
				// otherwise; for example, OR with Name empty adds " OR (Name='' or Name is null)".
				// A name missing from the table makes the Columns lookup null, and the error
				// propagates because this method has no catch.
				if(string.IsNullOrEmpty(whereValueS[i]))
				{
					if (tmpDs.Tables["SQL"].Columns[whereCaptionS[i]].DataType==typeof(string))
					{
						strW=strW+" "+type+" ("+whereCaptionS[i]+"='' or "+whereCaptionS[i]+" is null)";
					}
					else
					{
						strW=strW+" "+type+" ("+whereCaptionS[i]+" is null)";
					}
				}
				else
				{
					strW=strW+" "+type+" "+whereCaptionS[i]+"='"+SqlValue(whereValueS[i])+"'";
				}
				
			}
			// The leading joining word is stripped as in DelDataInfoS, and an empty whereCaptionS
			// throws here.
			int strLen=(type.ToUpper()=="AND")?4:3;
			strW=strW.Substring(strLen);
			
			// orderByCaption is required; empty text leaves a dangling "order by" that the server
			// rejects.
			tmpSql="SELECT * FROM "+ dataBase +" where "+strW +" order by "+orderByCaption;
			return VelvoVik.SQLService.SQL.exesql(tmpSql,"SQL");
		}
		#endregion
		#region //查询数据
		
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="dataBase">库表名称</param>
		/// <param name="whereCaption">查询列名</param>
		/// <param name="whereValue">查询列值</param>
		/// <param name="orderByCaption">排序列名</param>
		/// <returns>查询结果的数据集</returns>
		public DataSet GetDataInfo(string dataBase,
		                           string whereCaption,string whereValue,string orderByCaption)
		{
			// A single equality condition, escaped with SqlValue; a null whereValue matches ''.
			string tmpSql="SELECT * FROM "+ dataBase +" where "+ whereCaption +"='"+ SqlValue(whereValue) +"' order by "+orderByCaption;
			return VelvoVik.SQLService.SQL.exesql(tmpSql,"SQL");
		}
		#endregion
		#region //查询Sql数据
		
		/// <summary>
		/// 查询SQL语句数据
		/// </summary>
		/// <param name="sql">查询语句</param>
		/// <returns>查询结果的数据集</returns>
		public DataSet GetDsSql(string sql)
		{
			using (DataSet res=VelvoVik.SQLService.SQL.exesql(sql,"SQL"))
			{
				return res;
			}
		}
		#endregion
		#region //执行Sql语句
		/// <summary>
		/// 执行Sql语句
		/// </summary>
		/// <param name="sql">Sql字符串</param>
		/// <returns>执行结果</returns>
		public object Exesql(string sql)
		{
			return VelvoVik.SQLService.SQL.exesql(sql);
		}
		#endregion
		#region //执行SQL语句
		/// <summary>
		/// Runs a statement on the caller's connection inside its transaction; ExecuteScalar is
		/// used only for its effect, and its result is dropped.
		/// </summary>
		public void SQLCommand(string sql, SqlConnection conn, SqlTransaction trans)
		{
			SqlCommand cmd = new SqlCommand(sql, conn, trans);
			cmd.ExecuteScalar();
		}
		#endregion
		#region //条件值转义
		/// <summary>
		/// Null becomes empty text, and each single quote is doubled, so it's becomes it''s.
		/// </summary>
		static string SqlValue(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		#endregion
	}
}
