/*
 * The concrete OCR setting. By default OCR reads German in Slow mode, with no text replacements,
 * orientation accuracy 1 and '_' replacing illegal path characters; deskew, despeckle and
 * orientation detection are off. The copy constructor takes any IOCRSetting and copies every
 * interface member one by one. All of them are value types or strings, so the copy shares no
 * mutable state with its source.
 */
using de.solleNix.paperCMD.Common;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	public class OCRSetting : IOCRSetting
	{
		string _whiteList = string.Empty;
		public string WhiteList { get => _whiteList; set => _whiteList = value; }

		string _blackList = string.Empty;
		public string BlackList { get => _blackList; set => _blackList = value; }

		bool _deskewEnabled;
		public bool DeskewEnabled { get => _deskewEnabled; set => _deskewEnabled = value; }

		bool _despeckleEnabled;
		public bool DespeckleEnabled { get => _despeckleEnabled; set => _despeckleEnabled = value; }

		bool _detectOrientation;
		public bool DetectOrientation { get => _detectOrientation; set => _detectOrientation = value; }

		float _orientationDetectionAccuracy = 1f;
		public float OrientationDetectionAccuracy { get => _orientationDetectionAccuracy; set => _orientationDetectionAccuracy = value; }

		OCRLanguage _ocrLanguage = OCRLanguage.German;
		public OCRLanguage OcrLanguage { get => _ocrLanguage; set => _ocrLanguage = value; }

		OCRMode _ocrMode = OCRMode.Slow;
		public OCRMode OcrMode { get => _ocrMode; set => _ocrMode = value; }

		OCRTextReplacements _ocrTextReplacements = OCRTextReplacements.Nothing;
		public OCRTextReplacements OcrTextReplacements { get => _ocrTextReplacements; set => _ocrTextReplacements = value; }

		char _illigalPathCharsReplacement = '_';
		public char IlligalPathCharsReplacement { get => _illigalPathCharsReplacement; set => _illigalPathCharsReplacement = value; }

		public OCRSetting()
		{
		}

		/// <summary>
		/// Add any new IOCRSetting member here too, or copies made by
		/// DocumentReferenceAreaOCRSetting get this class's default for it.
		/// </summary>
		public OCRSetting(IOCRSetting toBeCopied)
		{
			WhiteList = toBeCopied.WhiteList;
			BlackList = toBeCopied.BlackList;
			DeskewEnabled = toBeCopied.DeskewEnabled;
			DespeckleEnabled = toBeCopied.DespeckleEnabled;
			DetectOrientation = toBeCopied.DetectOrientation;
			OrientationDetectionAccuracy = toBeCopied.OrientationDetectionAccuracy;
			OcrLanguage = toBeCopied.OcrLanguage;
			OcrMode = toBeCopied.OcrMode;
			OcrTextReplacements = toBeCopied.OcrTextReplacements;
			IlligalPathCharsReplacement = toBeCopied.IlligalPathCharsReplacement;
		}
	}
}
