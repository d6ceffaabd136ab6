/*
 * A document-reference validation that holds its own RegexPattern besides its list of tests.
 * Copies keep the Identifier, so ResultValidationSetting.SettingIdentifiers still find an edited
 * copy.
 */
using de.solleNix.paperCMD.Api.Usage.Validation;
using System;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// A document-reference validation: the reference must match RegexPattern. The Identifier is
	/// made once; the copy constructor keeps it.
	/// </summary>
	public class DRValidationSetting : IRecognitionResultValidationSetting
	{
		/// <summary>
		/// Guid.NewGuid also runs when the copy constructor is used, but its value is then
		/// overwritten by the copied Identifier.
		/// </summary>
		Guid _identifier = Guid.NewGuid();
		public Guid Identifier { get => _identifier; set => _identifier = value; }

		string _name = string.Empty;
		public string Name { get => _name; set => _name = value; }

		string _regexPattern = string.Empty;
		public string RegexPattern { get => _regexPattern; set => _regexPattern = value; }

		List<IValidationSetting> _validatorSettings = new List<IValidationSetting>();
		public List<IValidationSetting> ValidatorSettings { get => _validatorSettings; set => _validatorSettings = value; }

		ValidationLinkType _validationLinkType = ValidationLinkType.NONE;
		public ValidationLinkType ValidationLinkType { get => _validationLinkType; set => _validationLinkType = value; }

		public DRValidationSetting()
		{
		}

		/// <summary>
		/// Takes the concrete class, not the interface, because RegexPattern exists only here.
		/// </summary>
		public DRValidationSetting(DRValidationSetting toBeCopied)
		{
			Identifier = toBeCopied.Identifier;
			Name = toBeCopied.Name;
			RegexPattern = toBeCopied.RegexPattern;
			ValidationLinkType = toBeCopied.ValidationLinkType;
			// A new list holding the same test objects: adding or removing a test on the copy
			// leaves the original's list as it was.
			ValidatorSettings = new List<IValidationSetting>(toBeCopied.ValidatorSettings);
		}
	}
}
