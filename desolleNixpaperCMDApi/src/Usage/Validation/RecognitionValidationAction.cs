namespace de.solleNix.paperCMD.Api.Usage.Validation
{
	/// <summary>
	/// What happens when a recognition result fails its validation.
	/// </summary>
	public enum RecognitionValidationAction
	{
		NONE,
		RedirectToFiling
	}
}
