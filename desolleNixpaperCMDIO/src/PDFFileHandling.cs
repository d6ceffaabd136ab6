namespace de.solleNix.paperCMD.IO
{
	/// <summary>
	/// This is a specialized class to handle PDF files. In this class you can set PDF-specific Settings like PDF/A.
	/// </summary>
	public class PDFFileHandling : FileHandling
	{
		/// <summary>
		/// Inherits the base defaults: PDF_A_1a, JPEG compression, multi-page.
		/// </summary>
		public PDFFileHandling()
		{
		}
	}
}
