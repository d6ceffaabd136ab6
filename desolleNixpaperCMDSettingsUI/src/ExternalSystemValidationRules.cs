using de.solleNix.paperCMD.Api.Usage.Setting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    /// <summary>
    /// Edits a working list of validation rules through the combo box and add, edit and delete
    /// buttons inherited from ExternalSystemAbstractControl.
    /// </summary>
    public class ExternalSystemValidationRules : ExternalSystemAbstractControl
    {
        private BindingList<ComboboxDisplayValueGeneric<IRecognitionResultValidationSetting>> bindingValidationSettings;

        private RecognitionResultValidationSettingComparer comparer = new RecognitionResultValidationSettingComparer();

        private IContainer components;

        private ContextMenuStrip contextValidationMenuStrip;

        private ToolStripMenuItem docRefValidationToolStripMenuItem;

        private ToolStripMenuItem barcodeValidierungToolStripMenuItem;

        public List<IRecognitionResultValidationSetting> ValidationSettings { get; private set; }

        public IRecognitionResultValidationSetting CurrentValidationSetting { get; private set; }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool OnlyAllowBarcodeValidation { get; set; }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AddValidationDummy { get; set; }

        public ExternalSystemValidationRules()
        {
            this.InitializeComponent();
        }

        private void AssignValidationSettingComboBoxDataSource()
        {
            // The handler is detached while the data source is replaced, so the rebinding cannot
            // change CurrentValidationSetting before DisplayMember and ValueMember are set.
            this.settingComboBox.SelectedValueChanged -= new System.EventHandler(this.SettingComboBox_SelectedValueChanged);
            this.settingComboBox.DataSource = this.bindingValidationSettings;
            this.settingComboBox.DisplayMember = "Display";
            this.settingComboBox.ValueMember = "Value";
            this.settingComboBox.SelectedValueChanged += new System.EventHandler(this.SettingComboBox_SelectedValueChanged);
            // With no items, CurrentValidationSetting keeps whatever it held before.
            if (this.bindingValidationSettings.Count == 0)
            {
                return;
            }
            // The empty value matches no item, so the selection leaves the first item. The next
            // assignment then changes it again, which forces SelectedValueChanged and moves
            // CurrentValidationSetting to the new list even if the first item was already
            // selected.
            this.settingComboBox.SelectedValue = "";
            this.settingComboBox.SelectedValue = this.bindingValidationSettings[0].Value;
        }

        /// <summary>
        /// Without a setting, the selection is left to the binding.
        /// </summary>
        private void RefreshValidationSettingsCombobox(IRecognitionResultValidationSetting setting = null)
        {
            this.settingComboBox.SelectedValueChanged -= new System.EventHandler(this.SettingComboBox_SelectedValueChanged);
            this.settingComboBox.DataSource = this.bindingValidationSettings;
            this.settingComboBox.DisplayMember = "Display";
            this.settingComboBox.ValueMember = "Value";
            this.settingComboBox.SelectedValueChanged += new System.EventHandler(this.SettingComboBox_SelectedValueChanged);
            if (setting != null)
            {
                this.settingComboBox.SelectedValue = setting;
            }
        }

        protected override void SettingComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            object selectedValue = this.settingComboBox.SelectedValue;
            if (selectedValue == null)
            {
                return;
            }
            // Values that are not validation settings are ignored and leave
            // CurrentValidationSetting unchanged.
            IRecognitionResultValidationSetting validationSetting = selectedValue as IRecognitionResultValidationSetting;
            if (validationSetting == null)
            {
                return;
            }
            this.CurrentValidationSetting = validationSetting;
        }

        private void ChangeButtonsEnabled()
        {
            // The dummy entry from AddValidationDummy counts here, so Edit and Delete stay enabled
            // even when no real rule exists.
            bool hasValidationRules = this.bindingValidationSettings.Count > 0;
            this.EditButtonEnabled = hasValidationRules;
            this.DeleteButtonEnabled = hasValidationRules;
        }

        protected override void ButtonAddSetting_MouseDown(object sender, MouseEventArgs e)
        {
            this.docRefValidationToolStripMenuItem.Enabled = !this.OnlyAllowBarcodeValidation;
            // The mouse position is relative to the add button; offsetting by its location gives
            // this control's coordinates. For example, a click at (5, 3) on a button at (200, 10)
            // opens the menu at (205, 13).
            Point point = e.Location;
            point.Offset(this.AddButtonLocation);
            this.contextValidationMenuStrip.Show(this, point);
        }

        public override void FillControls(de.solleNix.paperCMD.Setting.AbstractSettings settings)
        {
            // A copy of the list, so that Abbrechen in FormAdvancedSettings leaves the settings unchanged; OK writes it back.
            this.FillControls(new List<IRecognitionResultValidationSetting>(settings.ValidationSettings));
        }

        public void FillControls(List<IRecognitionResultValidationSetting> settings)
        {
            // The list is kept by reference, so additions, deletions and edits go straight into
            // the caller's list.
            this.ValidationSettings = settings;
            this.bindingValidationSettings = new BindingList<ComboboxDisplayValueGeneric<IRecognitionResultValidationSetting>>(settings.Select(v => new ComboboxDisplayValueGeneric<IRecognitionResultValidationSetting>(v.Name, v)).ToList());
            if (this.AddValidationDummy)
            {
                // The dummy goes into the combo box only, never into ValidationSettings, so it is
                // not written back. At index 0 it is the first selection.
                this.bindingValidationSettings.Insert(0, new ComboboxDisplayValueGeneric<IRecognitionResultValidationSetting>(de.solleNix.paperCMD.Settings.UI.Properties.Resources.NO_VALIDATION, BarcodeValidationSetting.EMPTY));
            }
            this.ChangeButtonsEnabled();
            this.AssignValidationSettingComboBoxDataSource();
        }

        private void BarcodeValidierungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using FormBCValidation screen = new FormBCValidation(null);
            if (screen.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.AddValidationSetting(screen.ValidationSetting);
            this.ChangeButtonsEnabled();
        }

        private void DocRefValidationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using FormDRValidation screen = new FormDRValidation(null);
            if (screen.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.AddValidationSetting(screen.ValidationSetting);
            this.ChangeButtonsEnabled();
        }

        private void AddValidationSetting(IRecognitionResultValidationSetting setting)
        {
            // Names must be unique, compared case-sensitively against ValidationSettings only. A
            // duplicate is reported and not added.
            if (this.ValidationSettings.Any(v => v.Name == setting.Name))
            {
                MessageBox.Show(de.solleNix.paperCMD.Settings.UI.Properties.Resources.EXTERNAL_SYSTEM_VALIDATION_EXISTS, de.solleNix.paperCMD.Settings.UI.Properties.Resources.EXTERNAL_SYSTEM_ENTRY_EXISTS_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.ValidationSettings.Add(setting);
            this.bindingValidationSettings.Add(new ComboboxDisplayValueGeneric<IRecognitionResultValidationSetting>(setting.Name, setting));
        }

        protected override void ButtonDeleteSetting_Click(object sender, EventArgs e)
        {
            ComboboxDisplayValueGeneric<IRecognitionResultValidationSetting> item = this.bindingValidationSettings.FirstOrDefault(s => s.Value.Equals(this.CurrentValidationSetting));
            if (item != null)
            {
                this.bindingValidationSettings.Remove(item);
            }
            // For the dummy entry this removes nothing, because the dummy is only in the combo
            // box.
            this.ValidationSettings.Remove(this.CurrentValidationSetting);
            this.ChangeButtonsEnabled();
        }

        protected override void ButtonEditSetting_Click(object sender, EventArgs e)
        {
            BarcodeValidationSetting setting;
            DRValidationSetting drValidationSetting;
            // Only barcode and DR settings can be edited; any other type is ignored.
            if ((setting = this.CurrentValidationSetting as BarcodeValidationSetting) != null)
            {
                using FormBCValidation screen = new FormBCValidation(setting);
                if (screen.ShowDialog() != DialogResult.Cancel)
                {
                    this.UpdateSetting(screen.ValidationSetting);
                }
            }
            else if ((drValidationSetting = this.CurrentValidationSetting as DRValidationSetting) != null)
            {
                using FormDRValidation formDRValidation = new FormDRValidation(drValidationSetting);
                if (formDRValidation.ShowDialog() != DialogResult.Cancel)
                {
                    this.UpdateSetting(formDRValidation.ValidationSetting);
                }
            }
        }

        private void UpdateSetting(IRecognitionResultValidationSetting editedSetting)
        {
            // An unchanged result needs no rebinding.
            if (this.comparer.Equals(editedSetting, this.CurrentValidationSetting))
            {
                return;
            }
            // Both positions are looked up before anything is replaced, because afterwards the old
            // setting no longer matches.
            ComboboxDisplayValueGeneric<IRecognitionResultValidationSetting> existingValue = this.bindingValidationSettings.FirstOrDefault(s => this.comparer.Equals(s.Value, this.CurrentValidationSetting));
            int settingIdx = this.ValidationSettings.FindIndex(v => this.comparer.Equals(v, this.CurrentValidationSetting));
            int idx = this.bindingValidationSettings.IndexOf(existingValue);
            this.bindingValidationSettings[idx] = new ComboboxDisplayValueGeneric<IRecognitionResultValidationSetting>(editedSetting.Name, editedSetting);
            // Mono's ComboBox does not redraw a replaced item; a reset makes it read the list anew.
            this.bindingValidationSettings.ResetBindings();
            // The handler is reattached before the edited setting is selected, so
            // CurrentValidationSetting follows the replacement.
            this.RefreshValidationSettingsCombobox(editedSetting);
            // The dummy has no entry in ValidationSettings, so its index is -1 and only the combo
            // box changes.
            if (settingIdx >= 0)
            {
                this.ValidationSettings[settingIdx] = editedSetting;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextValidationMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.docRefValidationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeValidierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox.SuspendLayout();
            this.contextValidationMenuStrip.SuspendLayout();
            base.SuspendLayout();
            this.groupBox.Text = "Validierungsregeln";
            this.contextValidationMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                this.docRefValidationToolStripMenuItem,
                this.barcodeValidierungToolStripMenuItem
            });
            this.contextValidationMenuStrip.Name = "contextValidationMenuStrip";
            this.contextValidationMenuStrip.Size = new System.Drawing.Size(210, 70);
            this.docRefValidationToolStripMenuItem.Name = "docRefValidationToolStripMenuItem";
            this.docRefValidationToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.docRefValidationToolStripMenuItem.Text = "Aktenzeichen-Validierung";
            this.docRefValidationToolStripMenuItem.Click += new System.EventHandler(this.DocRefValidationToolStripMenuItem_Click);
            this.barcodeValidierungToolStripMenuItem.Name = "barcodeValidierungToolStripMenuItem";
            this.barcodeValidierungToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.barcodeValidierungToolStripMenuItem.Text = "Barcode-Validierung";
            this.barcodeValidierungToolStripMenuItem.Click += new System.EventHandler(this.BarcodeValidierungToolStripMenuItem_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Name = "ExternalSystemValidationRules";
            this.Text = "Validierungsregeln";
            base.Controls.SetChildIndex(this.groupBox, 0);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.contextValidationMenuStrip.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
