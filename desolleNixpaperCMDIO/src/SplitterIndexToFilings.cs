using de.solleNix.paperCMD.Common;
using NLog;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace de.solleNix.paperCMD.IO
{
	/// <summary>
	/// Relation Mapping for Splitter-Indexes to list of IFiling
	/// </summary>
	public class SplitterIndexToFilings
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();

		AssignedFor _splitterIndex;
		public AssignedFor SplitterIndex { get => _splitterIndex; set => _splitterIndex = value; }

		List<IFiling> _filings = new List<IFiling>();

		/// <summary>
		/// Left out of XML. Only the names are written, through FilingNames.
		/// </summary>
		[XmlIgnore]
		public List<IFiling> Filings => _filings;

		List<string> filingNames = new List<string>();

		/// <summary>
		/// This is a helper which may be used for serializing.
		/// <see cref="https://msdn.microsoft.com/de-de/library/system.xml.serialization.xmlserializer(v=vs.110).aspx"/>
		/// </summary>
		public List<string> FilingNames
		{
			// When any filings exist, the names are derived from them. Otherwise the names last
			// set are returned, for example after deserialization.
			get
			{
				if (this.Filings.Count > 0)
				{
					// A fresh list is built on each call, so adding to it changes no filing.
					return new List<string>(Filings.Select(f => f.FilingName));
				}
				else
				{
					return filingNames;
				}
			}
			set => filingNames = value;
		}
	}
}
