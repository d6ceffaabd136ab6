/*
 * Drives FormMultiSetting, which keeps a list file of named settings files and marks one of them
 * active, through its handlers and the file and message dialogs they open. Each test gets its own
 * folder under the base directory with MultiSettings.xml in it. The constructor writes a services
 * file reporting the service as automatic and running, which RestartService and the restart button
 * read. Open writes the list and shows the form, and Dispose closes every open form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using de.solleNix.paperCMD.Setting;
using de.solleNix.paperCMD.Settings.UI;
using de.solleNix.paperCMD.Settings.UI.Properties;
using Xunit;

public class MultiSettingTests : IDisposable
{
	readonly string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files", Guid.NewGuid().ToString("N"));
	readonly string listFile;

	public MultiSettingTests()
	{
		Directory.CreateDirectory(folder);
		listFile = Path.Combine(folder, "MultiSettings.xml");
		// Each line is tab-separated into service name, start mode and state.
		Services("paperCMD Service\tAutomatic\tRunning");
	}

	public void Dispose()
	{
		// OpenForms is copied first so the collection can change while the forms are disposed.
		foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			form.Dispose();
	}

	static void Services(params string[] lines) => File.WriteAllLines(ServiceController.ServicesFile, lines);

	string NewSettingsFile(string name)
	{
		string file = Path.Combine(folder, name + ".xml");
		SettingsIO.Save(SettingsIO.CreateDefaultSetting<ServiceSettings>(), file);
		return file;
	}

	FormMultiSetting Open(params string[] settingFiles)
	{
		var list = new MultiServiceSettings();
		list.Settings.AddRange(settingFiles.Select(f => new MultiServiceSetting { FileName = f, Name = Path.GetFileNameWithoutExtension(f) }));
		SettingsIO.Save(list, listFile);
		var form = new FormMultiSetting(listFile);
		form.Show();
		return form;
	}

	static ListBox List(Form form) => Ui.Field<ListBox>(form, "multiServiceSettingListBox");

	static MultiServiceSetting Entry(Form form, int index) => ((ComboboxDisplayValueGeneric<MultiServiceSetting>)List(form).Items[index]).Value;

	/// <summary>Answers a file dialog with a path, as a user types it and presses its button.</summary>
	static Func<Form, DialogResult> ChooseFile(string path) => dialog =>
	{
		// Searches only the dialog's controls and their direct children. The first editable
		// drop-down takes the path, then the Open or Save button is clicked, whether labelled in
		// English or German.
		var controls = dialog.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToList();
		controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
		controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "Öffnen" || b.Text == "Speichern").PerformClick();
		return DialogResult.OK;
	};

	[Fact]
	public void StartCreatesTheListAndLoadsEachSetting()
	{
		var form = new FormMultiSetting(listFile);
		// A missing list file is created when the form starts, and with the service automatic and
		// running the restart button is enabled.
		Assert.True(File.Exists(listFile));
		Assert.True(Ui.Field<Button>(form, "restartServiceButton").Enabled);

		string settings = NewSettingsFile("Eins");
		form = Open(settings);
		// Each listed settings file is loaded into its entry when the form starts.
		Assert.NotNull(Entry(form, 0).Settings.NotRecognizedFiling);

		// A disabled service and an empty services file both leave the restart button disabled.
		Services("paperCMD Service\tDisabled\tStopped");
		Assert.False(Ui.Field<Button>(new FormMultiSetting(listFile), "restartServiceButton").Enabled);
		Services();
		Assert.False(Ui.Field<Button>(new FormMultiSetting(listFile), "restartServiceButton").Enabled);
	}

	[Fact]
	public void OpenAddsASettingsFileInactiveAndRefusesOtherFiles()
	{
		var form = Open();
		string settings = NewSettingsFile("Zwei");
		Ui.Answer(() => Ui.Call(form, "LoadSettingButton_Click"), ChooseFile(settings));
		Assert.Equal("Zwei", Entry(form, 0).Name);
		Assert.False(Entry(form, 0).Activated);

		string noSettings = Path.Combine(folder, "keine.xml");
		// A file that is well-formed XML but not settings is refused with a message, and the list
		// keeps its one entry.
		File.WriteAllText(noSettings, "<Etwas />");
		string shown = null;
		Ui.Answer(() => Ui.Call(form, "LoadSettingButton_Click"), ChooseFile(noSettings), box => { shown = Ui.Field<string>(box, "msgbox_text"); return DialogResult.OK; });
		Assert.Contains("keine gültige Setting-Datei", shown);
		Assert.Single(List(form).Items);
	}

	[Fact]
	public void DeleteRemovesTheEntryAndTheFile()
	{
		string settings = NewSettingsFile("Drei");
		var form = Open(settings);
		List(form).SelectedIndex = 0;
		// Deleting asks twice. Answering Yes both times removes the entry and the settings file
		// itself.
		Ui.Answer(() => Ui.Call(form, "DeleteSettingButton_Click"), box => DialogResult.Yes, box => DialogResult.Yes);
		Assert.Empty(List(form).Items);
		Assert.False(File.Exists(settings));
	}

	[Fact]
	public void ASecondActivationAsksAndLeavesOnlyTheChosenSettingActive()
	{
		var form = Open(NewSettingsFile("A"), NewSettingsFile("B"));
		List(form).SelectedIndex = 0;
		// The first activation needs no confirmation. The second, with another setting already
		// active, asks first, and Yes moves the mark so only one entry stays active.
		Ui.Call(form, "ToggleActiveSettingButton_Click");
		Assert.True(Entry(form, 0).Activated);

		List(form).SelectedIndex = 1;
		Ui.Answer(() => Ui.Call(form, "ToggleActiveSettingButton_Click"), box => DialogResult.Yes);
		Assert.False(Entry(form, 0).Activated);
		Assert.True(Entry(form, 1).Activated);
		// An active and an inactive setting are drawn with icons that are seen and told apart.
		Color active = Resources.ProcessComplete_16x.GetPixel(8, 8), inactive = Resources.Process_16x.GetPixel(8, 8);
		Assert.True(active.A == 255 && inactive.A == 255 && active != inactive);

		// The list file is written on close, as the reload shows.
		Ui.Call(form, "CloseButton_Click");
		Assert.True(SettingsIO.Load<MultiServiceSettings>(listFile).Settings.Single(s => s.Activated).Name == "B");
	}

	[Fact]
	public void RenameMovesTheFile()
	{
		string settings = NewSettingsFile("Alt");
		var form = Open(settings);
		List(form).SelectedIndex = 0;
		string moved = Path.Combine(folder, "Neu.xml");
		// Renaming picks a new path through a file dialog. The file is moved there, and the
		// entry's name and shown text follow its new file name.
		Ui.Answer(() => Ui.Call(form, "RenameSettingButton_Click"), ChooseFile(moved));
		Assert.True(File.Exists(moved));
		Assert.False(File.Exists(settings));
		Assert.Equal("Neu", Entry(form, 0).Name);
		Assert.Equal("Neu", ((ComboboxDisplayValueGeneric<MultiServiceSetting>)List(form).Items[0]).Display);
	}

	[Fact]
	public void RestartReportsTheServiceState()
	{
		// RestartService reads the service's line: automatic and running gives Restarted and the
		// line still says Running. Disabled gives Disabled, and no matching name gives
		// ServiceNotFound.
		Assert.Equal(RestartResult.Restarted, PaperCMDServiceController.RestartService());
		Assert.Contains("Running", File.ReadAllText(ServiceController.ServicesFile));
		Services("paperCMD Service\tDisabled\tStopped");
		Assert.Equal(RestartResult.Disabled, PaperCMDServiceController.RestartService());
		Services("anderer Dienst\tAutomatic\tRunning");
		Assert.Equal(RestartResult.ServiceNotFound, PaperCMDServiceController.RestartService());

		Services("paperCMD Service\tAutomatic\tStopped");
		var form = Open();
		// With the list file deleted, the restart button still reports Restarted for a stopped
		// automatic service and writes the list file again.
		File.Delete(listFile);
		string shown = null;
		Ui.Answer(() => Ui.Call(form, "RestartServiceButton_Click"), box => { shown = Ui.Field<string>(box, "msgbox_text"); return DialogResult.OK; });
		Assert.Contains("Restarted", shown);
		Assert.True(File.Exists(listFile));
	}

	/// <summary>Answers the setup dialog: the right side gets 3 zones, and the dialog closes with result.</summary>
	static Func<Form, DialogResult> ThreeZonesRight(DialogResult result) => setup =>
	{
		Ui.Field<NumericUpDown>(setup, "regionsRightNumericUpDown").Value = 3;
		return result;
	};

	[Fact]
	public void NewAddsTheSettingSetUpInTheDialog()
	{
		var form = Open();
		string file = Path.Combine(folder, "Neu.xml");
		// The setup dialog is answered first, with three right regions and OK, and then the file
		// dialog picks the new file.
		Ui.Answer(() => Ui.Call(form, "NewSettingButton_Click"), ThreeZonesRight(DialogResult.OK), ChooseFile(file));
		Assert.Equal("Neu", Entry(form, 0).Name);
		Assert.Equal(3, SettingsIO.Load<ServiceSettings>(file).SeparationTemplateSetting.NumberOfRegionsRight);
	}

	[Fact]
	public void ChangeWritesTheFileOnOkAndReloadsItOnCancel()
	{
		string file = NewSettingsFile("Vier");
		var form = Open(file);
		List(form).SelectedIndex = 0;
		string before = File.ReadAllText(file);
		// Cancel leaves the file untouched and reloads it into the entry, dropping the in-memory
		// change back to 1 region.
		Ui.Answer(() => Ui.Call(form, "ChangeSettingButton_Click"), ThreeZonesRight(DialogResult.Cancel));
		Assert.Equal(before, File.ReadAllText(file));
		Assert.Equal(1, Entry(form, 0).Settings.SeparationTemplateSetting.NumberOfRegionsRight);

		Ui.Answer(() => Ui.Call(form, "ChangeSettingButton_Click"), ThreeZonesRight(DialogResult.OK));
		Assert.Equal(3, SettingsIO.Load<ServiceSettings>(file).SeparationTemplateSetting.NumberOfRegionsRight);
	}
}
