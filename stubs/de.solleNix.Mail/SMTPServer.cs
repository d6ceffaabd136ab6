// Stand-in for the SMTP client of the maker's mail library de.solleNix.Mail: sends through System.Net.Mail.
using System.IO;
using System.Net;
using System.Net.Mail;

namespace de.solleNix.Mail
{
	public interface ISmtpServer
	{
		bool Send(IEmailDocument document);

		ISmtpServer ChainConfigureAuthentication(AuthenticationMethods authenticationMethods);

		ISmtpServer ChainConfigureConnection(SecurityProtocol securityProtocol, SslStartupMode sslStartupMode);

		ISmtpServer ChainSetCredentials(string username, string password);

		ISmtpServer ChainSetServer(string server, int port);
	}

	/// <summary>
	/// Sends a mail document to one SMTP server, configured by the Chain calls.
	/// </summary>
	public class SMTPServer : ISmtpServer
	{
		AuthenticationMethods authenticationMethods;
		SslStartupMode sslStartupMode;
		string username;
		string password;
		string server;
		int port;

		public ISmtpServer ChainConfigureAuthentication(AuthenticationMethods authenticationMethods)
		{
			this.authenticationMethods = authenticationMethods;
			return this;
		}

		/// <summary>
		/// The security protocol argument is dropped: only the startup mode is kept, and it alone
		/// drives EnableSsl.
		/// </summary>
		public ISmtpServer ChainConfigureConnection(SecurityProtocol securityProtocol, SslStartupMode sslStartupMode)
		{
			this.sslStartupMode = sslStartupMode;
			return this;
		}

		public ISmtpServer ChainSetCredentials(string username, string password)
		{
			this.username = username;
			this.password = password;
			return this;
		}

		public ISmtpServer ChainSetServer(string server, int port)
		{
			this.server = server;
			this.port = port;
			return this;
		}

		/// <summary>
		/// True when the server took the message; a refusal or a lost connection gives false.
		/// </summary>
		public bool Send(IEmailDocument document)
		{
			using (MailMessage message = new MailMessage())
			using (SmtpClient client = new SmtpClient(server, port))
			{
				message.From = new MailAddress(document.Sender);
				foreach (string receiver in document.Receiver)
					message.To.Add(receiver.Trim());
				message.Subject = document.Subject ?? string.Empty;
				message.Body = document.HtmlBody ?? string.Empty;
				message.IsBodyHtml = true;
				foreach (IEmailAttachment attachment in document.Attachments)
					message.Attachments.Add(new Attachment(new MemoryStream(attachment.Content), attachment.FileName));

				client.EnableSsl = sslStartupMode == SslStartupMode.ExplicitSsl;
				// SSPI, TwoLogin and XOAUTH2 are not told apart: any value but None, given a
				// username, sends the same plain NetworkCredential.
				if (authenticationMethods != AuthenticationMethods.None && username != null)
					client.Credentials = new NetworkCredential(username, password);
				try
				{
					client.Send(message);
					return true;
				}
				catch (SmtpException)
				{
					return false;
				}
			}
		}
	}
}
