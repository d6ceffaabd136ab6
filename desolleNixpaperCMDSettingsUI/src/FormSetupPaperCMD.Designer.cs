namespace de.solleNix.paperCMD.Settings.UI
{
    partial class FormSetupPaperCMD
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zonesGroupBox = new System.Windows.Forms.GroupBox();
            this.zonesPanel = new System.Windows.Forms.Panel();
            this.regionsTopLabel = new System.Windows.Forms.Label();
            this.regionsRightLabel = new System.Windows.Forms.Label();
            this.regionsBottomLabel = new System.Windows.Forms.Label();
            this.regionsLeftLabel = new System.Windows.Forms.Label();
            this.regionsTopNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.regionsRightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.regionsBottomNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.regionsLeftNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.zoneContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.filingsButton = new System.Windows.Forms.Button();
            this.advancedSettingsButton = new System.Windows.Forms.Button();
            this.dateFormatButton = new System.Windows.Forms.Button();
            this.timeFormatButton = new System.Windows.Forms.Button();
            this.automaticProcessingGroupBox = new System.Windows.Forms.GroupBox();
            this.automaticProcessingFolderLabel = new System.Windows.Forms.Label();
            this.automaticProcessingFolderTextBox = new System.Windows.Forms.TextBox();
            this.browseFolderButton = new System.Windows.Forms.Button();
            this.searchOptionLabel = new System.Windows.Forms.Label();
            this.searchOptionComboBox = new System.Windows.Forms.ComboBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.zonesGroupBox.SuspendLayout();
            this.automaticProcessingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // zonesGroupBox
            // 
            this.zonesGroupBox.Controls.Add(this.zonesPanel);
            this.zonesGroupBox.Controls.Add(this.regionsTopLabel);
            this.zonesGroupBox.Controls.Add(this.regionsTopNumericUpDown);
            this.zonesGroupBox.Controls.Add(this.regionsRightLabel);
            this.zonesGroupBox.Controls.Add(this.regionsRightNumericUpDown);
            this.zonesGroupBox.Controls.Add(this.regionsBottomLabel);
            this.zonesGroupBox.Controls.Add(this.regionsBottomNumericUpDown);
            this.zonesGroupBox.Controls.Add(this.regionsLeftLabel);
            this.zonesGroupBox.Controls.Add(this.regionsLeftNumericUpDown);
            this.zonesGroupBox.Location = new System.Drawing.Point(12, 12);
            this.zonesGroupBox.Name = "zonesGroupBox";
            this.zonesGroupBox.Size = new System.Drawing.Size(290, 232);
            this.zonesGroupBox.TabIndex = 0;
            this.zonesGroupBox.TabStop = false;
            this.zonesGroupBox.Text = "Zonen";
            // 
            // zonesPanel
            // 
            this.zonesPanel.BackColor = System.Drawing.Color.White;
            this.zonesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zonesPanel.Location = new System.Drawing.Point(10, 19);
            this.zonesPanel.Name = "zonesPanel";
            this.zonesPanel.Size = new System.Drawing.Size(120, 200);
            this.zonesPanel.TabIndex = 0;
            // 
            // regionsTopLabel
            // 
            this.regionsTopLabel.Location = new System.Drawing.Point(145, 25);
            this.regionsTopLabel.Name = "regionsTopLabel";
            this.regionsTopLabel.Size = new System.Drawing.Size(70, 20);
            this.regionsTopLabel.Text = "Oben:";
            // 
            // regionsTopNumericUpDown
            // 
            this.regionsTopNumericUpDown.Location = new System.Drawing.Point(220, 23);
            this.regionsTopNumericUpDown.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.regionsTopNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.regionsTopNumericUpDown.Name = "regionsTopNumericUpDown";
            this.regionsTopNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.regionsTopNumericUpDown.TabIndex = 1;
            this.regionsTopNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // regionsRightLabel
            // 
            this.regionsRightLabel.Location = new System.Drawing.Point(145, 55);
            this.regionsRightLabel.Name = "regionsRightLabel";
            this.regionsRightLabel.Size = new System.Drawing.Size(70, 20);
            this.regionsRightLabel.Text = "Rechts:";
            // 
            // regionsRightNumericUpDown
            // 
            this.regionsRightNumericUpDown.Location = new System.Drawing.Point(220, 53);
            this.regionsRightNumericUpDown.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.regionsRightNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.regionsRightNumericUpDown.Name = "regionsRightNumericUpDown";
            this.regionsRightNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.regionsRightNumericUpDown.TabIndex = 2;
            this.regionsRightNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // regionsBottomLabel
            // 
            this.regionsBottomLabel.Location = new System.Drawing.Point(145, 85);
            this.regionsBottomLabel.Name = "regionsBottomLabel";
            this.regionsBottomLabel.Size = new System.Drawing.Size(70, 20);
            this.regionsBottomLabel.Text = "Unten:";
            // 
            // regionsBottomNumericUpDown
            // 
            this.regionsBottomNumericUpDown.Location = new System.Drawing.Point(220, 83);
            this.regionsBottomNumericUpDown.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.regionsBottomNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.regionsBottomNumericUpDown.Name = "regionsBottomNumericUpDown";
            this.regionsBottomNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.regionsBottomNumericUpDown.TabIndex = 3;
            this.regionsBottomNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // regionsLeftLabel
            // 
            this.regionsLeftLabel.Location = new System.Drawing.Point(145, 115);
            this.regionsLeftLabel.Name = "regionsLeftLabel";
            this.regionsLeftLabel.Size = new System.Drawing.Size(70, 20);
            this.regionsLeftLabel.Text = "Links:";
            // 
            // regionsLeftNumericUpDown
            // 
            this.regionsLeftNumericUpDown.Location = new System.Drawing.Point(220, 113);
            this.regionsLeftNumericUpDown.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.regionsLeftNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.regionsLeftNumericUpDown.Name = "regionsLeftNumericUpDown";
            this.regionsLeftNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.regionsLeftNumericUpDown.TabIndex = 4;
            this.regionsLeftNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // zoneContextMenuStrip
            // 
            this.zoneContextMenuStrip.Name = "zoneContextMenuStrip";
            // 
            // filingsButton
            // 
            this.filingsButton.Location = new System.Drawing.Point(316, 18);
            this.filingsButton.Name = "filingsButton";
            this.filingsButton.Size = new System.Drawing.Size(170, 23);
            this.filingsButton.TabIndex = 1;
            this.filingsButton.Text = "Ablagen…";
            this.filingsButton.UseVisualStyleBackColor = true;
            this.filingsButton.Click += new System.EventHandler(this.FilingsButton_Click);
            // 
            // advancedSettingsButton
            // 
            this.advancedSettingsButton.Location = new System.Drawing.Point(316, 47);
            this.advancedSettingsButton.Name = "advancedSettingsButton";
            this.advancedSettingsButton.Size = new System.Drawing.Size(170, 23);
            this.advancedSettingsButton.TabIndex = 2;
            this.advancedSettingsButton.Text = "Erweiterte Einstellungen…";
            this.advancedSettingsButton.UseVisualStyleBackColor = true;
            this.advancedSettingsButton.Click += new System.EventHandler(this.AdvancedSettingsButton_Click);
            // 
            // dateFormatButton
            // 
            this.dateFormatButton.Location = new System.Drawing.Point(316, 76);
            this.dateFormatButton.Name = "dateFormatButton";
            this.dateFormatButton.Size = new System.Drawing.Size(170, 23);
            this.dateFormatButton.TabIndex = 3;
            this.dateFormatButton.Text = "Datumsformat…";
            this.dateFormatButton.UseVisualStyleBackColor = true;
            this.dateFormatButton.Click += new System.EventHandler(this.DateFormatButton_Click);
            // 
            // timeFormatButton
            // 
            this.timeFormatButton.Location = new System.Drawing.Point(316, 105);
            this.timeFormatButton.Name = "timeFormatButton";
            this.timeFormatButton.Size = new System.Drawing.Size(170, 23);
            this.timeFormatButton.TabIndex = 4;
            this.timeFormatButton.Text = "Zeitformat…";
            this.timeFormatButton.UseVisualStyleBackColor = true;
            this.timeFormatButton.Click += new System.EventHandler(this.TimeFormatButton_Click);
            // 
            // automaticProcessingGroupBox
            // 
            this.automaticProcessingGroupBox.Controls.Add(this.automaticProcessingFolderLabel);
            this.automaticProcessingGroupBox.Controls.Add(this.automaticProcessingFolderTextBox);
            this.automaticProcessingGroupBox.Controls.Add(this.browseFolderButton);
            this.automaticProcessingGroupBox.Controls.Add(this.searchOptionLabel);
            this.automaticProcessingGroupBox.Controls.Add(this.searchOptionComboBox);
            this.automaticProcessingGroupBox.Location = new System.Drawing.Point(12, 252);
            this.automaticProcessingGroupBox.Name = "automaticProcessingGroupBox";
            this.automaticProcessingGroupBox.Size = new System.Drawing.Size(474, 80);
            this.automaticProcessingGroupBox.TabIndex = 5;
            this.automaticProcessingGroupBox.TabStop = false;
            this.automaticProcessingGroupBox.Text = "Automatische Verarbeitung";
            // 
            // automaticProcessingFolderLabel
            // 
            this.automaticProcessingFolderLabel.Location = new System.Drawing.Point(10, 24);
            this.automaticProcessingFolderLabel.Name = "automaticProcessingFolderLabel";
            this.automaticProcessingFolderLabel.Size = new System.Drawing.Size(85, 20);
            this.automaticProcessingFolderLabel.Text = "Importordner:";
            // 
            // automaticProcessingFolderTextBox
            // 
            this.automaticProcessingFolderTextBox.Location = new System.Drawing.Point(100, 21);
            this.automaticProcessingFolderTextBox.Name = "automaticProcessingFolderTextBox";
            this.automaticProcessingFolderTextBox.Size = new System.Drawing.Size(325, 20);
            this.automaticProcessingFolderTextBox.TabIndex = 0;
            // 
            // browseFolderButton
            // 
            this.browseFolderButton.Location = new System.Drawing.Point(431, 19);
            this.browseFolderButton.Name = "browseFolderButton";
            this.browseFolderButton.Size = new System.Drawing.Size(30, 23);
            this.browseFolderButton.TabIndex = 1;
            this.browseFolderButton.Text = "…";
            this.browseFolderButton.UseVisualStyleBackColor = true;
            this.browseFolderButton.Click += new System.EventHandler(this.BrowseFolderButton_Click);
            // 
            // searchOptionLabel
            // 
            this.searchOptionLabel.Location = new System.Drawing.Point(10, 52);
            this.searchOptionLabel.Name = "searchOptionLabel";
            this.searchOptionLabel.Size = new System.Drawing.Size(85, 20);
            this.searchOptionLabel.Text = "Suchen in:";
            // 
            // searchOptionComboBox
            // 
            this.searchOptionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchOptionComboBox.Location = new System.Drawing.Point(100, 49);
            this.searchOptionComboBox.Name = "searchOptionComboBox";
            this.searchOptionComboBox.Size = new System.Drawing.Size(325, 21);
            this.searchOptionComboBox.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(330, 342);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(411, 342);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Abbrechen";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // FormSetupPaperCMD
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(498, 377);
            this.Controls.Add(this.zonesGroupBox);
            this.Controls.Add(this.filingsButton);
            this.Controls.Add(this.advancedSettingsButton);
            this.Controls.Add(this.dateFormatButton);
            this.Controls.Add(this.timeFormatButton);
            this.Controls.Add(this.automaticProcessingGroupBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetupPaperCMD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.zonesGroupBox.ResumeLayout(false);
            this.automaticProcessingGroupBox.ResumeLayout(false);
            this.automaticProcessingGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox zonesGroupBox;
        private System.Windows.Forms.Panel zonesPanel;
        private System.Windows.Forms.Label regionsTopLabel;
        private System.Windows.Forms.Label regionsRightLabel;
        private System.Windows.Forms.Label regionsBottomLabel;
        private System.Windows.Forms.Label regionsLeftLabel;
        private System.Windows.Forms.NumericUpDown regionsTopNumericUpDown;
        private System.Windows.Forms.NumericUpDown regionsRightNumericUpDown;
        private System.Windows.Forms.NumericUpDown regionsBottomNumericUpDown;
        private System.Windows.Forms.NumericUpDown regionsLeftNumericUpDown;
        private System.Windows.Forms.ContextMenuStrip zoneContextMenuStrip;
        private System.Windows.Forms.Button filingsButton;
        private System.Windows.Forms.Button advancedSettingsButton;
        private System.Windows.Forms.Button dateFormatButton;
        private System.Windows.Forms.Button timeFormatButton;
        private System.Windows.Forms.GroupBox automaticProcessingGroupBox;
        private System.Windows.Forms.Label automaticProcessingFolderLabel;
        private System.Windows.Forms.TextBox automaticProcessingFolderTextBox;
        private System.Windows.Forms.Button browseFolderButton;
        private System.Windows.Forms.Label searchOptionLabel;
        private System.Windows.Forms.ComboBox searchOptionComboBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
