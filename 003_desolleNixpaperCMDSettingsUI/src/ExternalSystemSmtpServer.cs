using de.solleNix.paperCMD.IO.Filings.Email;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Settings.UI
{
	public class ExternalSystemSmtpServer : ExternalSystemAbstractControl
	{
		public List<SmtpServerSetting> SmtpServerSettings { get; private set; } = new List<SmtpServerSetting>();
	}
}
