namespace de.solleNix.paperCMD.Common
{
	/// <summary>
	/// The placeholders a naming part stands for.
	/// </summary>
	public enum TextReplacements
	{
		None,
		Date,
		Time,
		DocumentReferenceOcrManual,
		Barcode
	}
}
