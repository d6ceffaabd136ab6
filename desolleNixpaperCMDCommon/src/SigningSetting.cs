namespace de.solleNix.paperCMD.Common
{
	/// <summary>
	/// A certificate a filing can sign its documents with. The settings program lists these by
	/// their ToString() text.
	/// </summary>
	public class SigningSetting
	{
	}
}
