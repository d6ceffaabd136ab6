namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// A test that a barcode has the given size, within the given tolerances.
	/// </summary>
	public interface IBCGeometryValidationSetting : IValidationSetting
	{
		int Height { get; }

		int HeightTolerance { get; }

		int Width { get; }

		int WidthTolerance { get; }
	}
}
