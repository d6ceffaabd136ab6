namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// A test that the recognized text matches a regular expression.
	/// </summary>
	public interface IBCRegexValidationSetting : IValidationSetting
	{
		string RegexPattern { get; }
	}
}
