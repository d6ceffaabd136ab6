using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.IO.Filings.Folder;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using NLog;
using System;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    public partial class FilingControl : UserControl
    {
        /// <summary>
        /// Shows one filing as a single row with name, type icon, destination, edit button and
        /// remove button; the owner does the actual edit and delete through the events.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public event EventHandler<FilingEditEventArgs> EditFiling;

        public event EventHandler<FilingDeletedEventArgs> DeleteFiling;

        public IFiling Filing { get; private set; }

        public FilingControl()
        {
            this.InitializeComponent();
        }

        public FilingControl(IFiling filing)
            : this()
        {
            this.Filing = filing;
            this.filingNameTextBox.Text = filing.FilingName;
            this.UpdateDestinationTextbox();
            // The type is matched by exact runtime class name, so subclasses and unknown filing
            // types throw NotSupportedException.
            switch (filing.GetType().Name)
            {
                case "FolderFiling":
                    this.filingTypeLabel.Text = Properties.Resources.FILING_TYPE_FOLDER_CAPTION;
                    this.filingTypePictureBox.Image = Properties.Resources.folder_Open_16xLG;
                    return;
                case "EmailFiling":
                    this.filingTypeLabel.Text = Properties.Resources.FILING_TYPE_EMAIL_CAPTION;
                    this.filingTypePictureBox.Image = Properties.Resources.envelope_16xLG;
                    return;
                case "ProFileFiling":
                    this.filingTypeLabel.Text = Properties.Resources.FILING_TYPE_PROFILE_CAPTION;
                    this.filingTypePictureBox.Image = Properties.Resources.database_16xLG;
                    return;
                case "EloFiling":
                    this.filingTypeLabel.Text = Properties.Resources.FILING_TYPE_ELO_CAPTION;
                    this.filingTypePictureBox.Image = Properties.Resources.database_16xLG;
                    return;
                default:
                    throw new NotSupportedException();
            }
        }

        private void UpdateDestinationTextbox()
        {
            // Every refresh restores the read-only, control-coloured look.
            this.filingSettingTextBox.ReadOnly = true;
            this.filingSettingTextBox.BackColor = System.Drawing.Color.FromName("Control");
            IFilingDestination destination = this.Filing.Destination;
            switch (this.Filing.GetType().Name)
            {
                case "FolderFiling":
                    this.filingSettingTextBox.Text = destination.ToString();
                    return;
                case "EmailFiling":
                    this.filingSettingTextBox.Text = destination.ToString();
                    return;
                case "ProFileFiling":
                    // The placeholder token is replaced with its localized text for display only;
                    // the filing's destination is not changed.
                    this.filingSettingTextBox.Text = destination.ToString().Replace("PLACEHOLDER_REFERENCE", Properties.Resources.PLACEHOLDER_REFERENCE);
                    return;
                case "EloFiling":
                    // Elo filings leave the text box as it was.
                    return;
                default:
                    throw new NotSupportedException();
            }
        }

        public void OnFilingDeleted()
        {
            FilingDeletedEventArgs deleteEvent = new FilingDeletedEventArgs(this.Filing);
            this.DeleteFiling?.Invoke(this, deleteEvent);
            // If there is no subscriber, Cancel stays false. The click handler is then removed so
            // the button cannot raise the event twice; removing the control is up to the owner.
            if (!deleteEvent.Cancel)
            {
                this.buttonRemove.Click -= new System.EventHandler(this.ButtonRemove_Click);
            }
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
        {
            this.OnFilingDeleted();
        }

        public void OnFilingEdit()
        {
            FilingEditEventArgs editEvent = new FilingEditEventArgs(this.Filing);
            this.EditFiling?.Invoke(this, editEvent);
            // Filing cannot be replaced from outside, so the refresh shows changes the handler
            // made to the same object.
            if (!editEvent.Cancel)
            {
                this.UpdateDestinationTextbox();
            }
        }

        private void FilingEditButton_Click(object sender, EventArgs e)
        {
            this.OnFilingEdit();
        }
    }
}
