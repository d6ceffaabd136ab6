/*
 * Checks that the setup form writes each edit straight into the ServiceSettings it was given. Each
 * test opens the form on a default setting, drives its private handlers and designer fields
 * through Ui, and answers any dialogs it opens. The tests then check the settings object, not the
 * form. ClickZone1 finds the zone button labelled 1, invokes its click handler and returns the
 * context menu that handler fills.
 */
using de.solleNix.paperCMD.Api.Setting;
using de.solleNix.paperCMD.Api.Usage.Setting;
using de.solleNix.paperCMD.Setting;
using de.solleNix.paperCMD.Settings.UI;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// FormSetupPaperCMD as FormMultiSetting opens it for Neu and Ändern: it edits the settings in place.
/// </summary>
public class SetupPaperCMDTests
{
	/// <summary>
	/// xUnit builds a new instance for every test, so each test starts from its own default
	/// settings.
	/// </summary>
	ServiceSettings settings = SettingsIO.CreateDefaultSetting<ServiceSettings>();

	FormSetupPaperCMD Open() => new FormSetupPaperCMD(settings, "Neue Einstellungen", showActiveFormControl: true);

	/// <summary>Clicks zone 1 and returns the menu it opens.</summary>
	static ContextMenuStrip ClickZone1(FormSetupPaperCMD form)
	{
		Control zone1 = Ui.Field<Panel>(form, "zonesPanel").Controls.Cast<Control>().First(c => c.Text == "1");
		// The button is passed as sender; a call without arguments would get null and
		// EventArgs.Empty from Ui.Call instead.
		Ui.Call(form, "ZoneButton_Click", zone1, System.EventArgs.Empty);
		return Ui.Field<ContextMenuStrip>(form, "zoneContextMenuStrip");
	}

	[Fact]
	public void ChangingTheRegionsChangesTheTemplate()
	{
		FormSetupPaperCMD form = Open();
		Ui.Field<NumericUpDown>(form, "regionsRightNumericUpDown").Value = 3;
		Assert.Equal(3, settings.SeparationTemplateSetting.NumberOfRegionsRight);
		Assert.Equal(1, settings.SeparationTemplateSetting.NumberOfRegionsTop);
		// top 1, right 3, bottom 1, left 1 and the centre
		Assert.Equal(7, Ui.Field<Panel>(form, "zonesPanel").Controls.Count);
		// Oben and Unten go up to as many zones as are drawn there.
		foreach (string side in new[] { "regionsTopNumericUpDown", "regionsBottomNumericUpDown" })
			Ui.Field<NumericUpDown>(form, side).Value = Ui.Field<NumericUpDown>(form, side).Maximum;
		SeparationTemplateSetting template = settings.SeparationTemplateSetting;
		// Counts the top regions, 3 on the right, the bottom regions, 1 on the left and 1 centre.
		Assert.Equal(template.NumberOfRegionsTop + 3 + template.NumberOfRegionsBottom + 1 + 1, Ui.Field<Panel>(form, "zonesPanel").Controls.Count);
	}

	[Fact]
	public void AFilingAssignedToAZoneIsInTheSettings()
	{
		FormSetupPaperCMD form = Open();
		ContextMenuStrip menu = ClickZone1(form);
		// One item per filing plus two more; the test below expects item 1 to stand for
		// Filings[1].
		Assert.Equal(settings.Filings.Count + 2, menu.Items.Count);
		menu.Items[1].PerformClick();
		Assert.Equal(1, settings.AreaFilings.Single().Area);
		Assert.Same(settings.Filings[1], settings.AreaFilings.Single().ColorToFilings.Filings.Single());
		// Reopening the menu shows the assignment as a check on its second menu item.
		Assert.True(ClickZone1(form).Items.Cast<ToolStripItem>().OfType<ToolStripMenuItem>().ElementAt(1).Checked);
	}

	[Fact]
	public void ADeletedFilingLeavesItsZone()
	{
		FormSetupPaperCMD form = Open();
		ClickZone1(form).Items[1].PerformClick();
		// The filings dialog removes Filings[1], confirms the yes/no box through a nested Answer,
		// and closes with OK.
		Ui.Answer(() => Ui.Call(form, "FilingsButton_Click"), filings =>
		{
			FilingControl control = Ui.Field<Panel>(filings, "panelFilings").Controls.OfType<FilingControl>().First(c => c.Filing == settings.Filings[1]);
			Ui.Answer(() => Ui.Call(control, "ButtonRemove_Click"), box => DialogResult.Yes);
			return DialogResult.OK;
		});
		Assert.Single(settings.Filings);
		// Removing the filing also removes the zone assignment that used it.
		Assert.Empty(settings.AreaFilings);
	}

	[Fact]
	public void TheOcrSetupOfAZoneReplacesTheStoredOne()
	{
		DocumentReferenceAreaOCRSetting old = new DocumentReferenceAreaOCRSetting { Area = 1 };
		old.OcrSetting.DetectOrientation = true;
		old.OcrSetting.OrientationDetectionAccuracy = 7;
		settings.DocumentReferenceOcrSettings.Add(old);
		ContextMenuStrip menu = ClickZone1(Open());
		IDocumentReferenceAreaOCRSetting stored = null;
		// The last menu item opens the zone's OCR setup dialog.
		Ui.Answer(() => menu.Items[menu.Items.Count - 1].PerformClick(), f =>
		{
			Ui.Field<CheckBox>(f, "ocrDespeckleCheckBox").Checked = true;
			stored = ((FormDocumentReferenceValidationSetup)f).AreaOcrSetting;
			return DialogResult.OK;
		});
		// A new object replaces the stored one: it keeps accuracy 7, while old stays without
		// despeckle.
		Assert.Same(stored, settings.DocumentReferenceOcrSettings.Single());
		Assert.True(stored.OcrSetting.DespeckleEnabled);
		Assert.Equal(7, stored.OcrSetting.OrientationDetectionAccuracy);
		Assert.False(old.OcrSetting.DespeckleEnabled);
	}

	[Fact]
	public void ANewDateFormatIsWrittenBackFirst()
	{
		FormSetupPaperCMD form = Open();
		Ui.Answer(() => Ui.Call(form, "DateFormatButton_Click"), f =>
		{
			Ui.Answer(() => Ui.Call(f, "addFormatButton_Click"), add =>
			{
				Ui.Field<TextBox>(add, "formatTextBox").Text = "yyyyMMdd";
				return DialogResult.OK;
			});
			ComboBox formats = Ui.Field<ComboBox>(f, "formatComboBox");
			formats.SelectedIndex = formats.Items.Count - 1;
			return DialogResult.OK;
		});
		// The new format comes first, ahead of the two default formats.
		Assert.Equal(new[] { "yyyyMMdd", "yyyy-MM-dd", "dd.MM.yyyy" }, settings.DateFormats);
	}
}
