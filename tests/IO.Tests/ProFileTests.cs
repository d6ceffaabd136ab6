/*
 * Starts ProFileServer.exe under mono for each test and works against it through the filing code
 * and ProFileWrapper. Save files one TestItem through a ProFileFilingDestination, and the tests
 * then read the record the server wrote into its Store folder. The fetch tests read the field and
 * characteristic lists the server serves. Each test has its own process, port and folder, and
 * disposing StandIn ends the process and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using de.solleNix.Mail;
using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using Xunit;

public class ProFileTests
{
	/// <summary>
	/// The PRO.FILE server stand-in, started with mono on a free loopback port; its records land in Store.
	/// </summary>
	sealed class StandIn : IDisposable
	{
		public readonly int Port = FilingTests.FreePort();
		/// <summary>
		/// Store is a new folder for each instance, so records from one test never mix with
		/// another's. The server gets it as its last argument.
		/// </summary>
		public readonly string Store = Path.Combine(Path.GetTempPath(), "profile-test-" + Guid.NewGuid().ToString("N"));
		readonly Process process;

		public StandIn()
		{
			process = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProFileServer.exe")}\" {Port} scanner geheim \"{Store}\"") { UseShellExecute = false, RedirectStandardOutput = true });
			// Blocks until the server process writes its first output line, so no request is sent
			// before that.
			process.StandardOutput.ReadLine();
		}

		public void Dispose()
		{
			process.Kill();
			process.Dispose();
			Directory.Delete(Store, true);
		}
	}

	class Part : IBaseNamingPart
	{
		public TextReplacements Key { get; set; }
		public string Value { get; set; }
	}

	class Naming : IBaseNamingSetting, IFormatSetting
	{
		/// <summary>
		/// Maps the placeholders in the field templates below: [BC] to the barcode, [D] and [T] to
		/// the processing date and time, and [AZ] to DocumentReferenceOcrManual.
		/// </summary>
		public List<IBaseNamingPart> BaseNamingParts { get; } = new List<IBaseNamingPart> { new Part { Key = TextReplacements.Barcode, Value = "[BC]" }, new Part { Key = TextReplacements.Date, Value = "[D]" }, new Part { Key = TextReplacements.Time, Value = "[T]" }, new Part { Key = TextReplacements.DocumentReferenceOcrManual, Value = "[AZ]" } };
		public string DateFormat => "yyyy-MM-dd";
		public string TimeFormat => "HH.mm";
		public string CounterFormat => "";
	}

	static bool Save(StandIn server, string password, string baseName)
	{
		// The destination carries no password, so the server checks the one saved here for
		// loopback, port and user. The wrong-password test saves a different one.
		CredentialsDialog.SavePassword("http://127.0.0.1", server.Port, "scanner", password);
		var destination = new ProFileFilingDestination { ProFileServerSetting = new ProFileServerSetting { Server = "http://127.0.0.1", Port = server.Port, Tenant = "demo", Username = "scanner" } };
		destination.ProFileSetting.Fields.Add(new ProFileFieldSetting("/document/title", "Rechnung [BC] vom [D] [T]"));
		destination.ProFileSetting.Fields.Add(new ProFileFieldSetting("/document/invoiceNumber", "[AZ]"));
		var naming = new Naming();
		// The content holds non-ASCII letters, so the upload test can check that the bytes arrive
		// as UTF-8.
		var item = new TestItem(baseName, FileType.PDF_A_1a, "%PDF-1.4 äö") { FormatSetting = naming, BaseNamingSetting = naming, ProcessingDate = new DateTime(2024, 2, 1), ProcessingTime = new DateTime(1, 1, 1, 13, 5, 0), BarcodeResult = "4711", DocumentReferenceOcrResult = "AZ-12" };
		return new ProFileFiling { Destination = destination }.Destination.Save(item, false);
	}

	static ProFileWrapper Wrapper(StandIn server) => new ProFileWrapper("http://127.0.0.1", server.Port, "demo", "scanner", "geheim");

	[Fact]
	public void SaveCreatesRecordWithReplacedValuesAndUploadsDocument()
	{
		using (var server = new StandIn())
		{
			string baseName = "Scan" + server.Port;
			Assert.True(Save(server, "geheim", baseName));
			// The first record the server creates lands in folder 1, with its field values in
			// values.json and the uploaded document beside them.
			var values = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(File.ReadAllText(Path.Combine(server.Store, "1", "values.json")));
			// Traced through the title template: [BC] becomes 4711, [D] is ProcessingDate as
			// yyyy-MM-dd, and [T] turns 13:05 into 13.05 under HH.mm.
			Assert.Equal("Rechnung 4711 vom 2024-02-01 13.05", values["/document/title"]);
			Assert.Equal("AZ-12", values["/document/invoiceNumber"]);
			Assert.Equal(Encoding.UTF8.GetBytes("%PDF-1.4 äö"), File.ReadAllBytes(Path.Combine(server.Store, "1", baseName + ".pdf")));
			// A successful save must leave no copy of the document in the temp paperCMD folder.
			Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "paperCMD", baseName + ".pdf")));
		}
	}

	[Fact]
	public void SaveWithWrongPasswordIsRefused()
	{
		using (var server = new StandIn())
		{
			Assert.False(Save(server, "falsch", "Scan" + server.Port));
			// A refused save creates no record folder in the store.
			Assert.Empty(Directory.GetDirectories(server.Store));
		}
	}

	[Fact]
	public void FetchDocumentFieldsGivesWritableFieldsWithCharacteristics()
	{
		using (var server = new StandIn())
		{
			List<Field> fields = Wrapper(server).FetchDocumentFields();
			// FetchDocumentFields also loads characteristics: the docType list holds two, and the
			// first brings one extra field.
			Assert.Equal(new[] { "/document/title", "/document/docType" }, fields.Select(f => f.UrlName));
			Assert.Equal(new[] { "Rechnung", "Brief" }, fields[1].ValueList.Select(c => c.Name));
			Assert.Equal("Rechnungsnummer", Assert.Single(fields[1].ValueList[0].Fields).Name);
		}
	}

	[Fact]
	public void FetchDocumentFieldsOnlyLeavesReadOnlyFieldsOut()
	{
		using (var server = new StandIn())
		{
			List<Field> fields = Wrapper(server).FetchDocumentFieldsOnly();
			Assert.Equal(new[] { "Titel", "Dokumentart" }, fields.Select(f => f.Name));
			// FetchDocumentFieldsOnly leaves ValueList empty, and it returns no fields for the
			// archived characteristic path.
			Assert.Empty(fields[1].ValueList);
			Assert.Empty(Wrapper(server).FetchDocumentFieldsOnly("/document/docType/invoice/archived"));
		}
	}

	[Fact]
	public void FetchCharacteristicsFollowsFieldsLinks()
	{
		using (var server = new StandIn())
		{
			ProFileWrapper wrapper = Wrapper(server);
			List<Characteristic> characteristics = wrapper.FetchCharacteristics(wrapper.FetchDocumentFieldsOnly()[1]);
			// FetchCharacteristics fills each characteristic's Fields. Only the first has extra
			// fields, the invoice number.
			Assert.Equal(new[] { true, false }, characteristics.Select(c => c.HasExtraFields));
			Assert.Equal("/document/invoiceNumber", Assert.Single(characteristics[0].Fields).UrlName);
		}
	}
}
