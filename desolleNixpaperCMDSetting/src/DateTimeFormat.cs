using System;

namespace de.solleNix.paperCMD.Setting
{
	/// <summary>
	/// A date or time format as the settings program offers it: Format is the stored format
	/// string, Value the text shown, that is the format applied to the current time.
	/// </summary>
	public class DateTimeFormat
	{
		/// <summary>
		/// No format; shows an empty text.
		/// </summary>
		public static readonly DateTimeFormat Empty = new DateTimeFormat(string.Empty);

		string _format;
		public string Format { get => _format; }

		public string Value { get => string.IsNullOrEmpty(Format) ? string.Empty : DateTime.Now.ToString(Format); }

		public DateTimeFormat(string format)
		{
			_format = format;
		}
	}
}
