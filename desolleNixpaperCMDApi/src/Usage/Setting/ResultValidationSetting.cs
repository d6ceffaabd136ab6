using de.solleNix.paperCMD.IO;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// Validation settings named by Identifier, and the filing (by name) a document goes to when it
	/// fails them. FailureFiling and Settings are the links rebuilt from these after each load.
	/// </summary>
	public class ResultValidationSetting
	{
		string _validationFailureFilingName = string.Empty;
		public string ValidationFailureFilingName { get => _validationFailureFilingName; set => _validationFailureFilingName = value; }

		List<Guid> _settingIdentifiers = new List<Guid>();
		public List<Guid> SettingIdentifiers { get => _settingIdentifiers; set => _settingIdentifiers = value; }

		IFiling _failureFiling;
		[XmlIgnore]
		public IFiling FailureFiling { get => _failureFiling; set => _failureFiling = value; }

		List<IRecognitionResultValidationSetting> _settings = new List<IRecognitionResultValidationSetting>();
		[XmlIgnore]
		public List<IRecognitionResultValidationSetting> Settings { get => _settings; set => _settings = value; }
	}
}
