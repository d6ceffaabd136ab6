/*
 * Holds the settings of one email filing. Each instance creates its own email destination, detail
 * setting and multi-page PDF/A-1a file handling with JPEG compression, and every part can be
 * replaced through its property.
 */
namespace de.solleNix.paperCMD.IO.Filings.Email
{
    #region Email Filing class

    public class EmailFiling : IFiling
    {

        #region Private Fields

        /// <summary>
        /// A fresh destination without SmtpServerSetting or Recipients, so its Save returns false
        /// until both are set.
        /// </summary>
        IFilingDestination filingDestination = new EmailFilingDestination();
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
