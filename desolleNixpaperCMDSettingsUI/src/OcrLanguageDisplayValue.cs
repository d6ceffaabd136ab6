using de.solleNix.paperCMD.Common;

namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// An OCR language item, built from the name of its dictionary file without extension.
	/// </summary>
	public class OcrLanguageDisplayValue
	{
		public OcrLanguageDisplayValue(string languageFileNameWithoutExtension)
		{
			Value = OCRLanguageToStringConverter.Convert(languageFileNameWithoutExtension);
			Display = Value.ToString();
		}

		public string Display { get; }

		public OCRLanguage Value { get; }
	}
}
