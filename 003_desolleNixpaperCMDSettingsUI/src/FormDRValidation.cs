using de.solleNix.paperCMD.Api.Usage.Setting;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	public class FormDRValidation : Form
	{
		public FormDRValidation(DRValidationSetting validationSetting)
		{
			ValidationSetting = validationSetting == null ? new DRValidationSetting() : new DRValidationSetting(validationSetting);
		}

		public IRecognitionResultValidationSetting ValidationSetting { get; private set; }
	}
}
