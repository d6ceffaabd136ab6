namespace de.solleNix.paperCMD.Api.Setting
{
	/// <summary>
	/// The separator page layout: how long a marking may be, the border it may stray into and the
	/// number of regions along each edge.
	/// </summary>
	public class SeparationTemplateSetting
	{
		int _maxMarkingLength;
		public int MaxMarkingLength { get => _maxMarkingLength; set => _maxMarkingLength = value; }

		float _permittedBorder;
		public float PermittedBorder { get => _permittedBorder; set => _permittedBorder = value; }

		int _numberOfRegionsTop;
		public int NumberOfRegionsTop { get => _numberOfRegionsTop; set => _numberOfRegionsTop = value; }

		int _numberOfRegionsRight;
		public int NumberOfRegionsRight { get => _numberOfRegionsRight; set => _numberOfRegionsRight = value; }

		int _numberOfRegionsBottom;
		public int NumberOfRegionsBottom { get => _numberOfRegionsBottom; set => _numberOfRegionsBottom = value; }

		int _numberOfRegionsLeft;
		public int NumberOfRegionsLeft { get => _numberOfRegionsLeft; set => _numberOfRegionsLeft = value; }

		public SeparationTemplateSetting()
		{
		}

		public SeparationTemplateSetting(int maxMarkingLength, float permittedBorder, int top, int right, int bottom, int left)
		{
			MaxMarkingLength = maxMarkingLength;
			PermittedBorder = permittedBorder;
			NumberOfRegionsTop = top;
			NumberOfRegionsRight = right;
			NumberOfRegionsBottom = bottom;
			NumberOfRegionsLeft = left;
		}
	}
}
