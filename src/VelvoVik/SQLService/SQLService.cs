/*
 * Builds a SQL Server connection string from settings kept in a static dictionary, and runs SQL
 * text over it. Callers must fill the settings through GetSetting.SetValue before any connection
 * is made, because ReadValue throws on a missing key. The stored password is Base64 DES ciphertext
 * that GetDecryptS decrypts. SQL.strConn rebuilds the string on every read, so each exesql call
 * opens a fresh connection with the current settings and returns null or a DataSet instead of
 * throwing.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace VelvoVik.SQLService
{
	/// <summary>
	/// 对数据库操作失败时写错误日志
	/// </summary>
	internal class Error
	{
		public Error(string sql, string error)
		{
		}
	}
	public class GetSetting
	{
		//系统配置
		private static Dictionary<String, String> dcSetting = new Dictionary<String, String>();
		public GetSetting()
		{ }
		public static string GetSQLConnString()
		{
			// Values are joined unescaped, e.g. srv, db and sa give
			// "server=srv;database=db;uid=sa;pwd=<decrypted>;".
			return "server=" + ReadValue("DBServer")
			  + ";database=" + ReadValue("DBName")
			  + ";uid=" + ReadValue("DBUid")
			  + ";pwd=" + GetDecryptS(ReadValue("DBPwd"))
			  + ";";
		}
		/// <summary>
		/// 解密字符串,解密不成功则采用默认密码
		/// </summary>
		/// <param name="pw"></param>
		/// <returns></returns>
		public static string GetDecryptS(string pw)
		{
			string PWD = Decrypt.DecryptS(pw);
			// DecryptS returns exception messages as text, so only this one returned string
			// triggers the fixed password.
			if (PWD == "不正确数据") PWD = "sql";
			return PWD;
		}
		/// <summary>
		/// 根据Key获得相应数据
		/// </summary>
		/// <param name="keyname"></param>
		/// <returns></returns>
		private static String ReadValue(String keyname)
		{
			// The indexer throws KeyNotFoundException if SetValue was never called for this key.
			return dcSetting[keyname];
		}
		public static void SetValue(String key, String value)
		{
			// The indexer adds or replaces, so setting a key twice keeps the last value.
			dcSetting[key] = value;
		}
	}
	public class Decrypt
	{
		public Decrypt()
		{ }

		#region des加密、解密
		public static string EncryptS(string strText)
		{
			string sEncrKey = "REPLACE_WITH_DES_KEY";
			byte[] byKey = new byte[0];
			byte[] IV = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
			try
			{
				// DES needs an 8-byte key, so only the first 8 characters are used; a shorter key
				// string makes Substring throw, and the catch returns the message.
				byKey = System.Text.Encoding.UTF8.GetBytes(sEncrKey.Substring(0, 8));
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				byte[] inputByteArray = Encoding.UTF8.GetBytes(strText);
				MemoryStream ms = new MemoryStream();
				CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(byKey, IV), CryptoStreamMode.Write);
				cs.Write(inputByteArray, 0, inputByteArray.Length);
				cs.FlushFinalBlock();
				return Convert.ToBase64String(ms.ToArray());
			}
			catch (Exception e)
			{
				// The error message comes back as an ordinary string, indistinguishable by type
				// from Base64 output.
				return e.Message;
			}
		}
		public static string DecryptS(string strText)
		{
			string sDecrKey = "REPLACE_WITH_DES_KEY";
			byte[] byKey = new byte[0];
			byte[] IV = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
			byte[] inputByteArray = new Byte[strText.Length];
			try
			{
				byKey = System.Text.Encoding.UTF8.GetBytes(sDecrKey.Substring(0, 8));
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				// This replaces the placeholder array above; malformed Base64 throws
				// FormatException into the catch.
				inputByteArray = Convert.FromBase64String(strText);
				MemoryStream ms = new MemoryStream();
				CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(byKey, IV), CryptoStreamMode.Write);
				cs.Write(inputByteArray, 0, inputByteArray.Length);
				// Padding is checked here, so a wrong key or damaged data usually throws rather
				// than returning garbage.
				cs.FlushFinalBlock();
				System.Text.Encoding encoding = System.Text.Encoding.UTF8;
				return encoding.GetString(ms.ToArray());
			}
			catch (Exception e)
			{
				return e.Message;
			}
		}
		#endregion des加密、解密

	}
	/// <summary>
	/// 数据库操作类
	/// </summary>
	public class SQL
	{
		private static string _strconn = "";
		public static string ErrorId;
		public static string strConn
		{
			set
			{
				_strconn = value;
			}
			get
			{
				// Each read rebuilds from GetSetting, replacing whatever the setter stored.
				_strconn = GetSetting.GetSQLConnString();
				return _strconn;
			}
		}
		/// <summary>
		/// 文件审批ID传入过虑参数
		/// </summary>
		public static string FilterSecrectLevel = "0";
		public SQL()
		{
			// Constructing any instance clears the static ErrorId for all callers.
			ErrorId = "";
		}

		/// <summary>
		///动态方式创建数据库连接对象
		/// </summary>
		public static SqlConnection DBConn()
		{
			// Returned unopened; the caller owns it and must open and close it.
			SqlConnection conn = new SqlConnection(strConn);																	//动态赋值数据库链接参数(只针对sql server)
			return conn;
		}

		/// <summary>
		/// 打开当前Connection对象连接
		/// </summary>
		public static void OpenConn(SqlConnection conn)
		{
			if (!(conn.State == ConnectionState.Open))
			{
				conn.Open();
			}
		}

		/// <summary>
		/// 关闭当前Connection对象连接
		/// </summary>
		public static void CloseConn(SqlConnection conn)
		{
			if (!(conn.State == ConnectionState.Closed))
			{
				conn.Close();
			}
		}

		/// <summary>
		/// 执行数据库操作SQL语句,返回第一行第一列的值
		/// </summary>
		/// <param name="sql"></param>
		/// <returns></returns>
		public static object exesql(string sql)
		{
			SqlConnection conn = DBConn();
			try
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand(sql, conn);

				// Returns null when there are no rows and DBNull.Value when the first cell is
				// NULL.
				object obj = cmd.ExecuteScalar();
				conn.Close();
				return obj;
			}
			catch (Exception e)
			{
				Error erro = new Error(sql, e.Message);
				conn.Close();
				// A failure also returns null, the same as an empty result, so callers cannot tell
				// the two apart.
				return null;
			}
		}
		/*执行数据库操作SQL语句,返回DataSet*/
		public static DataSet exesql(string sql, string table)
		{
			using (SqlConnection conn = DBConn())
			{
				var ds = new DataSet();
				try
				{
					conn.Open();
					var comm = new SqlCommand(sql, conn);
					var sda = new SqlDataAdapter(comm);
					sda.SelectCommand = comm;
					// Loads column types and keys from the source before rows are filled.
					sda.FillSchema(ds, SchemaType.Source);
					sda.Fill(ds, table);
					conn.Close();
				}
				catch (Exception e)
				{
					Error erro = new Error(sql, e.Message);
					conn.Close();
				}
				// After an error this may be empty or partly filled; the using block disposes the
				// connection.
				return ds;
			}
		}
	}
}
