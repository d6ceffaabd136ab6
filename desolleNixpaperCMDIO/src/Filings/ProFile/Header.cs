/*
 * Carries the same links and three flags as HeaderContainer, except that Links starts as an empty
 * list rather than null.
 */
using System.Collections.Generic;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	public class Header
	{
		List<Link> _links = new List<Link>();
		bool _referencefield;
		bool _required;
		bool _readonly;
		public List<Link> Links { get => _links; set => _links = value; }
		public bool ReferenceField { get => _referencefield; set => _referencefield = value; }
		public bool Required { get => _required; set => _required = value; }
		public bool ReadOnly { get => _readonly; set => _readonly = value; }
	}
}
