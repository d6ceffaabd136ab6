using System;
using System.Collections.Generic;
using System.Linq;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// Compares validation settings by content (kind, name, link type, pattern and tests), not by
	/// Identifier, since an edited copy keeps the original's Identifier.
	/// </summary>
	public class RecognitionResultValidationSettingComparer : IEqualityComparer<IRecognitionResultValidationSetting>
	{
		public bool Equals(IRecognitionResultValidationSetting x, IRecognitionResultValidationSetting y)
		{
			if (ReferenceEquals(x, y))
			{
				return true;
			}
			if (x == null || y == null)
			{
				return false;
			}
			return x.GetType() == y.GetType()
				&& x.Name == y.Name
				&& x.ValidationLinkType == y.ValidationLinkType
				&& (x as DRValidationSetting)?.RegexPattern == (y as DRValidationSetting)?.RegexPattern
				&& x.ValidatorSettings.Select(Content).SequenceEqual(y.ValidatorSettings.Select(Content));
		}

		public int GetHashCode(IRecognitionResultValidationSetting obj)
		{
			unchecked
			{
				int hash = 13;
				hash = (hash * 7) + (obj.Name != null ? obj.Name.GetHashCode() : 0);
				hash = (hash * 7) + obj.ValidationLinkType.GetHashCode();
				hash = (hash * 7) + obj.ValidatorSettings.Count;
				return hash;
			}
		}

		/// <summary>
		/// A test's type and values as one value that compares by content.
		/// </summary>
		private static object Content(IValidationSetting setting)
		{
			IBCGeometryValidationSetting geometry = setting as IBCGeometryValidationSetting;
			return Tuple.Create(setting.GetType(), setting.RecognitionValidator, (setting as IBCRegexValidationSetting)?.RegexPattern,
				geometry?.Height, geometry?.HeightTolerance, geometry?.Width, geometry?.WidthTolerance);
		}
	}
}
