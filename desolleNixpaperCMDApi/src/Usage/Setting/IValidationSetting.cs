using de.solleNix.paperCMD.Api.Usage.Validation;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// One test of a validation setting.
	/// </summary>
	public interface IValidationSetting
	{
		RecognitionValidatorType RecognitionValidator { get; }
	}
}
