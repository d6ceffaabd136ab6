/*
 * Drives FormAdvancedSettings by calling its handlers and answering the dialogs they open, then
 * checks the ServiceSettings the form was built with. Each test starts from a fresh default
 * ServiceSettings because xUnit makes a new instance per test. Changes reach the settings through
 * ButtonOk_Click; the document-reference test shows that cancel leaves them unchanged.
 */
using de.solleNix.Mail;
using de.solleNix.paperCMD.Api.Usage.Setting;
using de.solleNix.paperCMD.Api.Usage.Validation;
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using de.solleNix.paperCMD.Setting;
using de.solleNix.paperCMD.Settings.UI;
using de.solleNix.paperCMD.Settings.UI.Properties;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// FormAdvancedSettings as FormSetupPaperCMD opens it: its server lists, validation rules and image
/// boxes are written into the settings on OK.
/// </summary>
public class AdvancedSettingsTests
{
	ServiceSettings settings = SettingsIO.CreateDefaultSetting<ServiceSettings>();

	/// <summary>Presses the add button of a server list and types the server into the dialog.</summary>
	static void AddServer(ExternalSystemAbstractControl list, string server, params Func<Form, DialogResult>[] then) =>
		Ui.Answer(() => Ui.Call(list, "ButtonAddSetting_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)),
			new Func<Form, DialogResult>[] { f => { Ui.Field<TextBox>(f, "serverTextBox").Text = server; Ui.Field<TextBox>(f, "portTextBox").Text = "25"; Ui.Field<TextBox>(f, "userTextBox").Text = "scanner"; return DialogResult.OK; } }.Concat(then).ToArray());

	[Fact]
	public void AddedAndEditedServersAreInTheSettingsAfterOk()
	{
		// This is the only ProFile server in the list, so the edit handler below acts on it.
		ProFileServerSetting old = new ProFileServerSetting { Server = "pf", Tenant = "alt" };
		settings.ProfileServerSettings.Add(old);
		var form = new FormAdvancedSettings(settings);
		// The add handler is a MouseDown handler, so it is called with a left-button click.
		AddServer(Ui.Field<ExternalSystemSmtpServer>(form, "externalSystemSmtpServer"), "smtp.x.de");
		AddServer(Ui.Field<ExternalSystemKIServer>(form, "externalSystemKIServer"), "http://ki");
		Ui.Answer(() => Ui.Call(Ui.Field<ExternalSystemProfileServer>(form, "externalSystemProfileServer"), "ButtonEditSetting_Click"),
			f => { Ui.Field<TextBox>(f, "tenantTextBox").Text = "neu"; return DialogResult.OK; });
		Ui.Field<CheckBox>(form, "deskewImagesCheckBox").Checked = true;
		Ui.Field<CheckBox>(form, "deleteBlankPagesCheckBox").Checked = true;
		Ui.Call(form, "ButtonOk_Click");
		// ToString shows user@server, with :port added for SMTP; the KI server has no port part.
		Assert.Equal("scanner@smtp.x.de:25", settings.SmtpServerSettings.Single().ToString());
		Assert.Equal("scanner@http://ki", settings.KIServerSettings.Single().ToString());
		// The edited server is the object that the settings and their filings hold.
		Assert.Same(old, settings.ProfileServerSettings.Single());
		Assert.Equal("neu", old.Tenant);
		Assert.True(settings.DeskewImage && settings.DeleteBlankPage);
		// Without settings, OK only closes the dialog.
		Ui.Call(new FormAdvancedSettings(null), "ButtonOk_Click");
	}

	[Theory]
	[InlineData("", AuthenticationMethods.None)]
	[InlineData("scanner", AuthenticationMethods.SSPI | AuthenticationMethods.TwoLogin | AuthenticationMethods.XOAUTH2)]
	public void AnSmtpServerLogsInOnlyWithAUserName(string user, AuthenticationMethods expected)
	{
		// The stored method starts as TwoLogin alone. After the edit it is None for an empty user
		// and the three flags for any user, so the old value is not kept.
		SmtpServerSetting smtp = new SmtpServerSetting { Server = "smtp.x.de", Port = 25, Username = "alt", AuthenticationMethod = AuthenticationMethods.TwoLogin };
		settings.SmtpServerSettings.Add(smtp);
		var form = new FormAdvancedSettings(settings);
		Ui.Answer(() => Ui.Call(Ui.Field<ExternalSystemSmtpServer>(form, "externalSystemSmtpServer"), "ButtonEditSetting_Click"),
			f => { Ui.Field<TextBox>(f, "userTextBox").Text = user; return DialogResult.OK; });
		Ui.Call(form, "ButtonOk_Click");
		Assert.Equal(expected, smtp.AuthenticationMethod);
	}

	[Theory]
	[InlineData("smtp.x.de", true)]
	[InlineData(" ", false)]
	public void AnEqualEntryOrAnEmptyNameIsRefused(string server, bool exists)
	{
		// Adding a server equal to this one is refused with the exists caption. A blank server
		// name gets a box captioned like the SMTP dialog instead.
		settings.SmtpServerSettings.Add(new SmtpServerSetting { Server = "smtp.x.de", Port = 25, Username = "scanner" });
		var form = new FormAdvancedSettings(settings);
		string caption = null;
		// After the message box, the last answer cancels the server dialog, so the list keeps one
		// entry in both cases.
		AddServer(Ui.Field<ExternalSystemSmtpServer>(form, "externalSystemSmtpServer"), server, box => { caption = box.Text; return DialogResult.OK; }, f => DialogResult.Cancel);
		Ui.Call(form, "ButtonOk_Click");
		Assert.Equal(exists ? Resources.EXTERNAL_SYSTEM_ENTRY_EXISTS_CAPTION : "SMTP - Server", caption);
		Assert.Single(settings.SmtpServerSettings);
	}

	[Fact]
	public void AnEditedBarcodeValidationReplacesTheOldOne()
	{
		// The old rule holds one regex validator, which the edit dialog changes from ^A to ^B.
		var old = new BarcodeValidationSetting { Name = "Alt" };
		old.ValidatorSettings.Add(new BCRegexValidationSetting { RegexPattern = "^A", RecognitionValidator = RecognitionValidatorType.OCR_REGEX });
		settings.ValidationSettings.Add(old);
		var form = new FormAdvancedSettings(settings);
		// Edited twice: the second edit starts from the first one's result.
		foreach (string name in new[] { "Neu", "Neu2" })
			Ui.Answer(() => Ui.Call(Ui.Field<ExternalSystemValidationRules>(form, "externalSystemValidationRules"), "ButtonEditSetting_Click"), f =>
			{
				Ui.Field<TextBox>(f, "nameTextBox").Text = name;
				Ui.Field<TextBox>(f, "regexTextBox").Text = "^B";
				// OkButton_Click is called so the dialog's own OK handling runs before the answer
				// returns OK.
				Ui.Call(f, "OkButton_Click");
				return DialogResult.OK;
			});
		Ui.Call(form, "ButtonOk_Click");
		// The edit works on a copy. The copy replaces old in the list and keeps its Identifier,
		// while old keeps its name.
		var edited = Assert.Single(settings.ValidationSettings);
		Assert.Equal(old.Identifier, edited.Identifier);
		Assert.Equal("Neu2 ^B", edited.Name + " " + ((BCRegexValidationSetting)edited.ValidatorSettings.Single()).RegexPattern);
		Assert.Equal("Alt", old.Name);
	}

	[Theory]
	[InlineData("ButtonOk_Click")]
	[InlineData("ButtonCancel_Click")]
	public void ADocumentReferenceValidationIsAddedOnOkOnly(string button)
	{
		int count = settings.ValidationSettings.Count;
		var form = new FormAdvancedSettings(settings);
		// Adds a DR rule through the menu item. Only OK on the advanced form puts it into
		// ValidationSettings; cancel drops it.
		Ui.Answer(() => Ui.Call(Ui.Field<ExternalSystemValidationRules>(form, "externalSystemValidationRules"), "DocRefValidationToolStripMenuItem_Click"), f =>
		{
			Ui.Field<TextBox>(f, "nameTextBox").Text = "AZ";
			Ui.Field<TextBox>(f, "regexTextBox").Text = @"^\d{4}$";
			Ui.Call(f, "OkButton_Click");
			return DialogResult.OK;
		});
		Ui.Call(form, button);
		Assert.Equal(button == "ButtonOk_Click" ? count + 1 : count, settings.ValidationSettings.Count);
		if (button == "ButtonOk_Click")
			Assert.Equal(@"^\d{4}$", ((DRValidationSetting)settings.ValidationSettings.Single(v => v.Name == "AZ")).RegexPattern);
	}
}
