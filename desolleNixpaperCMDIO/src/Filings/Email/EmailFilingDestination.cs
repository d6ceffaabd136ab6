/*
 * Sends a filed document by email. Save first builds an SMTP client from SmtpServerSetting, asking
 * for a password through CredentialsDialog only when authentication is required. It then builds
 * the message from Sender, Subject, Body and the semicolon-separated Recipients, attaches the
 * document (and, for TIFF items, the full text as a .txt file) and hands it to the client. Any
 * exception on that path is logged, kept in Exception and reported as false. The connection values
 * come from SmtpServerSetting, not from this class's own Server, Port and related properties.
 */
using System;
using System.IO;
using System.Text;
using de.solleNix.Mail;
using de.solleNix.paperCMD.IO.Filings.Common;
using NLog;

namespace de.solleNix.paperCMD.IO.Filings.Email
{
    public class EmailFilingDestination : IFilingDestination
    {
        #region Private Fields

        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Three authentication flags combined with bitwise OR; these defaults match those of
        /// SmtpServerSetting.
        /// </summary>
        AuthenticationMethods authenticationMethod = AuthenticationMethods.SSPI | AuthenticationMethods.TwoLogin | AuthenticationMethods.XOAUTH2;
        SslStartupMode sslStartupMode = SslStartupMode.ExplicitSsl;
        string server;
        string username;
        int port;
        string sender;
        SecurityProtocol securityProtocol;
        IExternalSystem serverSetting;
        string recipients;
        string subject;
        string body;
        Exception exception;

        #endregion


        #region Properties

        public string Server
        {
            get
            {
                return server;
            }
            set
            {
                server = value;
            }
        }

        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }

        public int Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }

        public string Sender
        {
            get
            {
                return sender;
            }
            set
            {
                sender = value;
            }
        }

        public AuthenticationMethods AuthenticationMethod
        {
            get
            {
                return authenticationMethod;
            }
            set
            {
                authenticationMethod = value;
            }
        }

        public SecurityProtocol SecurityProtocol
        {
            get
            {
                return securityProtocol;
            }
            set
            {
                securityProtocol = value;
            }
        }

        public SslStartupMode SslStartupMode
        {
            get
            {
                return sslStartupMode;
            }
            set
            {
                sslStartupMode = value;
            }
        }

        /// <summary>
        /// Empty when no server setting exists; otherwise the raw Recipients text joined to the
        /// setting, e.g. "r1;r2 &lt;-&gt; u@s:587".
        /// </summary>
        public override string ToString()
        {
            if (SmtpServerSetting == null)
                return string.Empty;
            return this.Recipients + " <-> " + this.SmtpServerSetting.ToString();
        }

        public IExternalSystem SmtpServerSetting
        {
            get
            {
                return serverSetting;
            }
            set
            {
                serverSetting = value;
            }
        }

        public string Recipients
        {
            get
            {
                return recipients;
            }
            set
            {
                recipients = value;
            }
        }

        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }

        public string Body
        {
            get
            {
                return body;
            }
            set
            {
                body = value;
            }
        }

        /// <summary>
        /// Only failures assign it, through Save or TryCreateConfiguredSmtpServer; a later
        /// successful Save does not clear an earlier exception.
        /// </summary>
        public Exception Exception
        {
            get
            {
                return exception;
            }
            private set
            {
                exception = value;
            }
        }

        #endregion


        #region Public methods
        /// <summary>
        /// Returns false without sending when the client cannot be configured, otherwise whatever
        /// Send returns. Any exception, for example from a null filing item, a null Recipients or
        /// an unreadable stream, is logged, stored in Exception and turned into false.
        /// </summary>
        public bool Save(IFilingItem filingItem, bool saveFulltextSeparately)
        {
            try
            {
                ISmtpServer smtp;
                if (!TryCreateConfiguredSmtpServer(out smtp))
                    return false;

                var mailDocument = CreateMailDocument(filingItem);
                return smtp.Send(mailDocument);
            }
            catch(Exception x)
            {
                logger.Error(x);
                this.Exception = x;
                return false;
            }
        }
        #endregion


        #region Private methods
        /// <summary>
        /// SmtpServerSetting must be an SmtpServerSetting instance: for any other value or null the
        /// cast yields null, and the resulting exception is caught, stored and reported as false
        /// with smtp left null.
        /// </summary>
        private bool TryCreateConfiguredSmtpServer(out ISmtpServer smtp)
        {
            smtp = null;
            try
            {
                var smtpServerSetting = this.SmtpServerSetting as SmtpServerSetting;
                string password = null;
                // A password is asked for only when some authentication is configured; with None,
                // null is passed to ChainSetCredentials.
                if (smtpServerSetting.AuthenticationMethod != AuthenticationMethods.None)
                {
                    var credentials = CredentialsDialog.GetPassword(false, this.Sender, smtpServerSetting.Server,
                        smtpServerSetting.Port, smtpServerSetting.Username);
                    // A null dialog result means no password is available, so no client is created
                    // and Save returns false.
                    if (credentials == null)
                    {
                        logger.Error("CredentialsDialog is null");
                        return false;
                    }
                    password = credentials.Password;
                }
                smtp = new SMTPServer();
                // Authentication, connection mode, credentials and server address are all read
                // from the setting object.
                smtp
                    .ChainConfigureAuthentication(smtpServerSetting.AuthenticationMethod)
                    .ChainConfigureConnection(smtpServerSetting.SecurityProtocol, smtpServerSetting.SslStartupMode)
                    .ChainSetCredentials(smtpServerSetting.Username, password)
                    .ChainSetServer(smtpServerSetting.Server, smtpServerSetting.Port);
                return true;
            }
            catch (Exception x)
            {
                logger.Error(x);
                this.Exception = x;
                return false;
            }
        }
        /// <summary>
        /// Body is set as the HTML body; Sender and Subject are copied unchanged.
        /// </summary>
        private IEmailDocument CreateMailDocument(IFilingItem filingItem)
        {
            IEmailDocument mailDocument = new EmailDocument()
                                          {
                                              HtmlBody = this.Body,
                                              Sender = this.Sender,
                                              Subject = this.Subject
                                          };
            
            // Splits on ';' and drops empty pieces, so "r1;;r2;" adds two receivers; a null
            // Recipients throws here, which Save turns into false.
            mailDocument.Receiver.AddRange(this.Recipients.Split(new char[] {';'}, StringSplitOptions.RemoveEmptyEntries));
            return AddAttachments(mailDocument, filingItem);
        }

        /// <summary>
        /// The document is always attached under BaseName plus its type's extension. Example:
        /// BaseName "scan", type Tiff, full text "abc" gives the attachments "scan.tif" and
        /// "scan.txt".
        /// </summary>
        private IEmailDocument AddAttachments(IEmailDocument mailDocument, IFilingItem filingItem)
        {
            // The document stream is read once, by GetStreamAsByteArray.
            IEmailAttachment documentAttachment = new EmailAttachment(GetStreamAsByteArray(filingItem.DocumentStream))
            {
                FileName = filingItem.BaseName + GetExtension(filingItem.FileType)
            };
            mailDocument.Attachments.Add(documentAttachment);

            // A PDF item never gets a text attachment here, whatever its full text; for TIFF the
            // text is sent UTF-8 encoded.
            if (filingItem.FullText != String.Empty &&
                filingItem.FileType == FileType.Tiff)
            {
                //the type of IEmailAttachment is not flexible. only files or streams with a name
                IEmailAttachment textAttachment = new EmailAttachment(Encoding.UTF8.GetBytes(filingItem.FullText))
                {
                    FileName = filingItem.BaseName + ".txt"
                };
                mailDocument.Attachments.Add(textAttachment);
            }
            return mailDocument;
        }

        /// <summary>
        /// Returns the whole stream from its start. A non-seekable stream cannot be rewound or tell
        /// its position, so it is read from where it stands.
        /// </summary>
        private byte[] GetStreamAsByteArray(Stream documentStream)
        {
            if (documentStream == null)
            {
                throw new ArgumentNullException("documentStream");
            }

            if (documentStream.CanSeek)
            {
                documentStream.Seek(0, SeekOrigin.Begin);
            }

            MemoryStream ms = new MemoryStream();
            documentStream.CopyTo(ms);

            return ms.ToArray();
        }
        /// <summary>
        /// Tiff maps to ".tif"; every other type, including all PDF variants, falls back to ".pdf".
        /// </summary>
        private string GetExtension(FileType fileType)
        {
            switch (fileType)
            {
                case FileType.Tiff:
                    return ".tif";
                default:
                    return ".pdf";
            }
        }
        #endregion
    }
}
