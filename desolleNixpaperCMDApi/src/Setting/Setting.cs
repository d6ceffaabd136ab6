using System.Collections.Generic;

namespace de.solleNix.paperCMD.Api.Setting
{
	/// <summary>
	/// What the marker detection needs from the settings, taken together.
	/// </summary>
	public class Setting
	{
		public DetectionSetting DetectionSetting { get; }

		public List<MarkerColor> MarkerColors { get; }

		public bool EraseMarker { get; }

		public Setting(DetectionSetting detectionSetting, List<MarkerColor> markerColors, bool eraseMarker)
		{
			DetectionSetting = detectionSetting;
			MarkerColors = markerColors;
			EraseMarker = eraseMarker;
		}
	}
}
