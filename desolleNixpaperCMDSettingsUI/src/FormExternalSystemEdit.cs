/*
 * Edits one external system setting, with the fields chosen by the setting's runtime type: SMTP,
 * PRO.FILE or KI server. The constructor fills the boxes from the setting and calls ShowRows,
 * which hides the rows that kind lacks and stacks the rest so the dialog shrinks to fit. Apply
 * validates the entries and writes them straight into the same setting object. It returns a
 * message on refusal, or null once the setting holds the entered values.
 */
using de.solleNix.Mail;
using de.solleNix.paperCMD.Api.Usage.Setting;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using de.solleNix.paperCMD.Settings.UI.Properties;
using NLog;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// Edits one SMTP, PRO.FILE or KI server; only the fields of its kind are shown. Apply writes
	/// them into the setting passed in.
	/// </summary>
	public partial class FormExternalSystemEdit : Form
	{
		#region Variablen
		private static Logger logger = LogManager.GetCurrentClassLogger();

		private readonly IExternalSystem setting;
		#endregion



		#region Konstruktoren
		public FormExternalSystemEdit(IExternalSystem setting)
		{
			this.InitializeComponent();
			this.setting = setting;
			// A setting of any other type matches no case, so the fields keep their designer state
			// and Apply returns null without writing anything.
			switch (setting)
			{
				case SmtpServerSetting smtp:
					this.ShowRows("SMTP-Server", "Server:", "Benutzer:", this.portTextBox, this.userTextBox, this.sslCheckBox);
					this.serverTextBox.Text = smtp.Server;
					this.portTextBox.Text = smtp.Port.ToString();
					this.userTextBox.Text = smtp.Username;
					// Only ExplicitSsl shows as checked, so any other mode shows unchecked and is
					// saved as Plain by Apply.
					this.sslCheckBox.Checked = smtp.SslStartupMode == SslStartupMode.ExplicitSsl;
					break;
				case ProFileServerSetting proFile:
					this.ShowRows("PRO.FILE-Server", "Server:", "Benutzer:", this.portTextBox, this.tenantTextBox, this.userTextBox);
					this.serverTextBox.Text = proFile.Server;
					this.portTextBox.Text = proFile.Port.ToString();
					this.tenantTextBox.Text = proFile.Tenant;
					this.userTextBox.Text = proFile.Username;
					break;
				case KIServerSetting ki:
					// KI reuses the server box for the URL and the user box for the identifier,
					// and leaves the port row hidden.
					this.ShowRows("KI-Server", "URL:", "Kennung:", this.userTextBox);
					this.serverTextBox.Text = ki.Url;
					this.userTextBox.Text = ki.Identifier;
					break;
			}
		}
		#endregion



		#region Methods
		/// <summary>
		/// Shows the server row and the given rows, one below the other, with the captions given.
		/// </summary>
		private void ShowRows(string caption, string serverLabel, string userLabel, params Control[] rows)
		{
			this.Text = caption;
			this.serverLabel.Text = serverLabel;
			this.userLabel.Text = userLabel;
			Control[][] allRows = { new Control[] { this.portLabel, this.portTextBox }, new Control[] { this.tenantLabel, this.tenantTextBox },
				new Control[] { this.userLabel, this.userTextBox }, new Control[] { this.sslCheckBox } };
			// Rows start one step below the server row. For SMTP, three rows are shown (port,
			// user, SSL), so top ends at serverTextBox.Top + 104 and the buttons sit at + 110.
			int top = this.serverTextBox.Top + 26;
			foreach (Control[] row in allRows)
			{
				// A row counts as requested when its last control, the text box or check box, is
				// among rows. Labels are never passed in.
				bool shown = Array.IndexOf(rows, row[row.Length - 1]) >= 0;
				foreach (Control control in row)
				{
					control.Visible = shown;
					// Hidden rows still get a Top but do not advance it. Labels sit 3 pixels lower
					// to line up with the box text.
					control.Top = control is Label ? top + 3 : top;
				}
				if (shown)
				{
					top += 26;
				}
			}
			this.okButton.Top = this.cancelButton.Top = top + 6;
			this.ClientSize = new Size(this.ClientSize.Width, this.okButton.Bottom + 12);
		}

		/// <summary>
		/// Writes the fields into the setting; an empty name or a port outside 1 to 65535 is
		/// refused: the text that says so is returned and the setting left as it was.
		/// </summary>
		public string Apply()
		{
			// The port is parsed once for every kind, but the KI case never reads it.
			bool portValid = int.TryParse(this.portTextBox.Text, out int port) && port >= 1 && port <= 65535;
			switch (this.setting)
			{
				case SmtpServerSetting smtp:
					// Every check comes before any write, so the first failing check alone decides
					// the message. An empty server with a bad port reports only the server.
					if (string.IsNullOrWhiteSpace(this.serverTextBox.Text)) return Resources.REQUEST_SMTP_SERVER_NAME;
					if (!portValid) return Resources.REQUEST_VALID_PORT_RANGE;
					smtp.Server = this.serverTextBox.Text;
					smtp.Port = port;
					// No user name means no authentication; with one, the setting's default methods.
					smtp.Username = this.userTextBox.Text.Length == 0 ? null : this.userTextBox.Text;
					smtp.AuthenticationMethod = smtp.Username == null ? AuthenticationMethods.None : new SmtpServerSetting().AuthenticationMethod;
					smtp.SslStartupMode = this.sslCheckBox.Checked ? SslStartupMode.ExplicitSsl : SslStartupMode.Plain;
					break;
				case ProFileServerSetting proFile:
					if (string.IsNullOrWhiteSpace(this.serverTextBox.Text)) return Resources.REQUEST_PROFILE_SERVER_NAME;
					if (!portValid) return Resources.REQUEST_VALID_PORT_RANGE;
					if (string.IsNullOrWhiteSpace(this.tenantTextBox.Text)) return Resources.REQUEST_PROFILE_TENANT_NAME;
					proFile.Server = this.serverTextBox.Text;
					proFile.Port = port;
					proFile.Tenant = this.tenantTextBox.Text;
					// Unlike the SMTP case, an empty PRO.FILE user name is stored as typed, not as
					// null.
					proFile.Username = this.userTextBox.Text;
					break;
				case KIServerSetting ki:
					if (string.IsNullOrWhiteSpace(this.serverTextBox.Text)) return Resources.REQUEST_KI_SERVER_URL;
					if (string.IsNullOrWhiteSpace(this.userTextBox.Text)) return Resources.REQUEST_KI_SERVER_IDENTIFIER;
					ki.Url = this.serverTextBox.Text;
					ki.Identifier = this.userTextBox.Text;
					break;
			}
			return null;
		}
		#endregion
	}
}
