/*
 * Lists the configured filings as stacked FilingControls in a scrolling panel, where the user can
 * edit, delete or add them, and reports the outcome through AddedFilings, DeletedFilings and
 * FilingsHaveChanged. The four-list constructor loads the filings sorted by name and attaches the
 * edit and delete handlers to each control. Edit and add open a type-specific filing dialog,
 * chosen by the filing's class name or by the context-menu item picked from the add button.
 * PanelFilings_Layout keeps the controls stacked top to bottom at full panel width whenever the
 * panel lays out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using de.solleNix.paperCMD.IO;

namespace de.solleNix.paperCMD.Settings.UI
{
    public partial class FormSetupFilings : Form
    {
        /// <summary>
        /// Filled only while the dialog is open; a filing added and then deleted in the same
        /// session ends up in both lists.
        /// </summary>
        public List<IFiling> DeletedFilings { get; private set; } = new List<IFiling>();
        public List<IFiling> AddedFilings { get; private set; } = new List<IFiling>();

        public FormSetupFilings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by edit, delete and add, and never reset, so one change keeps it true until the form
        /// is discarded.
        /// </summary>
        public Boolean FilingsHaveChanged { get; private set; }

        private List<IFiling> filings;
        private List<OcrLanguageDisplayValue> ocrLanguages;
        private List<IExternalSystem> externalSystems;
        private List<Common.SigningSetting> signingSettings;
        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so panelFilings exists when
        /// AddFilings fills it. A null filings list becomes empty, but externalSystems is kept as
        /// given and must be non-null before an email or ProFile filing is edited or added, since
        /// those paths call OfType on it.
        /// </summary>
        public FormSetupFilings(List<IFiling> filings, List<OcrLanguageDisplayValue> ocrLanguages, List<IExternalSystem> externalSystems, List<Common.SigningSetting> signingSettings) : this()
        {
            this.filings = filings ?? new List<IFiling>();
            this.externalSystems = externalSystems;
            this.ocrLanguages = ocrLanguages;
            this.signingSettings = signingSettings;
            AddFilings();
        }


        private void AddFilings()
        {
            // Controls are added in name order, and the panel's control order is the top-to-bottom
            // order used by PanelFilings_Layout.
            foreach (IFiling filing in this.filings.OrderBy(f => f.FilingName))
            {
                FilingControl filingControl = new FilingControl(filing);
                filingControl.DeleteFiling += this.FilingControl_DeleteFiling;
                filingControl.EditFiling += this.FilingControl_EditFiling;
                this.panelFilings.Controls.Add(filingControl);
                
            }
        }

        private void FilingControl_EditFiling(object sender, FilingEditEventArgs e)
        {
            IFiling filing = e.Filing;

            FormAbstractFiling form = null;
            // Matches on the short class name only, so a filing whose type has another name,
            // including a subclass, falls to the default branch and throws. An EloFiling returns
            // without opening a dialog.
            switch (filing.GetType().Name)
            {
                case nameof(de.solleNix.paperCMD.IO.Filings.Folder.FolderFiling):
                    form = new FormFolderFiling(filing, this.ocrLanguages, this.signingSettings, this.filings);
                    break;
                case nameof(de.solleNix.paperCMD.IO.Filings.Email.EmailFiling):
                    form = new FormEmailFiling(filing, this.externalSystems.OfType<IO.Filings.Email.SmtpServerSetting>().ToList(), this.ocrLanguages, this.signingSettings, this.filings);
                    break;
                case nameof(de.solleNix.paperCMD.IO.Filings.ProFile.ProFileFiling):
                    form = new FormProFileFiling(filing, this.externalSystems.OfType<de.solleNix.paperCMD.IO.Filings.ProFile.ProFileServerSetting>().ToList(), this.ocrLanguages, this.signingSettings, this.filings);
                    break;
                default:
                    throw new NotImplementedException();
                case nameof(de.solleNix.paperCMD.IO.Filings.Elo.EloFiling):
                    return;
            }
            DialogResult dr = form.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once its result has been read.
            form.Dispose();
            // Only Cancel counts as no change: any other result, OK included, marks the filings as
            // changed.
            if (dr == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            FilingsHaveChanged = true;
        }

        private void FilingControl_DeleteFiling(object sender, FilingDeletedEventArgs e)
        {
            // Only events raised by a FilingControl are handled; anything else is ignored and not
            // cancelled.
            if (!(sender is FilingControl filingControl)) return;

            if (System.Windows.Forms.MessageBox.Show($"Wollen Sie die Ablage {e.Filing.FilingName} wirklich löschen?", "Löschen bestätigen",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            // Unsubscribes before the control leaves the panel, so the removed control can no
            // longer call back into this form.
            filingControl.DeleteFiling -= this.FilingControl_DeleteFiling;
            filingControl.EditFiling -= this.FilingControl_EditFiling;

            this.FilingsHaveChanged = true;

            this.DeletedFilings.Add(filingControl.Filing);
            this.panelFilings.Controls.Remove(filingControl);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="addFilingBlinking">TRUE to start blinking this add filing button</param>
        public FormSetupFilings(Boolean addFilingBlinking = false)
            : this()
        {

            if (addFilingBlinking)
            {
                buttonAdd.FollowingBlinkControls = null;
                buttonAdd.StartBlinking(500, Color.Red);
            }

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="setting">Program setting</param>
        /// <param name="addFilingBlinking">TRUE to start blinking this add filing button</param>
        public FormSetupFilings(Setting.ProgramSettings setting, Boolean addFilingBlinking = false)
            : this(addFilingBlinking)
        {
            this.HelpProviderHG.HelpNamespace = setting.HelpFileFilename;
        }

        /// <summary>
        /// Index 1 is the second image of imageListAddButton (key "112_Plus_Green_24x24_72.png"),
        /// shown while the pointer is over the button; MouseLeave returns to index 0.
        /// </summary>
        private void ButtonAdd_MouseEnter(object sender, EventArgs e)
        {
            this.buttonAdd.ImageIndex = 1;
        }
        private void ButtonAdd_MouseLeave(object sender, EventArgs e)
        {
            this.buttonAdd.ImageIndex = 0;
        }

        /// <summary>
        /// Handled on MouseDown rather than Click, so pressing any mouse button opens the menu.
        /// </summary>
        private void ButtonAdd_MouseDown(object sender, MouseEventArgs e)
        {
            // Converts the click position from button coordinates to screen coordinates, so the
            // menu opens where the button was clicked.
            Point p = this.buttonAdd.PointToScreen(e.Location);
            this.contextMenuStripFilingType.Show(p);
        }

        private void OrdnerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using FormAbstractFiling form = new FormFolderFiling(new de.solleNix.paperCMD.IO.Filings.Folder.FolderFiling(), this.ocrLanguages, this.signingSettings, this.filings);
            DialogResult dr = form.ShowDialog();
            if (dr == DialogResult.OK)
            {
                AddFiling(form.Filing);
            }

        }

        /// <summary>
        /// The new control goes to the end of the panel and is not sorted by name like the controls
        /// AddFilings creates.
        /// </summary>
        private void AddFiling(IFiling filing)
        {
            FilingControl filingControl = new FilingControl(filing);
            filingControl.DeleteFiling += this.FilingControl_DeleteFiling;
            filingControl.EditFiling += this.FilingControl_EditFiling;
            this.panelFilings.Controls.Add(filingControl);
            this.AddedFilings.Add(filing);
            this.FilingsHaveChanged = true;
        }

        private void EmailToolStripMenuItem_Click(object sender, EventArgs e)
        {

            using FormAbstractFiling form = new FormEmailFiling(null, this.externalSystems.OfType<IO.Filings.Email.SmtpServerSetting>().ToList(), this.ocrLanguages, this.signingSettings, this.filings);
            DialogResult dr = form.ShowDialog();
            if (dr == DialogResult.OK)
            {
                AddFiling(form.Filing);
            }
        }

        private void ELOToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void PROFILEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using FormAbstractFiling form = new FormProFileFiling(null, this.externalSystems.OfType<de.solleNix.paperCMD.IO.Filings.ProFile.ProFileServerSetting>().ToList(), this.ocrLanguages, this.signingSettings, this.filings);
            DialogResult dr = form.ShowDialog();
            if (dr == DialogResult.OK)
            {
                AddFiling(form.Filing);
            }
        }

        private void PanelFilings_Layout(object sender, LayoutEventArgs e)
        {
            // With no controls there is nothing to arrange.
            if (this.panelFilings.Controls.Count == 0) return;

            this.panelFilings.SuspendLayout();

            // Width is one pixel less than the client width.
            int outerControlWidth = this.panelFilings.ClientSize.Width - 1; // outer control width is client width of panel

            // Scroll to top before arranging the controls
            this.panelFilings.VerticalScroll.Value = 0;

            Int32 controlsHeight = 0;
            foreach (Control control in this.panelFilings.Controls)
            {
                // Sums the heights of all stacked controls to compare them with the visible client
                // height.
                controlsHeight += control.Height;
            }
            if (controlsHeight <= this.panelFilings.ClientSize.Height)
            {
                outerControlWidth = this.panelFilings.ClientSize.Width - 1;
            }

            Int32 posY = 0;

            // Loop through controls
            foreach (Control control in this.panelFilings.Controls)
            {
                // Control arrangement here (outer control size and position)
                if (control.Width != outerControlWidth)
                {
                    control.Width = outerControlWidth;
                }
                if (control.Top != posY)
                {
                    control.Top = posY;
                }
                if (control.Left != 0)
                {
                    control.Left = 0;
                }
                posY = control.Bottom;
            }

            // Passing true performs the layout that was held back while sizes and positions were
            // set.
            panelFilings.ResumeLayout(true);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Close ends ShowDialog with the DialogResult set on the button, so the caller sees OK
            // or Cancel.
            this.Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Logger with <c>this.GetType()</c>
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private void FormSetupFilings_Load(object sender, EventArgs e)
        {
            // A suspend and resume with true forces one layout pass, so PanelFilings_Layout
            // arranges the controls when the form loads.
            this.panelFilings.SuspendLayout();
            this.panelFilings.ResumeLayout(true);
        }

        private void FormSetupFilings_ResizeEnd(object sender, EventArgs e)
        {
        }
    }
}
