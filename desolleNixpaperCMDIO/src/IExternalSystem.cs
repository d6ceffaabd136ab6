namespace de.solleNix.paperCMD.IO
{
	/// <summary>
	/// Marks the settings of an outside system a filing sends to: an SMTP, PRO.FILE or ELO server.
	/// </summary>
	public interface IExternalSystem
	{
	}
}
