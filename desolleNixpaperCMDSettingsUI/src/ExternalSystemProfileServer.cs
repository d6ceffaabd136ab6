/*
 * The PRO.FILE counterpart of ExternalSystemKIServer. Its already-present text comes from the
 * resources, not a literal; its copy uses the ProFileServerSetting copy constructor, and it fills
 * from settings.ProfileServerSettings.
 */
using de.solleNix.paperCMD.IO.Filings.ProFile;
using de.solleNix.paperCMD.Setting;
using de.solleNix.paperCMD.Settings.UI.Properties;

namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// The PRO.FILE servers of the settings.
	/// </summary>
	public class ExternalSystemProfileServer : ExternalSystemServerControl<ProFileServerSetting>
	{
		protected override string ExistsMessage => Resources.EXTERNAL_SYSTEM_PROFILESETTING_EXISTS;

		protected override ProFileServerSetting Copy(ProFileServerSetting setting) => new ProFileServerSetting(setting);

		public override void FillControls(AbstractSettings settings) => this.FillControls(settings.ProfileServerSettings);
	}
}
