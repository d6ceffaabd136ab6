namespace de.solleNix.paperCMD.Api.Setting
{
	/// <summary>
	/// A marker colour; ColorIndex is its slot (0 to 2) in the settings' marker colour list.
	/// </summary>
	public class MarkerColor
	{
		int _colorIndex;
		public int ColorIndex { get => _colorIndex; set => _colorIndex = value; }
	}
}
