/*
 * Every member is settable through the interface, so a holder such as
 * DocumentReferenceAreaOCRSetting can edit it in place; OCRSetting implements and copies it.
 */
using de.solleNix.paperCMD.Common;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// How an area is read by OCR.
	/// </summary>
	public interface IOCRSetting
	{
		string WhiteList { get; set; }

		string BlackList { get; set; }

		bool DeskewEnabled { get; set; }

		bool DespeckleEnabled { get; set; }

		bool DetectOrientation { get; set; }

		float OrientationDetectionAccuracy { get; set; }

		OCRLanguage OcrLanguage { get; set; }

		OCRMode OcrMode { get; set; }

		OCRTextReplacements OcrTextReplacements { get; set; }

		char IlligalPathCharsReplacement { get; set; }
	}
}
