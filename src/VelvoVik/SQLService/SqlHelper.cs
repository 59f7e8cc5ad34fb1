/*
 * Runs one SQL Server command on a connection that is opened and disposed within each call, adding
 * any parameters given. It returns the first column of the first row, or null when the command
 * yields no rows.
 */
using System.Data;
using System.Data.SqlClient;

namespace VelvoVik.SQLService
{
	/// <summary>
	/// SQL Server 命令执行
	/// </summary>
	public static class SqlHelper
	{
		/// <summary>
		/// 打开连接执行命令, 返回第一行第一列
		/// </summary>
		public static object ExecuteScalar(string connectionString,CommandType commandType,
		                                   string commandText,params SqlParameter[] commandParameters)
		{
			using(SqlConnection conn = new SqlConnection(connectionString))
			{
				conn.Open();
				using(SqlCommand cmd = new SqlCommand(commandText,conn))
				{
					cmd.CommandType = commandType;
					if(commandParameters != null)
						cmd.Parameters.AddRange(commandParameters);
					return cmd.ExecuteScalar();
				}
			}
		}
	}
}
