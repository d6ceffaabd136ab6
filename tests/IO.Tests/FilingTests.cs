/*
 * Tests the IO library's folder and e-mail filing destinations with in-memory items. TestItem
 * supplies a base name, file type, document stream and full text, and ForwardOnlyStream plays a
 * non-seekable source that can break in the middle of a copy. The folder test saves into a fresh
 * temp folder and checks the names given on clashes, the .txt full text and that a broken copy
 * leaves no file. The mail test starts a local Python aiosmtpd mailbox server on a free port,
 * waits until it accepts connections, sends three mails and reads them back from disk.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using de.solleNix.Mail;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.IO.Filings.Folder;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using Xunit;

/// <summary>
/// The constructor sets only the name, type, full text and a UTF-8 MemoryStream of the content; the
/// other members stay default unless a test assigns them.
/// </summary>
public class TestItem : IFilingItem
{
	public TestItem(string baseName, FileType fileType, string content, string fullText = "")
	{
		BaseName = baseName;
		FileType = fileType;
		DocumentStream = new MemoryStream(Encoding.UTF8.GetBytes(content));
		FullText = fullText;
	}
	public IFormatSetting FormatSetting { get; set; }
	public DateTime ProcessingDate { get; set; }
	public DateTime ProcessingTime { get; set; }
	public string DocumentReferenceOcrResult { get; set; }
	public string BarcodeResult { get; set; }
	public string BaseName { get; }
	public Stream DocumentStream { get; set; }
	public string FullText { get; }
	public FileType FileType { get; }
	public de.solleNix.paperCMD.Common.IBaseNamingSetting BaseNamingSetting { get; set; }
}

/// <summary>
/// A forward-only stream, as a network or pipe gives: it cannot seek or tell its position. One that
/// breaks throws an IOException once, after its first bytes.
/// </summary>
class ForwardOnlyStream : MemoryStream
{
	/// <summary>
	/// Cleared at the first throw, so the stream fails only once.
	/// </summary>
	bool breaks;
	public ForwardOnlyStream(string content, bool breaks = false) : base(Encoding.UTF8.GetBytes(content)) => this.breaks = breaks;
	public override bool CanSeek => false;
	/// <summary>
	/// Throwing here means the code under test cannot lean on Position.
	/// </summary>
	public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
	public override int Read(byte[] buffer, int offset, int count)
	{
		if (breaks && base.Position > 0)
		{
			breaks = false;
			throw new IOException("connection lost");
		}
		// At most two bytes per call, so a copy needs many reads; for "broken" the first read
		// gives "br" and the second throws.
		return base.Read(buffer, offset, Math.Min(count, 2));
	}
}

public class FilingTests
{
	static string NewFolder()
	{
		// The GUID in "N" format keeps each run's folder apart from earlier ones.
		string folder = Path.Combine(Path.GetTempPath(), "papercmd-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		return folder;
	}

	[Fact]
	public void FolderFilingNeverOverwritesAndWritesFullText()
	{
		string folder = NewFolder();
		IFiling filing = new FolderFiling { FilingName = "Ordner", Destination = new FolderFilingDestination { Folder = folder } };

		Assert.True(filing.Destination.Save(new TestItem("Doc", FileType.PDF_A_1a, "first"), false));
		Assert.True(filing.Destination.Save(new TestItem("Doc", FileType.PDF_A_1a, "second", "full text"), true));
		Assert.True(filing.Destination.Save(new TestItem("Scan", FileType.Tiff, "tiff"), false));

		Assert.Equal("first", File.ReadAllText(Path.Combine(folder, "Doc.pdf")));
		// The second "Doc" clashes with Doc.pdf, so it gets "(1)" and its full text lands in the
		// matching Doc(1).txt.
		Assert.Equal("second", File.ReadAllText(Path.Combine(folder, "Doc(1).pdf")));
		Assert.Equal("full text", File.ReadAllText(Path.Combine(folder, "Doc(1).txt")));
		Assert.True(File.Exists(Path.Combine(folder, "Scan.tif")));
		// The destination folder is never created here, so Save must answer false.
		Assert.False(new FolderFilingDestination { Folder = Path.Combine(folder, "missing") }.Save(new TestItem("Doc", FileType.PDF_A_1a, "x"), false));
		// A forward-only stream is copied; a copy that breaks off is a failure, not a name clash.
		Assert.True(filing.Destination.Save(new TestItem("Pipe", FileType.PDF_A_1a, "") { DocumentStream = new ForwardOnlyStream("piped") }, false));
		Assert.Equal("piped", File.ReadAllText(Path.Combine(folder, "Pipe.pdf")));
		Assert.False(filing.Destination.Save(new TestItem("Broken", FileType.PDF_A_1a, "") { DocumentStream = new ForwardOnlyStream("broken", breaks: true) }, false));
		// Neither a partial Broken file nor a numbered one may remain.
		Assert.Empty(Directory.GetFiles(folder, "Broken*"));
	}

	[Fact]
	public void EmailFilingSendsDocumentAndTiffFullText()
	{
		string mailDir = NewFolder();
		int port = FreePort();
		// Needs python3 with aiosmtpd; -n skips the setuid step, -l sets the address, and the
		// Mailbox handler keeps each mail in the Maildir {mailDir}/box, whose new folder is read
		// below.
		using (Process smtpd = Process.Start(new ProcessStartInfo("/usr/bin/python3",
			$"-m aiosmtpd -n -l 127.0.0.1:{port} -c aiosmtpd.handlers.Mailbox {mailDir}/box") { UseShellExecute = false }))
		{
			try
			{
				WaitForPort(port);
				var server = new SmtpServerSetting { Server = "127.0.0.1", Port = port, AuthenticationMethod = AuthenticationMethods.None, SslStartupMode = SslStartupMode.Plain };
				var destination = new EmailFilingDestination { SmtpServerSetting = server, Sender = "scanner@example.org", Recipients = "a@example.org;;b@example.org;", Subject = "Scan", Body = "<b>Dokument</b>" };

				Assert.True(destination.Save(new TestItem("Invoice", FileType.PDF_A_1a, "pdf"), false));
				Assert.True(destination.Save(new TestItem("Scan", FileType.Tiff, "tif", "the text"), false));
				Assert.True(destination.Save(new TestItem("Pipe", FileType.PDF_A_1a, "") { DocumentStream = new ForwardOnlyStream("piped") }, false));

				// false sorts before true: Invoice (false, false) comes first, Scan (false, true)
				// second, Pipe (true, false) last.
				string[] mails = Directory.GetFiles(Path.Combine(mailDir, "box", "new")).Select(File.ReadAllText).OrderBy(m => m.Contains("Pipe.pdf")).ThenBy(m => m.Contains("Scan.tif")).ToArray();
				Assert.Equal(3, mails.Length);
				Assert.Contains("a@example.org, b@example.org", mails[0]);
				Assert.Contains("Invoice.pdf", mails[0]);
				Assert.DoesNotContain("Invoice.txt", mails[0]);
				Assert.Contains("Scan.txt", mails[1]);
				// Attachments travel base64-encoded, so the test looks for the encoded text.
				Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("the text")), mails[1]);
				Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("piped")), mails[2]);

				// A settings object that is not an SMTP server makes Save answer false instead of
				// throwing.
				destination.SmtpServerSetting = new ProFileServerSetting();
				Assert.False(destination.Save(new TestItem("Invoice", FileType.PDF_A_1a, "pdf"), false));
			}
			finally
			{
				// In finally, so the server does not outlive a failing assert.
				smtpd.Kill();
			}
		}
	}

	internal static int FreePort()
	{
		// Port 0 lets the system pick a free port, which is released again before it is returned.
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	internal static void WaitForPort(int port)
	{
		// 100 tries 100 ms apart give the server about ten seconds.
		for (int i = 0; i < 100; i++)
		{
			try { using (new TcpClient("127.0.0.1", port)) return; }
			catch (SocketException) { Thread.Sleep(100); }
		}
		throw new TimeoutException("port " + port);
	}
}
