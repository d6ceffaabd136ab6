namespace de.solleNix.paperCMD.Common
{
	/// <summary>
	/// One placeholder of a base naming: Value is the placeholder text, Key what replaces it.
	/// </summary>
	public interface IBaseNamingPart
	{
		TextReplacements Key { get; }

		string Value { get; }
	}
}
