// Stand-in for the cloud file service CaldebexMngService (SOAP 1.1, Document/Literal, http://tempuri.org/): an
// HttpListener on 127.0.0.1 answering the operations the project's proxy calls, over files under a root folder
// plus a small table store (one JSON file per table).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace CaldebexMng
{
	/// <summary>
	/// The service hands out paths under <see cref="VirtualRoot"/> and maps them onto the root folder on disk:
	/// CloudFile\ (cloud database copies), AJAX\MindShare (the share directory), Share\files\ (resource files),
	/// MindFile\&lt;user&gt;\Torlaromsln.xml (solutions), tables\&lt;table&gt;.json (the table store).
	/// </summary>
	public class CaldebexMngServer : IDisposable
	{
		public const string VirtualRoot = @"D:\CaldebexMng";
		const string TempUri = "http://tempuri.org/";
		const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
		const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";
		const string XsdNs = "http://www.w3.org/2001/XMLSchema";

		readonly HttpListener listener = new HttpListener();
		readonly Thread thread;
		readonly Service service;
		readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

		public CaldebexMngServer(int port, string rootDirectory)
		{
			RootDirectory = Path.GetFullPath(rootDirectory);
			Directory.CreateDirectory(RootDirectory);
			service = new Service(RootDirectory);
			Url = "http://127.0.0.1:" + port + "/";
			listener.Prefixes.Add(Url);
			listener.Start();
			thread = new Thread(Serve) { IsBackground = true, Name = "CaldebexMngServer" };
			thread.Start();
		}

		public string Url { get; private set; }
		public string RootDirectory { get; private set; }

		public void Dispose()
		{
			if (listener.IsListening) {
				listener.Stop();
				listener.Close();
			}
			thread.Join(5000);
		}

		void Serve()
		{
			while (listener.IsListening) {
				HttpListenerContext context;
				try {
					context = listener.GetContext();
				} catch (Exception) {
					return;	// stopped
				}
				try {
					Answer(context);
				} catch (Exception) {
					// the client went away; keep serving
				}
			}
		}

		void Answer(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			if (context.Request.HttpMethod != "POST") {
				response.StatusCode = 405;
				response.Close();
				return;
			}
			byte[] body;
			try {
				body = Dispatch(context.Request.InputStream);
				response.StatusCode = 200;
			} catch (SoapFault ex) {
				body = Fault("soap:Client", ex.Message);
				response.StatusCode = 500;
			} catch (Exception ex) {
				if (ex is TargetInvocationException && ex.InnerException != null)
					ex = ex.InnerException;
				body = Fault("soap:Server", ex.Message);
				response.StatusCode = 500;
			}
			response.ContentType = "text/xml; charset=utf-8";
			response.ContentLength64 = body.Length;
			response.OutputStream.Write(body, 0, body.Length);
			response.Close();
		}

		/// <summary>
		/// Reads the envelope, calls the operation named by the first child of soap:Body with its child elements
		/// as parameters, and writes the {Op}Response envelope.
		/// </summary>
		byte[] Dispatch(Stream input)
		{
			XmlDocument request = new XmlDocument();
			try {
				request.Load(input);
			} catch (XmlException ex) {
				throw new SoapFault("请求不是 XML: " + ex.Message);
			}
			XmlElement body = request.DocumentElement == null ? null : request.DocumentElement["Body", SoapNs];
			XmlElement call = body == null ? null : body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
			if (call == null)
				throw new SoapFault("请求中没有 soap:Body 的操作元素");
			string op = call.LocalName;
			MethodInfo method = call.NamespaceURI == TempUri
				? typeof(Service).GetMethod(op, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
				: null;
			if (method == null)
				throw new SoapFault("服务不认识操作 " + call.NamespaceURI + ":" + op);

			ParameterInfo[] parameters = method.GetParameters();
			object[] args = new object[parameters.Length];
			for (int i = 0; i < parameters.Length; i++) {
				ParameterInfo p = parameters[i];
				XmlElement e = call[p.Name, TempUri];
				if (e == null)
					args[i] = p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
				else
					args[i] = Serializer(p.ParameterType, p.Name).Deserialize(new XmlNodeReader(e));
			}
			object result = method.Invoke(service, args);

			MemoryStream output = new MemoryStream();
			using (XmlWriter w = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
				w.WriteStartDocument();
				w.WriteStartElement("soap", "Envelope", SoapNs);
				w.WriteAttributeString("xmlns", "xsi", null, XsiNs);
				w.WriteAttributeString("xmlns", "xsd", null, XsdNs);
				w.WriteStartElement("Body", SoapNs);
				w.WriteStartElement(op + "Response", TempUri);
				if (method.ReturnType != typeof(void)) {
					XmlSerializerNamespaces none = new XmlSerializerNamespaces();
					none.Add("", TempUri);
					Serializer(method.ReturnType, op + "Result").Serialize(w, result, none);
				}
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndDocument();
			}
			return output.ToArray();
		}

		XmlSerializer Serializer(Type type, string elementName)
		{
			string key = type.FullName + " " + elementName;
			XmlSerializer serializer;
			if (!serializers.TryGetValue(key, out serializer)) {
				serializer = new XmlSerializer(type, new XmlRootAttribute(elementName) { Namespace = TempUri });
				serializers[key] = serializer;
			}
			return serializer;
		}

		static byte[] Fault(string code, string message)
		{
			MemoryStream output = new MemoryStream();
			using (XmlWriter w = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
				w.WriteStartDocument();
				w.WriteStartElement("soap", "Envelope", SoapNs);
				w.WriteStartElement("Body", SoapNs);
				w.WriteStartElement("Fault", SoapNs);
				w.WriteElementString("faultcode", "", code);
				w.WriteElementString("faultstring", "", message);
				w.WriteElementString("detail", "", "");
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndDocument();
			}
			return output.ToArray();
		}

		/// <summary>
		/// A request the service cannot read: answered with faultcode soap:Client.
		/// </summary>
		class SoapFault : Exception
		{
			public SoapFault(string message) : base(message)
			{
			}
		}

		/// <summary>
		/// The operations, with the names and parameter names of the SOAP elements.
		/// </summary>
		sealed class Service
		{
			readonly string root;

			public Service(string root)
			{
				this.root = root;
			}

			public bool CheckCloudFileExist(string fileName)
			{
				return File.Exists(MapPath(GetCloudFileDirectory(fileName) + "\\" + Name(fileName) + ".db"));
			}

			public string GetCloudFileDirectory(string fileName)
			{
				return VirtualRoot + "\\CloudFile";
			}

			public void ReceiveString(string base64, int chunkIndex, string serverPath)
			{
				if (chunkIndex < 0)
					throw new ArgumentOutOfRangeException("chunkIndex");
				byte[] bytes = Convert.FromBase64String(base64 ?? "");
				string path = MapPath(serverPath);
				if (chunkIndex > 0 && !File.Exists(path))
					throw new FileNotFoundException("第 " + chunkIndex + " 块之前没有收到第 0 块: " + serverPath);
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				using (FileStream fs = new FileStream(path, chunkIndex == 0 ? FileMode.Create : FileMode.Append, FileAccess.Write))
					fs.Write(bytes, 0, bytes.Length);
			}

			public long GetFileLength(string serverPath)
			{
				string path = MapPath(serverPath);
				if (!File.Exists(path))
					throw new FileNotFoundException("文件不存在: " + serverPath);
				return new FileInfo(path).Length;
			}

			public string downfile(string serverPath, int length, int chunkIndex, int chunkSize)
			{
				if (length < 0 || chunkIndex < 0 || chunkSize < 0)
					throw new ArgumentOutOfRangeException(length < 0 ? "length" : chunkIndex < 0 ? "chunkIndex" : "chunkSize");
				string path = MapPath(serverPath);
				if (!File.Exists(path))
					throw new FileNotFoundException("文件不存在: " + serverPath);
				using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
					long offset = (long)chunkIndex * chunkSize;
					byte[] buffer = new byte[Math.Max(0, Math.Min(length, fs.Length - offset))];
					fs.Position = Math.Min(offset, fs.Length);
					int read = 0;
					while (read < buffer.Length) {
						int n = fs.Read(buffer, read, buffer.Length - read);
						if (n == 0)
							break;
						read += n;
					}
					return Convert.ToBase64String(buffer, 0, read);
				}
			}

			public string GetMindShareDirectory()
			{
				return VirtualRoot + "\\AJAX\\MindShare";
			}

			public bool isFile(string serverPath)
			{
				return File.Exists(MapPath(serverPath));
			}

			public string GetMindFileSolutionPath(string userID)
			{
				return VirtualRoot + "\\MindFile\\" + Name(userID) + "\\Torlaromsln.xml";
			}

			/// <summary>
			/// The rows whose whereColumn equals whereValue (every row when whereColumn is empty), ordered by the
			/// column orderBy, as the table "SQL" with every column seen in the table.
			/// </summary>
			public DataSet GetDataInfo(string table, string whereColumn, string whereValue, string orderBy)
			{
				List<Dictionary<string, string>> rows = LoadTable(table);
				IEnumerable<Dictionary<string, string>> found = rows.Where(r => Matches(r, whereColumn, whereValue));
				if (!string.IsNullOrEmpty(orderBy))
					found = found.OrderBy(r => Value(r, orderBy), new TextOrNumberComparer());

				DataSet ds = new DataSet();
				DataTable t = ds.Tables.Add("SQL");
				foreach (string column in rows.SelectMany(r => r.Keys).Distinct())
					t.Columns.Add(column, typeof(string));
				foreach (Dictionary<string, string> r in found) {
					DataRow row = t.NewRow();
					foreach (KeyValuePair<string, string> cell in r)
						row[cell.Key] = (object)cell.Value ?? DBNull.Value;
					t.Rows.Add(row);
				}
				ds.AcceptChanges();
				return ds;
			}

			/// <summary>
			/// Sets columns to values in the rows whose whereColumn equals whereValue; the number of rows changed.
			/// </summary>
			public int UpdateDataInfo(string[] columns, string[] values, string table, string whereColumn, string whereValue)
			{
				CheckColumns(columns, values);
				if (string.IsNullOrEmpty(whereColumn))
					throw new ArgumentException("没有条件列 whereColumn");
				List<Dictionary<string, string>> rows = LoadTable(table);
				int changed = 0;
				foreach (Dictionary<string, string> r in rows.Where(r => Matches(r, whereColumn, whereValue))) {
					for (int i = 0; i < columns.Length; i++)
						r[columns[i]] = values[i];
					changed++;
				}
				if (changed > 0)
					SaveTable(table, rows);
				return changed;
			}

			/// <summary>
			/// Adds a row of columns = values whose column idName is the largest id so far plus one (1 in an empty
			/// table); returns that id.
			/// </summary>
			public long AddDataInfo(string[] columns, string[] values, string table, string idName)
			{
				CheckColumns(columns, values);
				if (string.IsNullOrEmpty(idName))
					throw new ArgumentException("没有编号列 idName");
				List<Dictionary<string, string>> rows = LoadTable(table);
				long id = 1;
				foreach (Dictionary<string, string> r in rows) {
					long n;
					if (long.TryParse(Value(r, idName), NumberStyles.Integer, CultureInfo.InvariantCulture, out n) && n >= id)
						id = n + 1;
				}
				Dictionary<string, string> row = new Dictionary<string, string>();
				row[idName] = id.ToString(CultureInfo.InvariantCulture);
				for (int i = 0; i < columns.Length; i++) {
					if (columns[i] != idName)
						row[columns[i]] = values[i];
				}
				rows.Add(row);
				SaveTable(table, rows);
				return id;
			}

			static void CheckColumns(string[] columns, string[] values)
			{
				if (columns == null || values == null || columns.Length != values.Length)
					throw new ArgumentException("列名与值的个数不一致");
				if (columns.Any(string.IsNullOrEmpty))
					throw new ArgumentException("列名为空");
			}

			static bool Matches(Dictionary<string, string> row, string column, string value)
			{
				return string.IsNullOrEmpty(column) || Value(row, column) == value;
			}

			static string Value(Dictionary<string, string> row, string column)
			{
				string value;
				return row.TryGetValue(column, out value) ? value : null;
			}

			string TablePath(string table)
			{
				return Path.Combine(root, "tables", Name(table) + ".json");
			}

			List<Dictionary<string, string>> LoadTable(string table)
			{
				string path = TablePath(table);
				if (!File.Exists(path))
					return new List<Dictionary<string, string>>();
				return JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(File.ReadAllText(path, Encoding.UTF8))
					?? new List<Dictionary<string, string>>();
			}

			void SaveTable(string table, List<Dictionary<string, string>> rows)
			{
				string path = TablePath(table);
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				File.WriteAllText(path, JsonConvert.SerializeObject(rows, Newtonsoft.Json.Formatting.Indented), new UTF8Encoding(false));
			}

			/// <summary>
			/// A single name (file, user, table): no separators, not "." or "..".
			/// </summary>
			static string Name(string name)
			{
				if (string.IsNullOrEmpty(name) || name == "." || name == ".." || name.IndexOfAny(new[] { '\\', '/', ':' }) >= 0)
					throw new ArgumentException("名称无效: " + name);
				return name;
			}

			/// <summary>
			/// D:\CaldebexMng\a\b (any case, '\' or '/') → root/a/b; anything else is outside the service.
			/// </summary>
			string MapPath(string serverPath)
			{
				string path = (serverPath ?? "").Replace('/', '\\');
				bool inside = path.StartsWith(VirtualRoot, StringComparison.OrdinalIgnoreCase)
					&& (path.Length == VirtualRoot.Length || path[VirtualRoot.Length] == '\\');
				string[] parts = inside ? path.Substring(VirtualRoot.Length).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries) : null;
				if (!inside || parts.Any(p => p == "." || p == ".." || p.IndexOf(':') >= 0))
					throw new UnauthorizedAccessException("路径不在服务目录 " + VirtualRoot + " 下: " + serverPath);
				return Path.Combine(new[] { root }.Concat(parts).ToArray());
			}
		}

		/// <summary>
		/// Numbers in numeric order when both sides are numbers, otherwise ordinal text order; null first.
		/// </summary>
		sealed class TextOrNumberComparer : IComparer<string>
		{
			public int Compare(string x, string y)
			{
				decimal a, b;
				if (decimal.TryParse(x, NumberStyles.Number, CultureInfo.InvariantCulture, out a)
					&& decimal.TryParse(y, NumberStyles.Number, CultureInfo.InvariantCulture, out b))
					return a.CompareTo(b);
				return string.CompareOrdinal(x, y);
			}
		}
	}
}
