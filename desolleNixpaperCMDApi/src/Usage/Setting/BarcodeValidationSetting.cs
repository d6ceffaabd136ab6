using de.solleNix.paperCMD.Api.Usage.Validation;
using System;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// A barcode validation. The Identifier is made once; the copy constructor keeps it, so an
	/// edited copy still links to the same ResultValidationSetting entries.
	/// </summary>
	public class BarcodeValidationSetting : IRecognitionResultValidationSetting
	{
		/// <summary>
		/// The one "no validation" entry.
		/// </summary>
		public static readonly BarcodeValidationSetting EMPTY = new BarcodeValidationSetting();

		Guid _identifier = Guid.NewGuid();
		public Guid Identifier { get => _identifier; set => _identifier = value; }

		string _name = string.Empty;
		public string Name { get => _name; set => _name = value; }

		List<IValidationSetting> _validatorSettings = new List<IValidationSetting>();
		public List<IValidationSetting> ValidatorSettings { get => _validatorSettings; set => _validatorSettings = value; }

		ValidationLinkType _validationLinkType = ValidationLinkType.NONE;
		public ValidationLinkType ValidationLinkType { get => _validationLinkType; set => _validationLinkType = value; }

		public BarcodeValidationSetting()
		{
		}

		/// <summary>
		/// The list is new, its tests are shared; the dialogs replace tests rather than change them.
		/// </summary>
		public BarcodeValidationSetting(IRecognitionResultValidationSetting toBeCopied)
		{
			Identifier = toBeCopied.Identifier;
			Name = toBeCopied.Name;
			ValidationLinkType = toBeCopied.ValidationLinkType;
			ValidatorSettings = new List<IValidationSetting>(toBeCopied.ValidatorSettings);
		}
	}
}
