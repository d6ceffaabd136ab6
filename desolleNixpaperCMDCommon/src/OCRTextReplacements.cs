namespace de.solleNix.paperCMD.Common
{
	/// <summary>
	/// Which spaces are taken out of or folded in an OCR result.
	/// </summary>
	public enum OCRTextReplacements
	{
		Nothing,
		AllSpaces,
		DoubleSpacesBySingle,
		AllSpacesBySingle
	}
}
