/*
 * Keeps a list of service entries, each with an activation flag, a file name and a name; the
 * attached ServiceSettings object is XmlIgnore and so never written.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace de.solleNix.paperCMD.Setting
{
	public class MultiServiceSetting
	{
		public bool Activated { get; set; }

		public string FileName { get; set; }

		public string Name { get; set; }

		[XmlIgnore]
		public ServiceSettings Settings { get; set; }
	}

	public class MultiServiceSettings
	{
		public List<MultiServiceSetting> Settings { get; set; } = new List<MultiServiceSetting>();
	}
}
