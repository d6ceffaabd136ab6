/*
 * Holds one link's type and href as strings; UploadDocument posts the file to such an href.
 */
using System;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	public class Link
	{
		string _type;
		string _href;

		public string Type { get => _type; set => _type = value; }
		public string Href { get => _href; set => _href = value; }
	}
}
