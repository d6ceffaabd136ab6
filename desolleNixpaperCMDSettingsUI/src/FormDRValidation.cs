using de.solleNix.paperCMD.Api.Usage.Setting;
using NLog;
using System;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// Edits a document-reference validation: its name and the regular expression the reference
	/// must match. The document-reference counterpart of FormBCValidation.
	/// </summary>
	public partial class FormDRValidation : Form
	{
		#region Variablen
		private static Logger logger = LogManager.GetCurrentClassLogger();

		DRValidationSetting _validationSetting;
		#endregion



		#region Konstruktoren
		/// <summary>
		/// The setting (or a new one when null) is copied, so the caller's object stays as it is
		/// until it takes ValidationSetting after OK.
		/// </summary>
		public FormDRValidation(DRValidationSetting validationSetting)
		{
			this.InitializeComponent();
			_validationSetting = validationSetting == null ? new DRValidationSetting() : new DRValidationSetting(validationSetting);
			this.nameTextBox.Text = _validationSetting.Name;
			this.regexTextBox.Text = _validationSetting.RegexPattern;
			this.SwitchOkButton();
		}
		#endregion



		#region Properties
		public IRecognitionResultValidationSetting ValidationSetting => _validationSetting;
		#endregion



		#region Methods
		/// <summary>
		/// OK needs a name and a pattern.
		/// </summary>
		private void SwitchOkButton()
		{
			this.okButton.Enabled = !string.IsNullOrWhiteSpace(this.nameTextBox.Text) && !string.IsNullOrWhiteSpace(this.regexTextBox.Text);
		}
		#endregion



		#region Eventhandling
		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			this.SwitchOkButton();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			_validationSetting.Name = this.nameTextBox.Text;
			_validationSetting.RegexPattern = this.regexTextBox.Text;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}
		#endregion
	}
}
