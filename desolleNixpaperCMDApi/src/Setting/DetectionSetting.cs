/*
 * Holds eight marker detection values behind plain get/set properties. They are filled one by one
 * after the empty constructor, or all at once, by position, through the second constructor.
 */
namespace de.solleNix.paperCMD.Api.Setting
{
	/// <summary>
	/// The values the marker detection works with: six floats, then two ints. The callers pass
	/// them by position only (for example (0, 10, 12, 3, 0.7f, 0.5f, 20, 400)); the names are
	/// chosen here.
	/// </summary>
	public class DetectionSetting
	{
		float _hueMin;
		public float HueMin { get => _hueMin; set => _hueMin = value; }

		float _hueTolerance;
		public float HueTolerance { get => _hueTolerance; set => _hueTolerance = value; }

		float _saturationTolerance;
		public float SaturationTolerance { get => _saturationTolerance; set => _saturationTolerance = value; }

		float _valueTolerance;
		public float ValueTolerance { get => _valueTolerance; set => _valueTolerance = value; }

		float _minSaturation;
		public float MinSaturation { get => _minSaturation; set => _minSaturation = value; }

		float _minBrightness;
		public float MinBrightness { get => _minBrightness; set => _minBrightness = value; }

		int _minMarkerArea;
		public int MinMarkerArea { get => _minMarkerArea; set => _minMarkerArea = value; }

		int _maxMarkerArea;
		public int MaxMarkerArea { get => _maxMarkerArea; set => _maxMarkerArea = value; }

		/// <summary>
		/// Leaves all eight values at their default of zero until they are set one by one.
		/// </summary>
		public DetectionSetting()
		{
		}

		/// <summary>
		/// Arguments map in declaration order, so (0, 10, 12, 3, 0.7f, 0.5f, 20, 400) gives HueMin
		/// 0, HueTolerance 10, SaturationTolerance 12, ValueTolerance 3, MinSaturation 0.7,
		/// MinBrightness 0.5, MinMarkerArea 20 and MaxMarkerArea 400.
		/// </summary>
		public DetectionSetting(float hueMin, float hueTolerance, float saturationTolerance, float valueTolerance, float minSaturation, float minBrightness, int minMarkerArea, int maxMarkerArea)
		{
			// Each setter stores its value unchanged, with no range check or conversion.
			HueMin = hueMin;
			HueTolerance = hueTolerance;
			SaturationTolerance = saturationTolerance;
			ValueTolerance = valueTolerance;
			MinSaturation = minSaturation;
			MinBrightness = minBrightness;
			MinMarkerArea = minMarkerArea;
			MaxMarkerArea = maxMarkerArea;
		}
	}
}
