/*
 * Holds the list of field settings sent as JSON values with each upload.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	public class ProFileSetting : ICloneable
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();

		List<ProFileFieldSetting> _fields = new List<ProFileFieldSetting>();

		public List<ProFileFieldSetting> Fields { get => _fields; set => _fields = value; }

		object ICloneable.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Makes a deep copy: a new list of cloned field settings, so edits to the copy's fields
		/// leave this instance untouched.
		/// </summary>
		public ProFileSetting Clone()
		{
			ProFileSetting newProFileSetting = (ProFileSetting)MemberwiseClone();
			newProFileSetting.Fields = new List<ProFileFieldSetting>();
			foreach (ProFileFieldSetting field in Fields)
				newProFileSetting.Fields.Add(field.Clone());
			return newProFileSetting;
		}

		/// <summary>
		/// Lists non-empty fields as key=value;, using Name as the key or Url when Name is empty. A
		/// field named Amount with Value 12 plus an unnamed field a/b with x give Amount=12;a/b=x;
		/// With no values the result is empty.
		/// </summary>
		public override string ToString()
		{
			if (Fields == null)
				return string.Empty;

			StringBuilder stringBuilder = new StringBuilder(255);
			foreach (ProFileFieldSetting field in Fields.Where(f => !string.IsNullOrEmpty(f.Value)))
			{
				if (!string.IsNullOrEmpty(field.Name))
					stringBuilder.Append(field.Name);
				else
					stringBuilder.Append(field.Url);

				stringBuilder.Append("=").Append(field.Value).Append(";");
			}
			return stringBuilder.ToString();
		}
	}
}
