namespace de.solleNix.paperCMD.Settings.UI
{
	partial class FormExternalSystemEdit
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
			this.serverTextBox = new System.Windows.Forms.TextBox();
			this.portLabel = new System.Windows.Forms.Label();
			this.portTextBox = new System.Windows.Forms.TextBox();
			this.tenantLabel = new System.Windows.Forms.Label();
			this.tenantTextBox = new System.Windows.Forms.TextBox();
			this.userLabel = new System.Windows.Forms.Label();
			this.userTextBox = new System.Windows.Forms.TextBox();
			this.sslCheckBox = new System.Windows.Forms.CheckBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// serverLabel
			// 
			this.serverLabel.AutoSize = true;
			this.serverLabel.Location = new System.Drawing.Point(12, 15);
			this.serverLabel.Name = "serverLabel";
			this.serverLabel.Text = "Server:";
			// 
			// serverTextBox
			// 
			this.serverTextBox.Location = new System.Drawing.Point(90, 12);
			this.serverTextBox.Name = "serverTextBox";
			this.serverTextBox.Size = new System.Drawing.Size(260, 20);
			this.serverTextBox.TabIndex = 0;
			// 
			// portLabel
			// 
			this.portLabel.AutoSize = true;
			this.portLabel.Location = new System.Drawing.Point(12, 41);
			this.portLabel.Name = "portLabel";
			this.portLabel.Text = "Port:";
			// 
			// portTextBox
			// 
			this.portTextBox.Location = new System.Drawing.Point(90, 38);
			this.portTextBox.Name = "portTextBox";
			this.portTextBox.Size = new System.Drawing.Size(60, 20);
			this.portTextBox.TabIndex = 1;
			// 
			// tenantLabel
			// 
			this.tenantLabel.AutoSize = true;
			this.tenantLabel.Location = new System.Drawing.Point(12, 67);
			this.tenantLabel.Name = "tenantLabel";
			this.tenantLabel.Text = "Mandant:";
			// 
			// tenantTextBox
			// 
			this.tenantTextBox.Location = new System.Drawing.Point(90, 64);
			this.tenantTextBox.Name = "tenantTextBox";
			this.tenantTextBox.Size = new System.Drawing.Size(260, 20);
			this.tenantTextBox.TabIndex = 2;
			// 
			// userLabel
			// 
			this.userLabel.AutoSize = true;
			this.userLabel.Location = new System.Drawing.Point(12, 93);
			this.userLabel.Name = "userLabel";
			this.userLabel.Text = "Benutzer:";
			// 
			// userTextBox
			// 
			this.userTextBox.Location = new System.Drawing.Point(90, 90);
			this.userTextBox.Name = "userTextBox";
			this.userTextBox.Size = new System.Drawing.Size(260, 20);
			this.userTextBox.TabIndex = 3;
			// 
			// sslCheckBox
			// 
			this.sslCheckBox.AutoSize = true;
			this.sslCheckBox.Location = new System.Drawing.Point(90, 116);
			this.sslCheckBox.Name = "sslCheckBox";
			this.sslCheckBox.TabIndex = 4;
			this.sslCheckBox.Text = "SSL (STARTTLS)";
			this.sslCheckBox.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(194, 145);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(275, 145);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 6;
			this.cancelButton.Text = "Abbrechen";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// FormExternalSystemEdit
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(362, 180);
			this.Controls.Add(this.serverLabel);
			this.Controls.Add(this.serverTextBox);
			this.Controls.Add(this.portLabel);
			this.Controls.Add(this.portTextBox);
			this.Controls.Add(this.tenantLabel);
			this.Controls.Add(this.tenantTextBox);
			this.Controls.Add(this.userLabel);
			this.Controls.Add(this.userTextBox);
			this.Controls.Add(this.sslCheckBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormExternalSystemEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Server";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label serverLabel;
		private System.Windows.Forms.TextBox serverTextBox;
		private System.Windows.Forms.Label portLabel;
		private System.Windows.Forms.TextBox portTextBox;
		private System.Windows.Forms.Label tenantLabel;
		private System.Windows.Forms.TextBox tenantTextBox;
		private System.Windows.Forms.Label userLabel;
		private System.Windows.Forms.TextBox userTextBox;
		private System.Windows.Forms.CheckBox sslCheckBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
