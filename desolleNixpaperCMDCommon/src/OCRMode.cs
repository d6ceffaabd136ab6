namespace de.solleNix.paperCMD.Common
{
	/// <summary>
	/// How thoroughly the OCR reads: slower modes read more accurately.
	/// </summary>
	public enum OCRMode
	{
		Slow,
		Fast,
		Fastest
	}
}
