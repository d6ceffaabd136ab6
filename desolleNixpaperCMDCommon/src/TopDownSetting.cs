namespace de.solleNix.paperCMD.Common
{
	/// <summary>
	/// Colour mode, resolution and black-and-white threshold of a top-down scan.
	/// </summary>
	public class TopDownSetting
	{
		ColorFormat _colorFormat = ColorFormat.Bitonal;
		public ColorFormat ColorFormat { get => _colorFormat; set => _colorFormat = value; }

		int _resolution = 300;
		public int Resolution { get => _resolution; set => _resolution = value; }

		int _threshold = 50;
		public int Threshold { get => _threshold; set => _threshold = value; }
	}
}
