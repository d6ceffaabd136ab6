using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Settings.UI
{
	public class FormProFileFiling : FormAbstractFiling
	{
		public FormProFileFiling(IFiling filing, List<ProFileServerSetting> proFileServerSettings, List<OcrLanguageDisplayValue> ocrLanguages, List<de.solleNix.paperCMD.Common.SigningSetting> signingSettings, List<IFiling> filings)
			: base(filing ?? new ProFileFiling(), ocrLanguages, signingSettings, filings)
		{
		}
	}
}
