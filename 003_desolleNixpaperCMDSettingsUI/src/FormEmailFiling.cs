using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Email;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Settings.UI
{
	public class FormEmailFiling : FormAbstractFiling
	{
		public FormEmailFiling(IFiling filing, List<SmtpServerSetting> smtpServerSettings, List<OcrLanguageDisplayValue> ocrLanguages, List<de.solleNix.paperCMD.Common.SigningSetting> signingSettings, List<IFiling> filings)
			: base(filing ?? new EmailFiling(), ocrLanguages, signingSettings, filings)
		{
		}
	}
}
