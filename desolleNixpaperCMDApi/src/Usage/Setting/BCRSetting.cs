namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// A barcode recognition setting; no caller reads any value of it yet.
	/// </summary>
	public class BCRSetting
	{
	}
}
