// Stand-in for the SharpDevelop add-in host (ICSharpCode.Core): reads an add-in file in SharpDevelop's XML form
// (<AddIn name>, <Runtime><Import assembly>, <Path name> with its codons) and builds the items of a path by class name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace ICSharpCode.Core
{
	public interface ICommand
	{
		object Owner { get; set; }
		void Run();
	}

	public abstract class AbstractCommand : ICommand
	{
		object owner;

		public virtual object Owner {
			get { return owner; }
			set {
				owner = value;
				OnOwnerChanged(EventArgs.Empty);
			}
		}

		public abstract void Run();

		protected virtual void OnOwnerChanged(EventArgs e)
		{
		}
	}

	/// <summary>
	/// A command behind a toolbar text box; the host sets TextBox before Owner.
	/// </summary>
	public abstract class AbstractTextBoxCommand : AbstractCommand
	{
		public object TextBox { get; set; }

		public override void Run()
		{
		}
	}

	public static class MessageService
	{
		public static void ShowException(Exception ex, string message = null)
		{
			MessageBox.Show((message == null ? "" : message + "\n\n") + ex, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// One element of a path: its element name (Class, Pad, ToolbarItem, MenuItem) and its attributes.
	/// </summary>
	public class Codon
	{
		public Codon(AddIn addIn, XmlElement element)
		{
			AddIn = addIn;
			Name = element.Name;
			foreach (XmlAttribute attribute in element.Attributes)
				Properties[attribute.Name] = attribute.Value;
		}

		public AddIn AddIn { get; private set; }
		public string Name { get; private set; }
		public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();

		public string this[string key] {
			get {
				string value;
				return Properties.TryGetValue(key, out value) ? value : "";
			}
		}
	}

	public class Runtime
	{
		readonly string assemblyFile;
		Assembly loadedAssembly;

		public Runtime(string assemblyFile)
		{
			this.assemblyFile = assemblyFile;
		}

		/// <summary>
		/// The assembly of the same name that is already loaded, else the file beside the add-in file.
		/// </summary>
		public Assembly LoadedAssembly {
			get {
				if (loadedAssembly == null) {
					string name = Path.GetFileNameWithoutExtension(assemblyFile);
					loadedAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name)
						?? Assembly.LoadFrom(assemblyFile);
				}
				return loadedAssembly;
			}
		}
	}

	public class AddIn
	{
		public string Name { get; private set; }
		public List<Runtime> Runtimes { get; private set; }
		internal readonly Dictionary<string, List<Codon>> Paths = new Dictionary<string, List<Codon>>();

		public AddIn(string fileName)
		{
			Runtimes = new List<Runtime>();
			XmlDocument doc = new XmlDocument();
			doc.Load(fileName);
			Name = doc.DocumentElement.GetAttribute("name");
			string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
			foreach (XmlElement import in doc.SelectNodes("/AddIn/Runtime/Import"))
				Runtimes.Add(new Runtime(Path.Combine(dir, import.GetAttribute("assembly"))));
			foreach (XmlElement path in doc.SelectNodes("/AddIn/Path")) {
				List<Codon> codons;
				if (!Paths.TryGetValue(path.GetAttribute("name"), out codons))
					Paths[path.GetAttribute("name")] = codons = new List<Codon>();
				foreach (XmlElement element in path.ChildNodes.OfType<XmlElement>())
					codons.Add(new Codon(this, element));
			}
		}

		/// <summary>
		/// An instance of the class from the first runtime that holds it, or null.
		/// </summary>
		public object CreateObject(string className)
		{
			foreach (Runtime runtime in Runtimes) {
				object o = runtime.LoadedAssembly.CreateInstance(className);
				if (o != null)
					return o;
			}
			return null;
		}
	}

	public static class AddInTree
	{
		static readonly List<AddIn> addIns = new List<AddIn>();

		public static IList<AddIn> AddIns {
			get { return addIns; }
		}

		public static AddIn Load(string addInFile)
		{
			AddIn addIn = new AddIn(addInFile);
			addIns.Add(addIn);
			return addIn;
		}

		/// <summary>
		/// The codons of a path from every loaded add-in, in load order.
		/// </summary>
		public static List<Codon> GetCodons(string path)
		{
			List<Codon> codons = new List<Codon>();
			foreach (AddIn addIn in addIns) {
				List<Codon> list;
				if (addIn.Paths.TryGetValue(path, out list))
					codons.AddRange(list);
			}
			return codons;
		}

		/// <summary>
		/// Class codons give an instance of their class, Pad codons a pad descriptor, any other codon itself.
		/// </summary>
		public static List<T> BuildItems<T>(string path, object caller, bool throwOnNotFound)
		{
			if (throwOnNotFound && !addIns.Any(a => a.Paths.ContainsKey(path)))
				throw new InvalidOperationException("Add-in tree path not found: " + path);
			List<T> items = new List<T>();
			foreach (Codon codon in GetCodons(path)) {
				object item;
				if (codon.Name == "Class")
					item = codon.AddIn.CreateObject(codon["class"]);
				else if (codon.Name == "Pad")
					item = new ICSharpCode.SharpDevelop.PadDescriptor(codon);
				else
					item = codon;
				items.Add((T)item);
			}
			return items;
		}
	}
}
