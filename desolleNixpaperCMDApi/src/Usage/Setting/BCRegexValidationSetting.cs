/*
 * A regex test whose kind starts as OCR_REGEX; RegexPattern starts empty rather than null, so the
 * comparer's Content always gets a string from it.
 */
using de.solleNix.paperCMD.Api.Usage.Validation;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	public class BCRegexValidationSetting : IBCRegexValidationSetting
	{
		RecognitionValidatorType _recognitionValidator = RecognitionValidatorType.OCR_REGEX;
		public RecognitionValidatorType RecognitionValidator { get => _recognitionValidator; set => _recognitionValidator = value; }

		string _regexPattern = string.Empty;
		public string RegexPattern { get => _regexPattern; set => _regexPattern = value; }
	}
}
