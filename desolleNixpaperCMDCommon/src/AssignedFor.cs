namespace de.solleNix.paperCMD.Common
{
	/// <summary>
	/// What a separator area is assigned for.
	/// </summary>
	public enum AssignedFor
	{
		Filing
	}
}
