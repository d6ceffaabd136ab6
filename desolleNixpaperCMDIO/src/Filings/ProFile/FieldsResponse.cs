/*
 * Holds a Fields list of DocumentTypeCharacteristic entries, which stays null until assigned.
 */
using System.Collections.Generic;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	internal class FieldsResponse
	{
		List<DocumentTypeCharacteristic> _fields;

		public List<DocumentTypeCharacteristic> Fields { get => _fields; set => _fields = value; }
	}
}
