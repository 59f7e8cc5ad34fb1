/*
 * A pad row whose name, value, read-only and visible flags are fixed by the constructor; only
 * Category can be set afterwards.
 */
namespace ProperyGridManage
{
	/// <summary>
	/// One row of the property pad.
	/// </summary>
	public class Property
	{
		public Property(string name, object value, bool readOnly, bool visible)
		{
			Name = name;
			Value = value;
			ReadOnly = readOnly;
			Visible = visible;
		}

		public string Name { get; private set; }
		public object Value { get; private set; }
		public bool ReadOnly { get; private set; }
		public bool Visible { get; private set; }
		public string Category { get; set; }
	}
}
