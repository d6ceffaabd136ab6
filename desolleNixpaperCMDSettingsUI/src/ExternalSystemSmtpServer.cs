/*
 * Ties the generic server list control to SMTP servers: it loads the settings' SMTP list, copies
 * servers for editing and supplies the duplicate message.
 */
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.Setting;
using de.solleNix.paperCMD.Settings.UI.Properties;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// The SMTP servers of the settings.
	/// </summary>
	public class ExternalSystemSmtpServer : ExternalSystemServerControl<SmtpServerSetting>
	{
		public List<SmtpServerSetting> SmtpServerSettings => this.Settings;

		protected override string ExistsMessage => Resources.EXTERNAL_SYSTEM_SMTP_EXISTS;

		protected override SmtpServerSetting Copy(SmtpServerSetting setting) => new SmtpServerSetting(setting);

		/// <summary>
		/// The control then works on a new list holding these servers.
		/// </summary>
		public override void FillControls(AbstractSettings settings) => this.FillControls(settings.SmtpServerSettings);
	}
}
