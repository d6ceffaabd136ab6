using System.Collections.Generic;

namespace de.solleNix.paperCMD.Common
{
	/// <summary>
	/// The naming parts a document's names are built from.
	/// </summary>
	public interface IBaseNamingSetting
	{
		List<IBaseNamingPart> BaseNamingParts { get; }
	}
}
