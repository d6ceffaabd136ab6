namespace de.solleNix.paperCMD.Api.Usage.Validation
{
	/// <summary>
	/// The kind of test a recognition result is validated by.
	/// </summary>
	public enum RecognitionValidatorType
	{
		NONE,
		OCR_REGEX,
		BC_GEOMETRY
	}
}
