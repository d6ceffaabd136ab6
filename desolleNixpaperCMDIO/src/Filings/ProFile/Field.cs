/*
 * Models one field with a name, a URL name, the value type as text, a Header and a list of
 * Characteristic values. Header and the list both start non-null, so new fields can be filled
 * without null checks.
 */
using System;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	public class Field
	{
		string _name;
		string _urlName;
		string _valueType;
		Header _header = new Header();
		List<Characteristic> _valueList = new List<Characteristic>();

		public string Name { get => _name; set => _name = value; }
		public string UrlName { get => _urlName; set => _urlName = value; }
		public string ValueType { get => _valueType; set => _valueType = value; }
		public Header Header { get => _header; set => _header = value; }
		public List<Characteristic> ValueList { get => _valueList; set => _valueList = value; }

		/// <summary>
		/// Returns Name, or null while Name is unset.
		/// </summary>
		public override string ToString()
		{
			return this.Name;
		}
	}
}
