/*
 * Holds the name, friendly name and HeaderContainer of a created document. UploadDocument takes
 * the second header link as its file upload target.
 */
namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	internal class DocumentResponse
	{
		string _name;
		string _friendlyname;
		HeaderContainer _header;

		public string Name { get => _name; set => _name = value; }
		public string FriendlyName { get => _friendlyname; set => _friendlyname = value; }
		public HeaderContainer Header { get => _header; set => _header = value; }
	}
}
