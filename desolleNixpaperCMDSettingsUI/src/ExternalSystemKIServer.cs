/*
 * Binds the generic server list control to KIServerSetting. It supplies the text for an entry
 * already present, copies through the copy constructor, and fills from settings.KIServerSettings.
 */
using de.solleNix.paperCMD.Api.Usage.Setting;
using de.solleNix.paperCMD.Setting;

namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// The KI servers of the settings.
	/// </summary>
	public class ExternalSystemKIServer : ExternalSystemServerControl<KIServerSetting>
	{
		protected override string ExistsMessage => "Dieser KI-Server ist bereits vorhanden.";

		protected override KIServerSetting Copy(KIServerSetting setting) => new KIServerSetting(setting);

		public override void FillControls(AbstractSettings settings) => this.FillControls(settings.KIServerSettings);
	}
}
