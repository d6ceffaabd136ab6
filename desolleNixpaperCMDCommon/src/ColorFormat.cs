namespace de.solleNix.paperCMD.Common
{
	/// <summary>
	/// The colour mode a top-down scan is made in.
	/// </summary>
	public enum ColorFormat
	{
		Bitonal,
		Gray,
		Color
	}
}
