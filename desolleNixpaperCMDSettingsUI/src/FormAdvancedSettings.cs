/*
 * A dialog for editing an AbstractSettings object. The constructor loads the SMTP, PRO.FILE, KI
 * and validation-rule panels and the two image checkboxes from that object, and OK writes them
 * back through AssignSettings. Cancel closes the dialog without writing anything. When the dialog
 * is built without settings, OK writes nothing either.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using de.solleNix.paperCMD.Setting;


namespace de.solleNix.paperCMD.Settings.UI
{
	public class FormAdvancedSettings : Form
	{
		#region Variablen
		/// <summary>
		/// This stays null after the parameterless constructor or a null argument, which is why
		/// AssignSettings checks it first.
		/// </summary>
		private readonly AbstractSettings currentSettings;

		private IContainer components;
		private Button buttonOk;
		private Button buttonCancel;
		private ExternalSystemSmtpServer externalSystemSmtpServer;
		private ExternalSystemProfileServer externalSystemProfileServer;
		private ExternalSystemValidationRules externalSystemValidationRules;
		private GroupBox groupBox1;
		private CheckBox deskewImagesCheckBox;
		private CheckBox deleteBlankPagesCheckBox;
		private ExternalSystemKIServer externalSystemKIServer;
		#endregion



		#region Konstruktoren
		public FormAdvancedSettings()
		{
			this.InitializeComponent();
		}
		#endregion



		#region Konstruktoren mit Parameter
		/// <summary>
		/// Chains to the parameterless constructor so the child controls exist before FillControls
		/// touches them. A null argument leaves every control at its designer default.
		/// </summary>
		public FormAdvancedSettings(AbstractSettings settings)
			: this()
		{
			if (settings == null) return;
			// The caller's object is kept, not a copy, so AssignSettings changes what the caller
			// holds.
			this.currentSettings = settings;

			this.externalSystemSmtpServer.FillControls(settings);
			this.externalSystemProfileServer.FillControls(settings);
			this.externalSystemKIServer.FillControls(settings);
			this.externalSystemValidationRules.FillControls(settings);

			// Each checkbox maps directly to one boolean setting, and AssignSettings reads them
			// back the same way.
			this.deskewImagesCheckBox.Checked = settings.DeskewImage;
			this.deleteBlankPagesCheckBox.Checked = settings.DeleteBlankPage;
		}
		#endregion



		#region Eventhandling
		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Settings are assigned before DialogResult is set, so a caller reading the object after
		/// OK sees the new values.
		/// </summary>
		private void ButtonOk_Click(object sender, EventArgs e)
		{
			this.AssignSettings();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		#endregion



		#region Methods
		/// <summary>
		/// Writes the dialog's choices into the settings object passed to the constructor. It runs
		/// only from OK, so Cancel leaves that object unchanged; without such an object there is
		/// nothing to write.
		/// </summary>
		private void AssignSettings()
		{
			if (this.currentSettings == null) return;
			// ApplyEdits runs on the SMTP, profile and KI panels before any of their settings
			// properties are read below.
			this.externalSystemSmtpServer.ApplyEdits();
			this.externalSystemProfileServer.ApplyEdits();
			this.externalSystemKIServer.ApplyEdits();
			this.currentSettings.SmtpServerSettings = this.externalSystemSmtpServer.SmtpServerSettings;
			this.currentSettings.ProfileServerSettings = this.externalSystemProfileServer.Settings;
			this.currentSettings.KIServerSettings = this.externalSystemKIServer.Settings;
			this.currentSettings.ValidationSettings = this.externalSystemValidationRules.ValidationSettings;
			this.currentSettings.DeleteBlankPage = this.deleteBlankPagesCheckBox.Checked;
			this.currentSettings.DeskewImage = this.deskewImagesCheckBox.Checked;
		}
		#endregion



		#region Designer
		/// <summary>
		/// The components container is released only on an explicit dispose and only if it was
		/// created; base.Dispose handles the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The four panels are stacked 67 pixels apart, at y 22, 89, 156 and 223, with the image
		/// group at 291. OK and Cancel are anchored to the bottom right. SuspendLayout and
		/// ResumeLayout bracket the setup so that layout runs once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAdvancedSettings));
			this.buttonOk = new Button();
			this.buttonCancel = new Button();
			this.externalSystemSmtpServer = new ExternalSystemSmtpServer();
			this.externalSystemProfileServer = new ExternalSystemProfileServer();
			this.externalSystemValidationRules = new ExternalSystemValidationRules();
			this.groupBox1 = new GroupBox();
			this.deleteBlankPagesCheckBox = new CheckBox();
			this.deskewImagesCheckBox = new CheckBox();
			this.externalSystemKIServer = new ExternalSystemKIServer();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonOk.Location = new Point(650, 366);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(75, 23);
			this.buttonOk.TabIndex = 11;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new EventHandler(this.ButtonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonCancel.Location = new Point(731, 366);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 12;
			this.buttonCancel.Text = "Abbrechen";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.ButtonCancel_Click);
			// 
			// externalSystemSmtpServer
			// 
			this.externalSystemSmtpServer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.externalSystemSmtpServer.HideButtons = false;
			this.externalSystemSmtpServer.Location = new Point(12, 22);
			this.externalSystemSmtpServer.Name = "externalSystemSmtpServer";
			this.externalSystemSmtpServer.SelectedValue = null;
			this.externalSystemSmtpServer.Size = new Size(794, 61);
			this.externalSystemSmtpServer.TabIndex = 13;
			this.externalSystemSmtpServer.TComboEnabled = true;
			this.externalSystemSmtpServer.TComboLeft = 110;
			this.externalSystemSmtpServer.TComboTop = 22;
			this.externalSystemSmtpServer.TComboWidth = 585;
			this.externalSystemSmtpServer.Text = "SMTP - Server";
			this.externalSystemSmtpServer.TextLabel = "Einstellungen:";
			// 
			// externalSystemProfileServer
			// 
			this.externalSystemProfileServer.HideButtons = false;
			this.externalSystemProfileServer.Location = new Point(12, 89);
			this.externalSystemProfileServer.Name = "externalSystemProfileServer";
			this.externalSystemProfileServer.SelectedValue = null;
			this.externalSystemProfileServer.Size = new Size(794, 61);
			this.externalSystemProfileServer.TabIndex = 14;
			this.externalSystemProfileServer.TComboEnabled = true;
			this.externalSystemProfileServer.TComboLeft = 110;
			this.externalSystemProfileServer.TComboTop = 22;
			this.externalSystemProfileServer.TComboWidth = 585;
			this.externalSystemProfileServer.Text = "PRO.FILE - Server";
			this.externalSystemProfileServer.TextLabel = "Einstellungen:";
			// 
			// externalSystemValidationRules
			// 
			this.externalSystemValidationRules.AddValidationDummy = false;
			this.externalSystemValidationRules.HideButtons = false;
			this.externalSystemValidationRules.Location = new Point(12, 223);
			this.externalSystemValidationRules.Name = "externalSystemValidationRules";
			this.externalSystemValidationRules.OnlyAllowBarcodeValidation = false;
			this.externalSystemValidationRules.SelectedValue = null;
			this.externalSystemValidationRules.Size = new Size(794, 61);
			this.externalSystemValidationRules.TabIndex = 15;
			this.externalSystemValidationRules.TComboEnabled = true;
			this.externalSystemValidationRules.TComboLeft = 110;
			this.externalSystemValidationRules.TComboTop = 22;
			this.externalSystemValidationRules.TComboWidth = 585;
			this.externalSystemValidationRules.Text = "Validierungs - Regeln";
			this.externalSystemValidationRules.TextLabel = "Einstellungen:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.deleteBlankPagesCheckBox);
			this.groupBox1.Controls.Add(this.deskewImagesCheckBox);
			this.groupBox1.Location = new Point(12, 291);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(794, 61);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Bildverbesserung";
			// 
			// deleteBlankPagesCheckBox
			// 
			this.deleteBlankPagesCheckBox.AutoSize = true;
			this.deleteBlankPagesCheckBox.ImeMode = ImeMode.NoControl;
			this.deleteBlankPagesCheckBox.Location = new Point(236, 29);
			this.deleteBlankPagesCheckBox.Name = "deleteBlankPagesCheckBox";
			this.deleteBlankPagesCheckBox.Size = new Size(126, 17);
			this.deleteBlankPagesCheckBox.TabIndex = 3;
			this.deleteBlankPagesCheckBox.Text = "Leere Seiten löschen";
			this.deleteBlankPagesCheckBox.UseVisualStyleBackColor = true;
			// 
			// deskewImagesCheckBox
			// 
			this.deskewImagesCheckBox.AutoSize = true;
			this.deskewImagesCheckBox.Location = new Point(110, 29);
			this.deskewImagesCheckBox.Name = "deskewImagesCheckBox";
			this.deskewImagesCheckBox.Size = new Size(120, 17);
			this.deskewImagesCheckBox.TabIndex = 1;
			this.deskewImagesCheckBox.Text = "Bilder geraderichten";
			this.deskewImagesCheckBox.UseVisualStyleBackColor = true;
			// 
			// externalSystemKIServer
			// 
			this.externalSystemKIServer.HideButtons = false;
			this.externalSystemKIServer.Location = new Point(12, 156);
			this.externalSystemKIServer.Name = "externalSystemKIServer";
			this.externalSystemKIServer.SelectedValue = null;
			this.externalSystemKIServer.Size = new Size(794, 61);
			this.externalSystemKIServer.TabIndex = 17;
			this.externalSystemKIServer.TComboEnabled = true;
			this.externalSystemKIServer.TComboLeft = 110;
			this.externalSystemKIServer.TComboTop = 22;
			this.externalSystemKIServer.TComboWidth = 585;
			this.externalSystemKIServer.Text = "KI Server";
			this.externalSystemKIServer.TextLabel = "Einstellungen:";
			// 
			// FormAdvancedSettings
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(821, 401);
			this.Controls.Add(this.externalSystemKIServer);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.externalSystemValidationRules);
			this.Controls.Add(this.externalSystemProfileServer);
			this.Controls.Add(this.externalSystemSmtpServer);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.HelpButton = true;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(837, 373);
			this.Name = "FormAdvancedSettings";
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Erweiterte Einstellungen";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
