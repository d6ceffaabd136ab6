using de.solleNix.paperCMD.IO.Filings.ProFile;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Settings.UI
{
	public class ExternalSystemProfileServer : ExternalSystemAbstractControl
	{
		public List<ProFileServerSetting> Settings { get; private set; } = new List<ProFileServerSetting>();
	}
}
