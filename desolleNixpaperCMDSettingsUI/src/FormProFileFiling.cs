/*
 * Edits a PRO.FILE filing on the shared filing form and leaves the destination itself to
 * FormProFileDestination. The destination read from Filing is handed to that dialog, whose Store
 * writes into it, and its text is shown in the destination box; a new ProFileFiling stands in when
 * no filing is given.
 */
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using de.solleNix.paperCMD.Settings.UI.Properties;
using NLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    /// <summary>
    /// PRO.FILE Filing Edit Window; the destination is edited in FormProFileDestination.
    /// </summary>
    public class FormProFileFiling : FormAbstractFiling
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        ProFileFilingDestination destination;
        /// <summary>
        /// Passed unchanged to each destination dialog as its list of servers.
        /// </summary>
        List<ProFileServerSetting> proFileServerSettings;

        public FormProFileFiling(IFiling filing, List<ProFileServerSetting> proFileServerSettings, List<OcrLanguageDisplayValue> ocrLanguages, List<de.solleNix.paperCMD.Common.SigningSetting> signingSettings, List<IFiling> filings)
            : base(filing ?? new ProFileFiling(), ocrLanguages, signingSettings, filings)
        {
            Text = Resources.PROFILE_FILING_EDIT;
            filingTargetLabel.Text = Resources.FILING_TYPE_PROFILE_LABEL;

            this.proFileServerSettings = proFileServerSettings;
            destination = (ProFileFilingDestination)Filing.Destination;
            // Empty while no server is chosen, so ValidateEntries refuses the filing.
            filingDestinationTextBox.Text = destination.ToString();

            ButtonEditFilingDestination.Click += new EventHandler(ButtonEditFilingDestination_Click);
        }

        private void ButtonEditFilingDestination_Click(object sender, EventArgs e)
        {
            using (FormProFileDestination form = new FormProFileDestination(destination, proFileServerSettings))
            {
                // Store runs only on OK, so Abbrechen leaves the destination as it was.
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                form.Store();
                // Refreshed after Store so the box shows the server just chosen.
                filingDestinationTextBox.Text = destination.ToString();
            }
        }
    }
}
