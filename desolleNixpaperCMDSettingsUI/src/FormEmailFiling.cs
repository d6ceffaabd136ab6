/*
 * Edits an e-mail filing on the shared filing form and hands its destination to
 * FormEmailDestination. The dialog gets the filing's own destination object, so Store after OK
 * changes it in place and the text box then shows its ToString anew. A cancelled dialog changes
 * nothing.
 */
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.Settings.UI.Properties;
using NLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    /// <summary>
    /// E-mail Filing Edit Window; the destination is edited in FormEmailDestination.
    /// </summary>
    public class FormEmailFiling : FormAbstractFiling
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        EmailFilingDestination destination;
        List<SmtpServerSetting> smtpServerSettings;

        /// <summary>
        /// A null filing starts a new EmailFiling; the cast below needs the filing's destination to
        /// be an EmailFilingDestination.
        /// </summary>
        public FormEmailFiling(IFiling filing, List<SmtpServerSetting> smtpServerSettings, List<OcrLanguageDisplayValue> ocrLanguages, List<de.solleNix.paperCMD.Common.SigningSetting> signingSettings, List<IFiling> filings)
            : base(filing ?? new EmailFiling(), ocrLanguages, signingSettings, filings)
        {
            Text = Resources.EMAIL_FILING_EDIT;
            filingTargetLabel.Text = Resources.FILING_TYPE_EMAIL_LABEL;

            this.smtpServerSettings = smtpServerSettings;
            destination = (EmailFilingDestination)Filing.Destination;
            // Empty while no server is chosen, so ValidateEntries refuses the filing.
            filingDestinationTextBox.Text = destination.ToString();

            ButtonEditFilingDestination.Click += new EventHandler(ButtonEditFilingDestination_Click);
        }

        private void ButtonEditFilingDestination_Click(object sender, EventArgs e)
        {
            // The server choice is filled from the SMTP list given to the constructor, and the
            // dialog is disposed after each click.
            using (FormEmailDestination form = new FormEmailDestination(destination, smtpServerSettings))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                form.Store();
                filingDestinationTextBox.Text = destination.ToString();
            }
        }
    }
}
