/*
 * Works FormSetupFilings through its handlers, starting from one folder filing named Archiv, and
 * checks what AddedFilings and the existing row hold afterwards. Ok and EditDestination fill in a
 * filing dialog and its destination dialog the way a user would. Ok returns the DialogResult that
 * ButtonOK_Click left on the form, so the answer passes on whatever the form decided. The ProFile
 * test also starts ProFileServer.exe under mono to fetch its fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using de.solleNix.Mail;
using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.IO.Filings.Folder;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using de.solleNix.paperCMD.Settings.UI;
using de.solleNix.paperCMD.Settings.UI.Properties;
using Xunit;

/// <summary>
/// The filings dialog with one folder filing "Archiv", and the filing dialogs it opens.
/// </summary>
public class FilingDialogTests
{
	/// <summary>
	/// The OCR language, server and signing lists are passed in, and only the servers vary between
	/// tests.
	/// </summary>
	static FormSetupFilings Setup(params IExternalSystem[] servers) => new FormSetupFilings(
		new List<IFiling> { new FolderFiling { FilingName = "Archiv", Destination = new FolderFilingDestination { Folder = "/tmp" } } },
		new List<OcrLanguageDisplayValue>(), servers.ToList(), new List<SigningSetting>());

	/// <summary>Names the filing, types its folder if one is given, and presses OK.</summary>
	static DialogResult Ok(Form form, string name, string folder = null)
	{
		Ui.Field<TextBox>(form, "filingNameTextbox").Text = name;
		if (folder != null)
			Ui.Field<TextBox>(form, "filingDestinationTextBox").Text = folder;
		Ui.Call(form, "ButtonOK_Click");
		return form.DialogResult;
	}

	/// <summary>Opens the destination dialog of a filing dialog and works it with edit.</summary>
	static void EditDestination(Form form, Action<Form> edit) =>
		Ui.Answer(() => Ui.Call(form, "ButtonEditFilingDestination_Click"), destination => { edit(destination); return DialogResult.OK; });

	[Fact]
	public void NewFolderFilingIsAddedWithItsFolderAndTiffTakesTheFirstTiffCompression()
	{
		var setup = Setup();
		// Controls that other boxes switch on. Their Enabled state is read as soon as the dialog
		// opens.
		string[] dependent = { "ocrLabel", "ocrLanguagesCombobox", "topDownResolutionComboBox", "topDownColorModeComboBox", "topDownThresholdBox", "certificateCombobox" };
		bool[] enabled = null;
		Ui.Answer(() => Ui.Call(setup, "OrdnerToolStripMenuItem_Click"), form =>
		{
			enabled = dependent.Select(name => Ui.Field<Control>(form, name).Enabled).ToArray();
			// Choosing Tiff gives the new filing TiffAutoCompression.
			Ui.Field<ComboBox>(form, "fileFormatComboBox").SelectedValue = FileType.Tiff;
			return Ok(form, "Scans", "/tmp/scans");
		});
		IFiling filing = Assert.Single(setup.AddedFilings);
		Assert.Equal("Scans", filing.FilingName);
		Assert.Equal("/tmp/scans", ((FolderFilingDestination)filing.Destination).Folder);
		Assert.Equal(FileCompression.TiffAutoCompression, filing.FileHandling.FileCompression);
		// The boxes that the OCR, top-down and signing boxes switch on start switched off.
		Assert.All(enabled, Assert.False);
	}

	[Fact]
	public void AnEditedFilingKeepsItsCompression()
	{
		var setup = Setup();
		FilingControl row = Ui.Field<Panel>(setup, "panelFilings").Controls.OfType<FilingControl>().Single();
		row.Filing.FileHandling.FileType = FileType.Tiff;
		row.Filing.FileHandling.FileCompression = FileCompression.TiffLZWCompression;
		// Editing the row and pressing OK must keep the LZW compression set above.
		Ui.Answer(() => Ui.Call(row, "FilingEditButton_Click"), form => Ok(form, "Archiv"));
		Assert.Equal(FileCompression.TiffLZWCompression, row.Filing.FileHandling.FileCompression);
		// The row's image-only edit and delete buttons are seen and told apart.
		Color[] buttons = new[] { "filingEditButton", "buttonRemove" }.Select(b => ((Bitmap)Ui.Field<Button>(row, b).Image).GetPixel(8, 8)).ToArray();
		Assert.True(buttons[0].A == 255 && buttons[1].A == 255 && buttons[0] != buttons[1]);
	}

	[Theory]
	[InlineData("archiv", "/tmp/neu", true)]
	[InlineData(" ", "/tmp/neu", false)]
	[InlineData("Neu", "", false)]
	public void FilingWithExistingOrEmptyNameOrNoDestinationIsRefused(string name, string folder, bool nameExists)
	{
		// The name check ignores case, so archiv is refused because Archiv exists. A blank name
		// and an empty folder get the missing-entry caption instead.
		var setup = Setup();
		string caption = null;
		Ui.Answer(() => Ui.Call(setup, "OrdnerToolStripMenuItem_Click"), form =>
		{
			// The inner answer records the message box caption, then the outer one cancels the
			// filing dialog, so nothing is added.
			Ui.Answer(() => Ok(form, name, folder), box => { caption = box.Text; return DialogResult.OK; });
			return DialogResult.Cancel;
		});
		Assert.Equal(nameExists ? Resources.ERROR_FILING_EXISTS_CAPTION : Resources.MISSING_ENTRY, caption);
		Assert.Empty(setup.AddedFilings);
	}

	[Fact]
	public void EmailFilingStoresServerRecipientsAndSubject()
	{
		var servers = new[] { new SmtpServerSetting { Server = "smtp.a.de", Port = 25 }, new SmtpServerSetting { Server = "smtp.b.de", Port = 25 } };
		var setup = Setup(servers);
		Ui.Answer(() => Ui.Call(setup, "EmailToolStripMenuItem_Click"), form =>
		{
			EditDestination(form, destination =>
			{
				// Index 1 picks the second server, and the filing must hold that very instance.
				Ui.Field<ComboBox>(destination, "serverComboBox").SelectedIndex = 1;
				Ui.Field<TextBox>(destination, "recipientsTextBox").Text = "a@x.de;b@x.de";
				Ui.Field<TextBox>(destination, "subjectTextBox").Text = "Scan";
			});
			return Ok(form, "Mail");
		});
		var stored = (EmailFilingDestination)Assert.Single(setup.AddedFilings).Destination;
		Assert.Same(servers[1], stored.SmtpServerSetting);
		Assert.Equal("a@x.de;b@x.de", stored.Recipients);
		Assert.Equal("Scan", stored.Subject);
	}

	[Fact]
	public void ProFileFilingStoresTheFieldsReadFromTheServerWithTheTypedValues()
	{
		// Binding to port 0 lets the system pick a free port, which is then released for the
		// server to use.
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		string store = Path.Combine(Path.GetTempPath(), "profile-ui-" + Guid.NewGuid().ToString("N"));
		var setup = Setup(new ProFileServerSetting { Server = "http://127.0.0.1", Port = port, Tenant = "demo", Username = "scanner" });
		using (Process server = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProFileServer.exe")}\" {port} scanner geheim \"{store}\"") { UseShellExecute = false, RedirectStandardOutput = true }))
			try
			{
				// Waits for the server's first output line before any request is sent.
				server.StandardOutput.ReadLine();
				// The server setting holds no password, so fetching uses the one saved here for
				// loopback, port and user.
				CredentialsDialog.SavePassword("http://127.0.0.1", port, "scanner", "geheim");
				Ui.Answer(() => Ui.Call(setup, "PROFILEToolStripMenuItem_Click"), form =>
				{
					EditDestination(form, destination =>
					{
						Ui.Field<ComboBox>(destination, "serverComboBox").SelectedIndex = 0;
						Ui.Call(destination, "ButtonFetchFields_Click");
						// Only controls with a Tag are value inputs. Here they are, in order, the
						// title, the document type and the invoice number.
						var values = Ui.Field<Panel>(destination, "fieldsPanel").Controls.Cast<Control>().Where(c => c.Tag != null).ToList();
						values[0].Text = "Rechnung [BC]";
						((ComboBox)values[1]).SelectedIndex = 0;
						values[2].Text = "[AZ]";
					});
					return Ok(form, "PRO.FILE");
				});
			}
			finally
			{
				// The finally block ends the server and removes its folder even when a dialog step
				// throws.
				server.Kill();
				Directory.Delete(store, true);
			}
		var fields = ((ProFileFilingDestination)Assert.Single(setup.AddedFilings).Destination).ProFileSetting.Fields;
		// Each stored field is shown as URL, name and value; the document type's value is the
		// characteristic URL, not its name.
		Assert.Equal(new[] { "/document/title Titel=Rechnung [BC]", "/document/docType Dokumentart=/document/docType/invoice", "/document/invoiceNumber Rechnungsnummer=[AZ]" },
			fields.Select(f => $"{f.Url} {f.Name}={f.Value}"));
	}
}
