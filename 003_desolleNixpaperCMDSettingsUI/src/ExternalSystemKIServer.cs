namespace de.solleNix.paperCMD.Settings.UI
{
	public class ExternalSystemKIServer : ExternalSystemAbstractControl
	{
	}
}
