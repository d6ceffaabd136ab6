namespace de.solleNix.paperCMD.Api.Usage.Validation
{
	/// <summary>
	/// How two tests of one validation setting are linked; NONE when there is only one.
	/// </summary>
	public enum ValidationLinkType
	{
		NONE,
		AND,
		OR
	}
}
