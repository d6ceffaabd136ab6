/*
 * Holds a Characteristics list of DocumentTypeCharacteristic entries, which stays null until
 * assigned.
 */
using System.Collections.Generic;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	internal class CharacteristicsResponse
	{
		List<DocumentTypeCharacteristic> _characteristics;

		public List<DocumentTypeCharacteristic> Characteristics { get => _characteristics; set => _characteristics = value; }
	}
}
