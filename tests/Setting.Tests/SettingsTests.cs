/*
 * Round-trips settings through SettingsIO and ServiceSettings.Load and checks that the links
 * between settings come back as shared objects, not copies. Settings<T> gives a base object whose
 * special filings are named by one string. Tests pass it either the name of its single folder
 * filing or a name that matches nothing. Files written beside the settings assembly are removed in
 * Dispose, which xUnit calls after each test on a fresh instance.
 */
using System;
using System.IO;
using System.Linq;
using de.solleNix.paperCMD.Api.Setting;
using de.solleNix.paperCMD.Api.Usage.Setting;
using de.solleNix.paperCMD.Api.Usage.Validation;
using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.IO.Filings.Folder;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using de.solleNix.paperCMD.Setting;
using Xunit;

/// <summary>
/// The service settings live beside the settings assembly (ServiceSettings.Load, CreateDefaultSetting),
/// so every test here cleans that folder up after itself; one class keeps them from running at once.
/// </summary>
public class SettingsTests : IDisposable
{
	static readonly string AppDir = Path.GetDirectoryName(typeof(ServiceSettings).Assembly.Location);
	readonly string temp = Path.Combine(Path.GetTempPath(), "settings-test-" + Guid.NewGuid().ToString("N"));

	public SettingsTests() => Directory.CreateDirectory(temp);

	public void Dispose()
	{
		Directory.Delete(temp, true);
		// File.Delete does not throw for an absent file, so tests that never wrote one still clean
		// up. Folders are checked first because Directory.Delete would throw on a missing one.
		foreach (string file in new[] { "ServiceSettings.xml", "ProgramSettings.xml" })
			File.Delete(Path.Combine(AppDir, file));
		foreach (string folder in new[] { "Import", "Colors", "Not recognized", "Cache" })
			if (Directory.Exists(Path.Combine(AppDir, folder))) Directory.Delete(Path.Combine(AppDir, folder), true);
	}

	static T Settings<T>(string special) where T : AbstractSettings, new()
	{
		// Both special filings take the same name. With the folder filing's name they resolve to
		// it; with any other name ServiceSettings.Load fails.
		T settings = new T { NotRecognizedFilingSetting = special, LocalCacheFilingSetting = special, Interval = 1234 };
		settings.Filings.Add(new FolderFiling { FilingName = "Ordner", Destination = new FolderFilingDestination { Folder = "/tmp/ablage" } });
		return settings;
	}

	[Fact]
	public void SavedSettingsLoadWithEveryValueAndLink()
	{
		ServiceSettings settings = Settings<ServiceSettings>("Ordner");
		SmtpServerSetting smtp = new SmtpServerSetting { Server = "mail.example.de", Port = 25, Username = "scan" };
		settings.SmtpServerSettings.Add(smtp);
		settings.Filings.Add(new EmailFiling { FilingName = "Mail", Destination = new EmailFilingDestination { SmtpServerSetting = smtp, Recipients = "a@x.de;b@x.de", Subject = "Scan", Sender = "s@x.de" } });
		ProFileSetting fields = new ProFileSetting();
		fields.Fields.Add(new ProFileFieldSetting("fields/Nummer", "<Barcode>", "Nummer"));
		settings.Filings.Add(new ProFileFiling { FilingName = "Akte", Destination = new ProFileFilingDestination { ProFileServerSetting = new ProFileServerSetting { Server = "pf", Tenant = "t1", Port = 9090 }, ProFileSetting = fields } });
		SplitterIndexToFilings colorToFilings = new SplitterIndexToFilings { SplitterIndex = AssignedFor.Filing };
		// Filings[1] is the mail filing and Filings[2] the ProFileFiling added above; index 0 is
		// the folder filing from Settings<T>.
		colorToFilings.Filings.Add(settings.Filings[1]);
		colorToFilings.Filings.Add(settings.Filings[2]);
		settings.AreaFilings.Add(new AreaToSplitterIndexToFilings { Area = 2, ColorToFilings = colorToFilings });
		BarcodeValidationSetting barcode = new BarcodeValidationSetting { Name = "BC", ValidationLinkType = ValidationLinkType.AND };
		barcode.ValidatorSettings.Add(new BCRegexValidationSetting { RegexPattern = @"^\d+$" });
		barcode.ValidatorSettings.Add(new BCGeometryValidationSetting { Height = 10, Width = 40, WidthTolerance = 3 });
		settings.ValidationSettings.Add(barcode);
		// The result validation names its failure filing by name and its rule by Identifier. After
		// loading, both must point to the loaded objects.
		ResultValidationSetting result = new ResultValidationSetting { ValidationFailureFilingName = "Akte" };
		result.SettingIdentifiers.Add(barcode.Identifier);
		settings.ResultValidationSettings.Add(result);
		settings.DocumentReferenceOcrSettings.Add(new DocumentReferenceAreaOCRSetting { Area = 1, OcrSetting = new OCRSetting { WhiteList = "0123456789", OcrLanguage = OCRLanguage.English, IlligalPathCharsReplacement = '-' } });
		// Marker colours are added with indices 0 and 2 only. Loaded, they come back as three
		// slots, 0, null and 2, laid out by index.
		settings.MarkerColors.Add(new MarkerColor { ColorIndex = 0 });
		settings.MarkerColors.Add(new MarkerColor { ColorIndex = 2 });
		settings.DetectionSetting = new DetectionSetting(1, 2, 3, 4, 0.5f, 0.25f, 7, 8);
		settings.DateFormats = new System.Collections.Generic.List<string> { "yy" };
		settings.SearchOptions = SearchOption.AllDirectories;
		string file = Path.Combine(temp, "a.xml"), again = Path.Combine(temp, "b.xml");

		SettingsIO.Save(settings, file);
		ServiceSettings loaded = SettingsIO.Load<ServiceSettings>(file);
		// The loaded settings are written before PreInitializeSetting, so the text comparison sees
		// them exactly as they were read.
		SettingsIO.Save(loaded, again);
		loaded.PreInitializeSetting();

		// Written again, the loaded settings give the same file: every stored value came back.
		Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
		Assert.Equal(new[] { "yy" }, loaded.DateFormats);
		Assert.Equal(0.25f, loaded.DetectionSetting.MinBrightness);
		Assert.Equal(1234, loaded.Interval);
		Assert.Equal(SearchOption.AllDirectories, loaded.SearchOptions);
		EmailFilingDestination mail = (EmailFilingDestination)loaded.Filings[1].Destination;
		Assert.Equal("a@x.de;b@x.de", mail.Recipients);
		// Assert.Same checks for a shared instance: the mail destination must point at the very
		// server held in SmtpServerSettings.
		Assert.Same(loaded.SmtpServerSettings[0], mail.SmtpServerSetting);
		ProFileFilingDestination proFile = (ProFileFilingDestination)loaded.Filings[2].Destination;
		// ToString lists each field as name=value followed by a semicolon, so the one field here
		// gives Nummer=<Barcode>;.
		Assert.Equal("Nummer=<Barcode>;", proFile.ProFileSetting.ToString());
		Assert.Equal(9090, proFile.ProFileServerSetting.Port);
		// NotRecognizedFiling was named after the folder filing, so it must be that same loaded
		// object.
		Assert.Same(loaded.Filings[0], loaded.NotRecognizedFiling);
		Assert.Equal(new[] { loaded.Filings[1], loaded.Filings[2] }, loaded.AreaFilings[0].ColorToFilings.Filings);
		Assert.Same(loaded.Filings[2], loaded.ResultValidationSettings[0].FailureFiling);
		BarcodeValidationSetting validation = (BarcodeValidationSetting)loaded.ResultValidationSettings[0].Settings.Single();
		Assert.Same(loaded.ValidationSettings[0], validation);
		// The comparer and the Identifier check show that the loaded rule matches the one built
		// above, even though it is a different object.
		Assert.True(new RecognitionResultValidationSettingComparer().Equals(barcode, validation));
		Assert.Equal(barcode.Identifier, validation.Identifier);
		IOCRSetting ocr = loaded.DocumentReferenceOcrSettings.Single().OcrSetting;
		Assert.Equal(new object[] { "0123456789", OCRLanguage.English, '-' }, new object[] { ocr.WhiteList, ocr.OcrLanguage, ocr.IlligalPathCharsReplacement });
		// The null-conditional keeps the empty middle slot from throwing.
		Assert.Equal(new int?[] { 0, null, 2 }, loaded.MarkerColors.Select(m => m?.ColorIndex));
	}

	[Fact]
	public void LoadRefusesMissingAndEmptyFilesAndSaveAMissingFolder()
	{
		string file = Path.Combine(temp, "leer.xml");
		// Load does not fall back to defaults: a missing file or one holding only whitespace
		// throws. Save does not create a folder that is missing.
		Assert.Throws<FileNotFoundException>(() => SettingsIO.Load<ServiceSettings>(file));
		File.WriteAllText(file, " ");
		Assert.Throws<ArgumentException>(() => SettingsIO.Load<ServiceSettings>(file));
		Assert.Throws<DirectoryNotFoundException>(() => new ServiceSettings().Save(Path.Combine(temp, "fehlt")));
	}

	[Fact]
	public void DefaultServiceSettingsMakeFoldersAndSpecialFilings()
	{
		// CreateDefaultSetting creates the four folders in AppDir as a side effect, and Dispose
		// removes them.
		ServiceSettings settings = SettingsIO.CreateDefaultSetting<ServiceSettings>();

		foreach (string folder in new[] { "Import", "Colors", "Not recognized", "Cache" })
			Assert.True(Directory.Exists(Path.Combine(AppDir, folder)), folder);
		// Exactly two filings are special, in this order, and the second writes into the Cache
		// folder in AppDir.
		Assert.Equal(new[] { "Not recognized", "Cache" }, settings.Filings.Where(f => f.IsSpecialFiling).Select(f => f.FilingName));
		Assert.Equal(Path.Combine(AppDir, "Cache"), ((FolderFilingDestination)settings.Filings[1].Destination).Folder);
		// Assert.Throws matches the exact type, so CreateDefaultSetting<string> must throw a plain
		// Exception, not a subclass.
		Assert.Throws<Exception>(() => SettingsIO.CreateDefaultSetting<string>());
	}

	[Fact]
	public void ServiceLoadMigratesProgramSettings()
	{
		// This test writes only ProgramSettings.xml. Load takes its values and also writes
		// ServiceSettings.xml, which the last assert reads back.
		SettingsIO.Save(Settings<ProgramSettings>("Ordner"), Path.Combine(AppDir, "ProgramSettings.xml"));

		ServiceSettings settings = ServiceSettings.Load();

		Assert.Equal(1234, settings.Interval);
		Assert.Equal("Ordner", settings.NotRecognizedFiling.FilingName);
		Assert.Equal(1234, SettingsIO.Load<ServiceSettings>(Path.Combine(AppDir, "ServiceSettings.xml")).Interval);
	}

	[Fact]
	public void SettingsWithUnknownSpecialFilingDoNotLoad()
	{
		// Both special filings name a filing these settings do not hold, so Load throws instead of
		// leaving them unset.
		SettingsIO.Save(Settings<ServiceSettings>("Fehlt"), Path.Combine(AppDir, "ServiceSettings.xml"));

		Assert.Throws<InvalidOperationException>(() => ServiceSettings.Load());
	}
}
