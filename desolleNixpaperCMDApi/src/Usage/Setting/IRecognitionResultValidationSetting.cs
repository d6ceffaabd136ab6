using de.solleNix.paperCMD.Api.Usage.Validation;
using System;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// A named validation of a recognition result: one or two tests, linked by ValidationLinkType.
	/// Identifier is what ResultValidationSetting.SettingIdentifiers link by.
	/// </summary>
	public interface IRecognitionResultValidationSetting
	{
		Guid Identifier { get; }

		string Name { get; set; }

		List<IValidationSetting> ValidatorSettings { get; }

		ValidationLinkType ValidationLinkType { get; set; }
	}
}
