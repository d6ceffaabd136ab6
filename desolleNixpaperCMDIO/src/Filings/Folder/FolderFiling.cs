/*
 * Holds the settings of one folder filing. Each instance creates its own folder destination,
 * detail setting and multi-page PDF/A-1a file handling with JPEG compression, and every part can
 * be swapped through its property.
 */
namespace de.solleNix.paperCMD.IO.Filings.Folder
{
    #region Folder Filing class

    public class FolderFiling: IFiling
    {

        #region Private Fields

        /// <summary>
        /// The new destination has no Folder, so saving through it returns false until Folder is
        /// set.
        /// </summary>
        IFilingDestination filingDestination = new FolderFilingDestination();
        IFilingDetailSetting filingSetting = new FilingDetailSetting();
        IFileHandling filingFileHandling = new PDFFileHandling {
                                                                FileCompression = FileCompression.PDFJPEGCompression,
                                                                FileType = FileType.PDF_A_1a,
                                                                MultiPage = true
                                                               };
        #endregion


        #region Properties

        public string FilingName { get; set; }

        public IFilingDestination Destination
        {
            get
            {
                return filingDestination;
            }
            set
            {
                filingDestination = value;
            }
        }

        public IFilingDetailSetting FilingSetting
        {
            get
            {
                return filingSetting;
            }
            set
            {
                filingSetting = value;
            }
        }

        public IFileHandling FileHandling
        {
            get
            {
                return filingFileHandling;
            }
            set
            {
                filingFileHandling = value;
            }
        }

        /// <summary>
        /// Defaults to false; this class attaches no behaviour to it.
        /// </summary>
        public bool IsSpecialFiling { get; set; }

        #endregion

    }

    #endregion
}
