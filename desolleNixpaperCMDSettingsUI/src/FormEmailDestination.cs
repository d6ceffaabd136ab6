using de.solleNix.paperCMD.IO.Filings.Email;
using NLog;
using System.Collections.Generic;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    /// <summary>
    /// Edits an e-mail filing's destination: SMTP server, sender, recipients, subject and body.
    /// The values reach the destination only through Store, which the caller runs after OK.
    /// </summary>
    public partial class FormEmailDestination : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        EmailFilingDestination _destination;

        public FormEmailDestination(EmailFilingDestination destination, List<SmtpServerSetting> smtpServerSettings)
        {
            InitializeComponent();
            _destination = destination;

            serverComboBox.Items.AddRange(smtpServerSettings.ToArray());
            // Found by SmtpServerSetting.Equals, so a loaded copy selects its entry in the list.
            serverComboBox.SelectedItem = destination.SmtpServerSetting;
            senderTextBox.Text = destination.Sender;
            recipientsTextBox.Text = destination.Recipients;
            subjectTextBox.Text = destination.Subject;
            bodyTextBox.Text = destination.Body;
        }

        public void Store()
        {
            _destination.SmtpServerSetting = (SmtpServerSetting)serverComboBox.SelectedItem;
            _destination.Sender = senderTextBox.Text;
            _destination.Recipients = recipientsTextBox.Text;
            _destination.Subject = subjectTextBox.Text;
            _destination.Body = bodyTextBox.Text;
        }
    }
}
