/*
 * Lets the user edit the target folder of a folder filing in the shared filing edit window. The
 * constructor shows the filing's folder in an editable text box. Every text change is written
 * straight back to the destination object, so the browse dialog only needs to set the text box.
 */
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Folder;
using de.solleNix.paperCMD.Settings.UI.Properties;
using NLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI {
    /// <summary>
    /// Folder Filing Edit Window 
    /// </summary>
    public class FormFolderFiling : FormAbstractFiling {
        
        private static Logger logger = LogManager.GetCurrentClassLogger();

        FolderFilingDestination destination;

        public FormFolderFiling() {

            ButtonEditFilingDestination.Click += new EventHandler(ButtonEditFilingDestination_Click);

        }

        public FormFolderFiling(IFiling filing, List<OcrLanguageDisplayValue> ocrLanguages, List<de.solleNix.paperCMD.Common.SigningSetting> signingSettings, List<IFiling> filings)
            : base(filing, ocrLanguages, signingSettings, filings) {

            //Preset the text fields
            Text = Resources.FOLDER_FILING_EDIT;
            filingTargetLabel.Text = Resources.FILING_TYPE_FOLDER_LABEL;

            // Requires a FolderFiling whose destination is a FolderFilingDestination; any other
            // type makes this cast throw.
            destination = (FolderFilingDestination)((FolderFiling)filing).Destination;

            filingDestinationTextBox.Text = destination.Folder;
            filingDestinationTextBox.ReadOnly = false;


            //Events
            ButtonEditFilingDestination.Click += new EventHandler(ButtonEditFilingDestination_Click);
            filingDestinationTextBox.TextChanged += new EventHandler(FilingDestinationTextBox_TextChanged);

        }

        private void ButtonEditFilingDestination_Click(object sender, EventArgs e) {
            using FolderBrowserDialog folderDialog = new FolderBrowserDialog() {
                SelectedPath = destination.Folder
            };
            if (folderDialog.ShowDialog() == DialogResult.OK) {
                // Setting the text raises TextChanged, which copies the chosen path into the
                // destination.
                this.filingDestinationTextBox.Text = folderDialog.SelectedPath;
            }
        }

        private void FilingDestinationTextBox_TextChanged(object sender, EventArgs e) {
            // Runs on every keystroke without validation, so partial paths are stored while
            // typing.
            destination.Folder = this.filingDestinationTextBox.Text;
        }

    }
}
