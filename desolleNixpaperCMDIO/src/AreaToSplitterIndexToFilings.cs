/*
 * Pairs an area number, which is -1 until set, with one SplitterIndexToFilings mapping.
 */
namespace de.solleNix.paperCMD.IO
{
	/// <summary>
	/// Helper-class for the PropertyGrid.
	/// </summary>
	public class AreaToSplitterIndexToFilings
	{
		int _area = -1;
		public int Area { get => _area; set => _area = value; }

		SplitterIndexToFilings _colorToFilings;
		public SplitterIndexToFilings ColorToFilings { get => _colorToFilings; set => _colorToFilings = value; }
	}
}
