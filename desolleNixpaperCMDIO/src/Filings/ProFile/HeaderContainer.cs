/*
 * Carries the links and the reference-field, required and read-only flags of a response entry.
 * Links stays null until set, so code that indexes it needs a filled list.
 */
using System.Collections.Generic;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	internal class HeaderContainer
	{
		List<Link> _links;
		bool _referencefield;
		bool _required;
		bool _readonly;

		public List<Link> Links { get => _links; set => _links = value; }
		public bool ReferenceField { get => _referencefield; set => _referencefield = value; }
		public bool Required { get => _required; set => _required = value; }
		public bool ReadOnly { get => _readonly; set => _readonly = value; }
	}
}
