/*
 * Describes one filing: its destination, a name, detail settings, file handling and a
 * special-filing flag. Each reference member starts as a fresh instance. A new filing therefore
 * has an empty ProFileFilingDestination, default detail settings, and multi-page PDF_A_1a handling
 * with JPEG compression.
 */
namespace de.solleNix.paperCMD.IO.Filings.ProFile
{
	public class ProFileFiling : IFiling
	{
		IFilingDestination _filingDestination = new ProFileFilingDestination();

		public IFilingDestination Destination { get => _filingDestination; set => _filingDestination = value; }

		string _filingName;
		public string FilingName { get => _filingName; set => _filingName = value; }

		IFilingDetailSetting _filingSetting = new FilingDetailSetting();
		public IFilingDetailSetting FilingSetting { get => _filingSetting; set => _filingSetting = value; }

		IFileHandling _fileHandling = new PDFFileHandling()
		{
			FileCompression = FileCompression.PDFJPEGCompression,
			FileType = FileType.PDF_A_1a,
			MultiPage = true
		};
		public IFileHandling FileHandling { get => _fileHandling; set => _fileHandling = value; }

		bool _isSpecialFiling = false;
		public bool IsSpecialFiling { get => _isSpecialFiling; set => _isSpecialFiling = value; }
	}
}
