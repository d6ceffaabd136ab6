/*
 * Holds the output file options: a file type, a compression and a multi-page flag. When the
 * parameterless constructor is used, the field defaults apply: PDF_A_1a, PDFJPEGCompression and
 * multi-page on. The other constructor overwrites all three through the properties.
 */
using NLog;

namespace de.solleNix.paperCMD.IO
{
	/// <summary>
	/// This is the top base class for all filetypes.
	/// </summary>
	public class FileHandling : IFileHandling
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();

		bool _multiPage = true;
		public bool MultiPage { get => _multiPage; set => _multiPage = value; }

		FileType _fileType = FileType.PDF_A_1a;
		public FileType FileType { get => _fileType; set => _fileType = value; }

		FileCompression _fileCompression = FileCompression.PDFJPEGCompression;
		public FileCompression FileCompression { get => _fileCompression; set => _fileCompression = value; }

		public FileHandling(FileType fileType, FileCompression fileCompression, bool multiPage)
		{
			FileType = fileType;
			FileCompression = fileCompression;
			MultiPage = multiPage;
		}

		public FileHandling()
		{
		}
	}
}
