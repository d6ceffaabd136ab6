/*
 * Models one characteristic with a name, a URL name, an extra-fields flag, and lists of links and
 * fields. Both lists start empty, not null. Field lists Characteristic values in turn, so the two
 * types can nest.
 */
using System.Collections.Generic;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	public class Characteristic
	{
		string _name;
		string _urlName;
		bool _hasExtraFields;
		List<Link> _links = new List<Link>();
		List<Field> _fields = new List<Field>();

		public string Name { get => _name; set => _name = value; }
		public string UrlName { get => _urlName; set => _urlName = value; }
		public bool HasExtraFields { get => _hasExtraFields; set => _hasExtraFields = value; }
		public List<Link> Links { get => _links; set => _links = value; }
		public List<Field> Fields { get => _fields; set => _fields = value; }

		/// <summary>
		/// Returns Name as the display text, which is null while Name is unset.
		/// </summary>
		public override string ToString()
		{
			return this.Name;
		}
	}
}
