/*
 * Bundles per-filing processing options as three flag-and-setting pairs: signing, OCR with its
 * language, and top-down with its setting. Each flag defaults to false. The code never couples a
 * setting to its flag, so a setting may be filled while its flag stays off.
 */
using NLog;

namespace de.solleNix.paperCMD.IO
{
	/// <summary>
	/// This is the top base class for the filing settings.
	/// It describes basically where to store the documents.
	/// </summary>
	public class FilingDetailSetting : IFilingDetailSetting
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();

		bool _needsSigning = false;
		public bool NeedsSigning { get => _needsSigning; set => _needsSigning = value; }

		/// <summary>
		/// There is no default instance, so this stays null after the parameterless constructor
		/// unless it is assigned.
		/// </summary>
		de.solleNix.paperCMD.Common.SigningSetting _signingSetting;
		public de.solleNix.paperCMD.Common.SigningSetting SigningSetting { get => _signingSetting; set => _signingSetting = value; }

		bool _needsOcr = false;
		public bool NeedsOcr { get => _needsOcr; set => _needsOcr = value; }

		Common.OCRLanguage _ocrLanguage = Common.OCRLanguage.German;
		public Common.OCRLanguage OCRLanguage { get => _ocrLanguage; set => _ocrLanguage = value; }

		bool _needsTopDown = false;
		public bool NeedsTopDown { get => _needsTopDown; set => _needsTopDown = value; }

		/// <summary>
		/// Unlike SigningSetting, an instance is created up front, so this is non-null by default.
		/// </summary>
		Common.TopDownSetting _topDownSetting = new Common.TopDownSetting();
		public Common.TopDownSetting TopDownSetting { get => _topDownSetting; set => _topDownSetting = value; }

		public FilingDetailSetting()
		{
			
		}

		/// <summary>
		/// Assigns each argument through its property. Passing null for topDownSetting replaces the
		/// default instance with null.
		/// </summary>
		public FilingDetailSetting(Common.OCRLanguage ocrLanguage, bool needsOcr, Common.TopDownSetting topDownSetting, bool needsTopDown, de.solleNix.paperCMD.Common.SigningSetting signingSetting, bool needsSigning)
		{
			OCRLanguage = ocrLanguage;
			NeedsOcr = needsOcr;
			TopDownSetting = topDownSetting;
			NeedsTopDown = needsTopDown;
			SigningSetting = signingSetting;
			NeedsSigning = needsSigning;
		}
	}
}
