using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.IO.Filings.Folder;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using NLog;
using System;
using System.Drawing;

namespace de.solleNix.paperCMD.Settings.UI
{
    public class FilingView
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public string Name { get; private set; }

        public Image FilingImage { get; private set; }

        public string Caption { get; private set; }

        public IFiling Filing { get; private set; }

        public Action<object, EventArgs> ClickHandler { get; private set; }

        /// <summary>
        /// Instances are built only through Create, which fills every property.
        /// </summary>
        private FilingView()
        {
        }

        /// <summary>
        /// Uses the same type-to-caption and image mapping as FilingControl, matched by exact
        /// runtime class name. ProFile and Elo share the database icon. Any other type, including
        /// subclasses, throws NotSupportedException. The click handler is optional and stays null
        /// when omitted.
        /// </summary>
        public static FilingView Create(IFiling filing, Action<object, EventArgs> clickHandler = null)
        {
            FilingView filingView = new FilingView();
            filingView.Filing = filing;
            filingView.Name = filing.FilingName;
            filingView.ClickHandler = clickHandler;
            switch (filing.GetType().Name)
            {
                case "FolderFiling":
                    filingView.Caption = Properties.Resources.FILING_TYPE_FOLDER_CAPTION;
                    filingView.FilingImage = Properties.Resources.folder_Open_16xLG;
                    return filingView;
                case "EmailFiling":
                    filingView.Caption = Properties.Resources.FILING_TYPE_EMAIL_CAPTION;
                    filingView.FilingImage = Properties.Resources.envelope_16xLG;
                    return filingView;
                case "ProFileFiling":
                    filingView.Caption = Properties.Resources.FILING_TYPE_PROFILE_CAPTION;
                    filingView.FilingImage = Properties.Resources.database_16xLG;
                    return filingView;
                case "EloFiling":
                    filingView.Caption = Properties.Resources.FILING_TYPE_ELO_CAPTION;
                    filingView.FilingImage = Properties.Resources.database_16xLG;
                    return filingView;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
