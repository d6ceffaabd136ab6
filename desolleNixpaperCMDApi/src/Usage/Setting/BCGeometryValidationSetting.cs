/*
 * A barcode size test whose kind starts as BC_GEOMETRY; RecognitionResultValidationSettingComparer
 * compares two of these by kind and by all four size values.
 */
using de.solleNix.paperCMD.Api.Usage.Validation;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	public class BCGeometryValidationSetting : IBCGeometryValidationSetting
	{
		RecognitionValidatorType _recognitionValidator = RecognitionValidatorType.BC_GEOMETRY;
		public RecognitionValidatorType RecognitionValidator { get => _recognitionValidator; set => _recognitionValidator = value; }

		/// <summary>
		/// No range is enforced here, so zero or negative sizes are stored as given.
		/// </summary>
		int _height;
		public int Height { get => _height; set => _height = value; }

		int _heightTolerance;
		public int HeightTolerance { get => _heightTolerance; set => _heightTolerance = value; }

		int _width;
		public int Width { get => _width; set => _width = value; }

		int _widthTolerance;
		public int WidthTolerance { get => _widthTolerance; set => _widthTolerance = value; }
	}
}
