/*
 * Lets the user pick, add and remove date/time output formats in a combo box bound to a list, and
 * returns the chosen format through SelectedDateTimeFormat. Each add or delete changes the list
 * and then rebinds the combo through AssignDataSource. On OK, a selection that is no longer in the
 * list falls back to DateTimeFormat.Empty.
 */
using de.solleNix.paperCMD.Setting;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    public partial class FormSetupOutputFormat : Form
    {
        public List<DateTimeFormat> DateTimeFormats { get; private set; }

        public DateTimeFormat SelectedDateTimeFormat { get; private set; }

        public FormSetupOutputFormat()
        {
            this.InitializeComponent();
        }

        public FormSetupOutputFormat(List<DateTimeFormat> formats, String selectedFormat, String helpFileName)
            : this()
        {
            this.HelpProviderHG.HelpNamespace = helpFileName;
            // The list is used as given, not copied, so adds and deletes change the caller's list.
            this.DateTimeFormats = formats ?? new List<DateTimeFormat>();
            this.AssignDataSource();

            this.formatComboBox.SelectedValueChanged += this.formatComboBox_SelectedValueChanged;

            // An unknown or null selectedFormat falls back to DateTimeFormat.Empty and clears the
            // combo selection.
            // It is set here too, because the combo may show that format already, and selecting it
            // again raises no change event.
            DateTimeFormat dtf = this.DateTimeFormats.Find(f => f.Format == selectedFormat);
            this.SelectedDateTimeFormat = dtf ?? DateTimeFormat.Empty;
            this.formatComboBox.SelectedItem = dtf;
        }

        /// <summary>
        /// Logger with <c>this.GetType()</c>
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private void AssignDataSource()
        {
            this.formatComboBox.DataSource = this.DateTimeFormats;
            // The combo shows each item's Value while its SelectedValue is the Format string.
            this.formatComboBox.ValueMember = nameof(DateTimeFormat.Format);
            this.formatComboBox.DisplayMember = nameof(DateTimeFormat.Value);
            // Clears any text highlight in the combo after binding.
            this.formatComboBox.SelectionLength = 0;
            this.formatComboBox.SelectionStart = 0;
        }

        private void deleteFormatButton_Click(object sender, EventArgs e)
        {
            if (this.SelectedDateTimeFormat != null)
            {
                // The data source is cleared before the list changes and bound again afterwards,
                // because the combo does not pick up changes made to a plain List.
                this.formatComboBox.DataSource = null;
                // Remove relies on the list's equality; if the selected object is not in the list,
                // nothing is removed, but the combo is still rebound.
                this.DateTimeFormats.Remove(this.SelectedDateTimeFormat);
                this.AssignDataSource();
            }
        }

        private void formatComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Any non-DateTimeFormat selection, such as no item after a rebind, is treated as
            // DateTimeFormat.Empty.
            if (this.formatComboBox.SelectedItem is DateTimeFormat newDtf)
            {
                this.SelectedDateTimeFormat = newDtf;
            }
            else
            {
                this.SelectedDateTimeFormat = DateTimeFormat.Empty;
            }
        }

        private void addFormatButton_Click(object sender, EventArgs e)
        {
            using FormAddNewOutputFormat addNewFormatForm = new FormAddNewOutputFormat();
            DialogResult result = addNewFormatForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.formatComboBox.DataSource = null;
                // Nothing here checks whether an equal format already exists in the list.
                this.DateTimeFormats.Add(new DateTimeFormat(addNewFormatForm.NewFormat));
                this.AssignDataSource();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.formatComboBox.SelectedValueChanged -= this.formatComboBox_SelectedValueChanged;
            // Compares by Format string, so a selection whose format was deleted from the list is
            // reported as Empty.
            if (this.SelectedDateTimeFormat == null
                || this.DateTimeFormats.Find(f => f.Format == this.SelectedDateTimeFormat.Format) == null)
            {
                this.SelectedDateTimeFormat = DateTimeFormat.Empty;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.formatComboBox.SelectedValueChanged -= this.formatComboBox_SelectedValueChanged;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormSetupOutputFormat_Shown(object sender, EventArgs e)
        {
            // Repeats the reset from AssignDataSource once the form is visible, so the combo text
            // is not highlighted.
            this.formatComboBox.SelectionLength = 0;
            this.formatComboBox.SelectionStart = 0;
        }
    }
}
