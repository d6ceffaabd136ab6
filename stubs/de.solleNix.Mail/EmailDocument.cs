// Stand-in for the mail document types of the maker's mail library de.solleNix.Mail.
using System.Collections.Generic;

namespace de.solleNix.Mail
{
	public interface IEmailAttachment
	{
		string FileName { get; set; }

		byte[] Content { get; }
	}

	/// <summary>
	/// A file attached to a mail: its bytes and the name it is sent under.
	/// </summary>
	public class EmailAttachment : IEmailAttachment
	{
		public EmailAttachment(byte[] content)
		{
			Content = content;
		}

		public string FileName { get; set; }

		public byte[] Content { get; }
	}

	public interface IEmailDocument
	{
		string HtmlBody { get; set; }

		string Sender { get; set; }

		string Subject { get; set; }

		List<string> Receiver { get; }

		List<IEmailAttachment> Attachments { get; }
	}

	/// <summary>
	/// One mail: HTML body, sender, subject, receivers and attachments.
	/// </summary>
	public class EmailDocument : IEmailDocument
	{
		public string HtmlBody { get; set; }

		public string Sender { get; set; }

		public string Subject { get; set; }

		public List<string> Receiver { get; } = new List<string>();

		public List<IEmailAttachment> Attachments { get; } = new List<IEmailAttachment>();
	}
}
