/*
 * Holds one entry of a characteristics or fields list: a name, a friendly name, the value type as
 * text, and a HeaderContainer with links and the required, read-only and reference flags.
 */
using System;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	internal class DocumentTypeCharacteristic
	{
		string _name;
		string _friendlyname;
		string _valueType;
		HeaderContainer _header;

		public string Name { get => _name; set => _name = value; }
		public string FriendlyName { get => _friendlyname; set => _friendlyname = value; }
		public string ValueType { get => _valueType; set => _valueType = value; }
		public HeaderContainer Header { get => _header; set => _header = value; }
	}
}
