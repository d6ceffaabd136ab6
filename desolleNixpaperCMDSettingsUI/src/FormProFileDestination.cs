using de.solleNix.Mail;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    /// <summary>
    /// Edits a PRO.FILE filing's destination: the server and a value per document field. The
    /// fields are read from the server; until then the stored ones are shown. Each value control
    /// carries its field (Url, Name) in Tag. The values reach the destination only through Store,
    /// which the caller runs after OK.
    /// </summary>
    public partial class FormProFileDestination : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        ProFileFilingDestination _destination;

        public FormProFileDestination(ProFileFilingDestination destination, List<ProFileServerSetting> proFileServerSettings)
        {
            InitializeComponent();
            _destination = destination;

            serverComboBox.Items.AddRange(proFileServerSettings.ToArray());
            // Found by ProFileServerSetting.Equals, so a loaded copy selects its entry in the list.
            serverComboBox.SelectedItem = destination.ProFileServerSetting;
            foreach (ProFileFieldSetting field in destination.ProFileSetting.Fields)
                AddRow(field.Url, field.Name, null, field.Value);
        }

        #region Fields list

        /// <summary>
        /// Adds a label and a value box; a reference field gets a list of its characteristics,
        /// whose UrlName is the value.
        /// </summary>
        private void AddRow(string url, string name, List<Characteristic> characteristics, string value)
        {
            int top = fieldsPanel.Controls.Count / 2 * 27 + 5 + fieldsPanel.AutoScrollPosition.Y;
            fieldsPanel.Controls.Add(new Label { Text = string.IsNullOrEmpty(name) ? url : name, Location = new Point(5, top + 3), Size = new Size(170, 20) });

            Control valueControl = new TextBox { Text = value };
            if (characteristics != null)
            {
                ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                comboBox.Items.AddRange(characteristics.ToArray());
                comboBox.SelectedItem = characteristics.FirstOrDefault(c => c.UrlName == value);
                valueControl = comboBox;
            }
            valueControl.Location = new Point(180, top);
            valueControl.Width = 330;
            valueControl.Tag = new ProFileFieldSetting(url, string.Empty, name);
            fieldsPanel.Controls.Add(valueControl);
        }

        private List<ProFileFieldSetting> Values()
        {
            return fieldsPanel.Controls.Cast<Control>()
                .Where(c => c.Tag is ProFileFieldSetting)
                .Select(c => new ProFileFieldSetting(((ProFileFieldSetting)c.Tag).Url,
                    c is ComboBox comboBox ? (comboBox.SelectedItem as Characteristic)?.UrlName ?? string.Empty : c.Text,
                    ((ProFileFieldSetting)c.Tag).Name))
                .ToList();
        }

        #endregion

        private void ButtonFetchFields_Click(object sender, EventArgs e)
        {
            if (!(serverComboBox.SelectedItem is ProFileServerSetting server))
                return;

            CredentialsDialog credentials = CredentialsDialog.GetPassword(false, server.Tenant, server.Server, server.Port, server.Username);
            if (credentials == null)
                return;

            // Null when the server gives no fields, also for a wrong password or no connection.
            List<Field> fields = new ProFileWrapper(server.Server, server.Port, server.Tenant, server.Username, credentials.Password).FetchDocumentFields();
            if (fields == null)
            {
                MessageBox.Show("Vom PRO.FILE-Server konnten keine Dokumentfelder gelesen werden.", "PRO.FILE",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Values typed or stored so far are kept for the fields of the same Url.
            List<ProFileFieldSetting> values = Values();
            string ValueOf(string url) => values.FirstOrDefault(v => v.Url == url)?.Value ?? string.Empty;

            fieldsPanel.Controls.Clear();
            foreach (Field field in fields)
            {
                AddRow(field.UrlName, field.Name, field.Header.ReferenceField ? field.ValueList : null, ValueOf(field.UrlName));
                // The extra fields a characteristic brings, e.g. the invoice number of an invoice.
                foreach (Characteristic characteristic in field.ValueList)
                    foreach (Field extraField in characteristic.Fields)
                        AddRow(extraField.UrlName, extraField.Name, null, ValueOf(extraField.UrlName));
            }
        }

        public void Store()
        {
            _destination.ProFileServerSetting = (ProFileServerSetting)serverComboBox.SelectedItem;
            // Only fields given a value are stored, since the filing sends every stored field.
            _destination.ProFileSetting.Fields = Values().Where(f => !string.IsNullOrEmpty(f.Value)).ToList();
        }
    }
}
