namespace de.solleNix.paperCMD.Settings.UI
{
    partial class FormProFileDestination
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
            this.serverLabel = new System.Windows.Forms.Label();
            this.serverComboBox = new System.Windows.Forms.ComboBox();
            this.buttonFetchFields = new System.Windows.Forms.Button();
            this.fieldsLabel = new System.Windows.Forms.Label();
            this.fieldsPanel = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // serverLabel
            // 
            this.serverLabel.Location = new System.Drawing.Point(12, 15);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new System.Drawing.Size(110, 20);
            this.serverLabel.Text = "PRO.FILE-Server:";
            // 
            // serverComboBox
            // 
            this.serverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverComboBox.Location = new System.Drawing.Point(125, 12);
            this.serverComboBox.Name = "serverComboBox";
            this.serverComboBox.Size = new System.Drawing.Size(300, 21);
            this.serverComboBox.TabIndex = 0;
            // 
            // buttonFetchFields
            // 
            this.buttonFetchFields.Location = new System.Drawing.Point(431, 10);
            this.buttonFetchFields.Name = "buttonFetchFields";
            this.buttonFetchFields.Size = new System.Drawing.Size(117, 25);
            this.buttonFetchFields.TabIndex = 1;
            this.buttonFetchFields.Text = "Felder lesen";
            this.buttonFetchFields.UseVisualStyleBackColor = true;
            this.buttonFetchFields.Click += new System.EventHandler(this.ButtonFetchFields_Click);
            // 
            // fieldsLabel
            // 
            this.fieldsLabel.Location = new System.Drawing.Point(12, 45);
            this.fieldsLabel.Name = "fieldsLabel";
            this.fieldsLabel.Size = new System.Drawing.Size(536, 20);
            this.fieldsLabel.Text = "Werte der Dokumentfelder (Platzhalter erlaubt):";
            // 
            // fieldsPanel
            // 
            this.fieldsPanel.AutoScroll = true;
            this.fieldsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fieldsPanel.Location = new System.Drawing.Point(12, 65);
            this.fieldsPanel.Name = "fieldsPanel";
            this.fieldsPanel.Size = new System.Drawing.Size(536, 220);
            this.fieldsPanel.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(392, 297);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(473, 297);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormProFileDestination
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(560, 332);
            this.Controls.Add(this.serverLabel);
            this.Controls.Add(this.serverComboBox);
            this.Controls.Add(this.buttonFetchFields);
            this.Controls.Add(this.fieldsLabel);
            this.Controls.Add(this.fieldsPanel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProFileDestination";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PRO.FILE-Ziel";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label serverLabel;
        private System.Windows.Forms.ComboBox serverComboBox;
        private System.Windows.Forms.Button buttonFetchFields;
        private System.Windows.Forms.Label fieldsLabel;
        private System.Windows.Forms.Panel fieldsPanel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
