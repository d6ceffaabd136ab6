/*
 * Holds the settings of one Elo filing: a destination, detail settings, file handling and a name,
 * each readable and replaceable through its property. Unlike the email and folder filings, no
 * destination object is created here, so a caller must assign one before anything is saved through
 * it.
 */
namespace de.solleNix.paperCMD.IO.Filings.Elo
{
    #region Elo Filing class

    public class EloFiling : IFiling
    {

        #region Private Fields

        /// <summary>
        /// Stays null until Destination is set.
        /// </summary>
        private IFilingDestination filingDestination;
        private IFilingDetailSetting filingSetting = new FilingDetailSetting();
        /// <summary>
        /// Each instance gets its own default handling: multi-page PDF/A-1a output with PDF JPEG
        /// compression.
        /// </summary>
        private IFileHandling filingFileHandling = new PDFFileHandling {
                                                                FileCompression = FileCompression.PDFJPEGCompression,
                                                                FileType = FileType.PDF_A_1a,
                                                                MultiPage = true
                                                          };
        private string filingName;

        #endregion



        #region Properties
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

        public string FilingName
        {
            get
            {
                return filingName;
            }
            set
            {
                filingName = value;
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
        /// Plain flag that defaults to false; this class attaches no behaviour to it.
        /// </summary>
        private bool isSpecialFiling;
        public bool IsSpecialFiling
        {
            get
            {
                return isSpecialFiling;
            }
            set
            {
                isSpecialFiling = value;
            }
        }

        #endregion
    }

    #endregion
}
