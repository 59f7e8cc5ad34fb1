// Stand-in for the diagram engine's custom properties (EvraroFlow.Map.Core.CustomProperty) and their formats
// (EvraroFlow.Map.Format). The engine's type names are not known: the types here are Text, Number and Date. A format's
// public properties are written and read by reflection, so they are part of the diagram file.
using System;
using System.Globalization;
using EvraroFlow.Map.Format;

namespace EvraroFlow.Map.Core.CustomProperty
{
	public enum CustomPropertyType
	{
		Text,
		Number,
		Date
	}

	/// <summary>
	/// A named value of a diagram or a shape; a new one is Text until given another format.
	/// </summary>
	public class CustomPropertyInfo
	{
		object value;

		public string Name { get; set; }
		public bool ReadOnly { get; set; }
		public bool Hidden { get; set; }
		public bool FormulaRegular { get; set; }
		public CustomPropertyFormat PropertyFormat { get; set; } = new TextPropertyFormat();

		public void SetValue(object value)
		{
			this.value = value;
		}

		public object GetValue()
		{
			return value;
		}
	}

	public static class CustomPropertyValueCreator
	{
		/// <summary>
		/// A new format of the type, with its settings unset.
		/// </summary>
		public static object CreatePropertyFormat(CustomPropertyType type)
		{
			switch (type) {
				case CustomPropertyType.Number:
					return new NumberPropertyFormat();
				case CustomPropertyType.Date:
					return new DatePropertyFormat();
				default:
					return new TextPropertyFormat();
			}
		}
	}
}

namespace EvraroFlow.Map.Format
{
	using EvraroFlow.Map.Core.CustomProperty;

	/// <summary>
	/// How a custom property's value is shown: Show gives the text that rules put into the diagram.
	/// </summary>
	public abstract class CustomPropertyFormat
	{
		public abstract CustomPropertyType PropertyType { get; }

		internal abstract string Show(string value);
	}

	/// <summary>
	/// MaxLength (unset: -1) cuts longer text.
	/// </summary>
	public class TextPropertyFormat : CustomPropertyFormat
	{
		public int MaxLength { get; set; } = -1;

		public override CustomPropertyType PropertyType {
			get { return CustomPropertyType.Text; }
		}

		internal override string Show(string value)
		{
			return MaxLength >= 0 && value.Length > MaxLength ? value.Substring(0, MaxLength) : value;
		}
	}

	/// <summary>
	/// Decimals (unset: -1) rounds a number to that many places; text that is no number is shown as it is.
	/// </summary>
	public class NumberPropertyFormat : CustomPropertyFormat
	{
		public int Decimals { get; set; } = -1;

		public override CustomPropertyType PropertyType {
			get { return CustomPropertyType.Number; }
		}

		internal override string Show(string value)
		{
			decimal number;
			if (Decimals < 0 || !decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
				return value;
			return Math.Round(number, Decimals, MidpointRounding.AwayFromZero).ToString("F" + Decimals, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// Format (a .NET date pattern such as "yyyy-MM-dd") rewrites a date; text that is no date is shown as it is.
	/// </summary>
	public class DatePropertyFormat : CustomPropertyFormat
	{
		public string Format { get; set; }

		public override CustomPropertyType PropertyType {
			get { return CustomPropertyType.Date; }
		}

		internal override string Show(string value)
		{
			DateTime date;
			if (string.IsNullOrEmpty(Format) || !DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				return value;
			return date.ToString(Format, CultureInfo.InvariantCulture);
		}
	}
}
