namespace de.solleNix.paperCMD.Settings.UI
{
    partial class FormEmailDestination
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
            this.senderLabel = new System.Windows.Forms.Label();
            this.senderTextBox = new System.Windows.Forms.TextBox();
            this.recipientsLabel = new System.Windows.Forms.Label();
            this.recipientsTextBox = new System.Windows.Forms.TextBox();
            this.subjectLabel = new System.Windows.Forms.Label();
            this.subjectTextBox = new System.Windows.Forms.TextBox();
            this.bodyLabel = new System.Windows.Forms.Label();
            this.bodyTextBox = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // serverLabel
            // 
            this.serverLabel.Location = new System.Drawing.Point(12, 15);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new System.Drawing.Size(180, 20);
            this.serverLabel.Text = "SMTP-Server:";
            // 
            // serverComboBox
            // 
            this.serverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverComboBox.Location = new System.Drawing.Point(195, 12);
            this.serverComboBox.Name = "serverComboBox";
            this.serverComboBox.Size = new System.Drawing.Size(290, 21);
            this.serverComboBox.TabIndex = 0;
            // 
            // senderLabel
            // 
            this.senderLabel.Location = new System.Drawing.Point(12, 42);
            this.senderLabel.Name = "senderLabel";
            this.senderLabel.Size = new System.Drawing.Size(180, 20);
            this.senderLabel.Text = "Absender:";
            // 
            // senderTextBox
            // 
            this.senderTextBox.Location = new System.Drawing.Point(195, 39);
            this.senderTextBox.Name = "senderTextBox";
            this.senderTextBox.Size = new System.Drawing.Size(290, 20);
            this.senderTextBox.TabIndex = 1;
            // 
            // recipientsLabel
            // 
            this.recipientsLabel.Location = new System.Drawing.Point(12, 69);
            this.recipientsLabel.Name = "recipientsLabel";
            this.recipientsLabel.Size = new System.Drawing.Size(180, 20);
            this.recipientsLabel.Text = "Empfänger (mit ; getrennt):";
            // 
            // recipientsTextBox
            // 
            this.recipientsTextBox.Location = new System.Drawing.Point(195, 66);
            this.recipientsTextBox.Name = "recipientsTextBox";
            this.recipientsTextBox.Size = new System.Drawing.Size(290, 20);
            this.recipientsTextBox.TabIndex = 2;
            // 
            // subjectLabel
            // 
            this.subjectLabel.Location = new System.Drawing.Point(12, 96);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Size = new System.Drawing.Size(180, 20);
            this.subjectLabel.Text = "Betreff:";
            // 
            // subjectTextBox
            // 
            this.subjectTextBox.Location = new System.Drawing.Point(195, 93);
            this.subjectTextBox.Name = "subjectTextBox";
            this.subjectTextBox.Size = new System.Drawing.Size(290, 20);
            this.subjectTextBox.TabIndex = 3;
            // 
            // bodyLabel
            // 
            this.bodyLabel.Location = new System.Drawing.Point(12, 123);
            this.bodyLabel.Name = "bodyLabel";
            this.bodyLabel.Size = new System.Drawing.Size(180, 20);
            this.bodyLabel.Text = "Text:";
            // 
            // bodyTextBox
            // 
            this.bodyTextBox.AcceptsReturn = true;
            this.bodyTextBox.Location = new System.Drawing.Point(195, 120);
            this.bodyTextBox.Multiline = true;
            this.bodyTextBox.Name = "bodyTextBox";
            this.bodyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.bodyTextBox.Size = new System.Drawing.Size(290, 120);
            this.bodyTextBox.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(329, 255);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(410, 255);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormEmailDestination
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(497, 290);
            this.Controls.Add(this.serverLabel);
            this.Controls.Add(this.serverComboBox);
            this.Controls.Add(this.senderLabel);
            this.Controls.Add(this.senderTextBox);
            this.Controls.Add(this.recipientsLabel);
            this.Controls.Add(this.recipientsTextBox);
            this.Controls.Add(this.subjectLabel);
            this.Controls.Add(this.subjectTextBox);
            this.Controls.Add(this.bodyLabel);
            this.Controls.Add(this.bodyTextBox);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEmailDestination";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "E-Mail-Ziel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label serverLabel;
        private System.Windows.Forms.ComboBox serverComboBox;
        private System.Windows.Forms.Label senderLabel;
        private System.Windows.Forms.TextBox senderTextBox;
        private System.Windows.Forms.Label recipientsLabel;
        private System.Windows.Forms.TextBox recipientsTextBox;
        private System.Windows.Forms.Label subjectLabel;
        private System.Windows.Forms.TextBox subjectTextBox;
        private System.Windows.Forms.Label bodyLabel;
        private System.Windows.Forms.TextBox bodyTextBox;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
