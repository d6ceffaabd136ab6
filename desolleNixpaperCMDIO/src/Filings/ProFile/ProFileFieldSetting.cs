/*
 * Holds one field value to send to the server: the field's URL key, the value text and an optional
 * display name. All three default to empty strings, and the two-argument constructor passes an
 * empty name.
 */
using NLog;
using System;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	public class ProFileFieldSetting : ICloneable
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();

		public ProFileFieldSetting()
		{
		}

		public ProFileFieldSetting(string url, string value) : this(url, value, string.Empty)
		{
		}

		public ProFileFieldSetting(string url, string value, string name)
		{
			Url = url;
			Value = value;
			Name = name;
		}

		string _url = string.Empty;
		public string Url { get => _url; set => _url = value; }

		string _name = string.Empty;
		public string Name { get => _name; set => _name = value; }

		string _value = string.Empty;

		public string Value { get => _value; set => _value = value; }

		object ICloneable.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// MemberwiseClone gives a full copy here because the three fields are immutable strings.
		/// ProcessNaming edits such clones, so the stored values stay unchanged.
		/// </summary>
		public ProFileFieldSetting Clone()
		{
			return (ProFileFieldSetting)MemberwiseClone();
		}
	}
}
