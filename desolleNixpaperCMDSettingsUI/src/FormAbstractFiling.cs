/*
 * A dialog that edits one filing's name, output file type and compression, and its OCR, top-down
 * and signing options, with each combo box bound to a list of display/value pairs. The
 * constructors chain. The parameterless one builds default settings and binds the fixed lists. The
 * second binds the OCR languages and certificates. The third loads an existing filing and points
 * the form at that filing's own setting objects. The CheckedChanged, ValueChanged and
 * SelectedValueChanged handlers write each new value straight into FilingDetailSetting or
 * FileHandling, and the combo handlers ignore cleared selections. OK validates the name, the
 * destination and name uniqueness, then copies only the name back to the filing.
 */
using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.Settings.UI.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    public partial class FormAbstractFiling : Form
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set only by the editing constructor; ButtonOK_Click and ValidateEntries read and write
        /// its name.
        /// </summary>
        public IFiling Filing { get; private set; }

        /// <summary>
        /// These start as new defaults and are replaced by the filing's own objects when a filing
        /// is edited, so handler edits land directly in that filing's settings.
        /// </summary>
        public IFilingDetailSetting FilingDetailSetting { get; private set; }

        public IFileHandling FileHandling { get; private set; }

        /// <summary>
        /// The protected setter lets derived forms assign the destination; nothing in this class
        /// sets it.
        /// </summary>
        public IFilingDestination FilingDestination { get; protected set; }

        /// <summary>
        /// The second constructor selects this language in the OCR box; this class never changes
        /// it.
        /// </summary>
        public OCRLanguage OcrLanguage { get; private set; } = OCRLanguage.English;

        /// <summary>
        /// Backing lists for the combo boxes. Each entry pairs a display text with the value the
        /// box reports through ValueMember "Value".
        /// </summary>
        private List<OcrLanguageDisplayValue> ocrLanguages = new List<OcrLanguageDisplayValue>();
        private List<ComboboxDisplayValueGeneric<FileType>> fileTypes
            = new List<ComboboxDisplayValueGeneric<FileType>>();
        private List<ComboboxDisplayValueGeneric<ColorFormat>> colorFormats
            = new List<ComboboxDisplayValueGeneric<ColorFormat>>();
        private List<ComboboxDisplayValueGeneric<int>> resolutionItems
            = new List<ComboboxDisplayValueGeneric<int>>();
        /// <summary>
        /// The compression box is bound to one of these two lists at a time, chosen by file type.
        /// Entry 0 of each is the default picked whenever the type changes.
        /// </summary>
        private List<ComboboxDisplayValueGeneric<FileCompression>> pdfCompressions
            = new List<ComboboxDisplayValueGeneric<FileCompression>>();
        private List<ComboboxDisplayValueGeneric<FileCompression>> tiffCompressions
            = new List<ComboboxDisplayValueGeneric<FileCompression>>();
        /// <summary>
        /// Only the second constructor assigns this, wrapping each certificate setting with its
        /// ToString text as the display.
        /// </summary>
        private List<ComboboxDisplayValueGeneric<SigningSetting>> signingSettings;
        /// <summary>
        /// Existing filings that ValidateEntries checks for name clashes; the editing constructor
        /// passes an empty list in place of null.
        /// </summary>
        private List<IFiling> filings;


        public FormAbstractFiling()
        {
            InitializeComponent();

            FileHandling = new FileHandling();
            FilingDetailSetting = new FilingDetailSetting();
            // This only fills the compression lists. The compression box stays unbound until a
            // file type is selected and ChangeFileCompressionDataSource runs.
            InitializeFileCompressions();
            FillResolutionComboBox();
            FillColorFormatCombobox();
            FillFileFormatComboBox();

            // No entry's value equals the empty string, so these assignments clear the selection
            // that binding made and the boxes start blank. The handlers ignore the resulting null
            // value.
            fileFormatComboBox.SelectedValue = "";
            fileCompressionComboBox.SelectedValue = "";
            topDownResolutionComboBox.SelectedValue = "";
            topDownColorModeComboBox.SelectedValue = "";
            topDownThresholdBox.Value = 0;
        }

        public FormAbstractFiling(
            List<OcrLanguageDisplayValue> availableOcrLanguages
            , List<SigningSetting> certificateSettings
            , List<IFiling> filings)
            : this()
        {
            this.filings = filings;
            FillOcrLanguages(availableOcrLanguages);
            // This fires the OCR handler, so the default setting object starts with this language
            // when it is among the offered entries.
            ocrLanguagesCombobox.SelectedValue = OcrLanguage;

            // Copies the caller's list, with null becoming an empty list, so the count checks
            // below need no null test.
            certificateSettings = new List<SigningSetting>(
                certificateSettings ?? Enumerable.Empty<SigningSetting>());

            signingSettings = certificateSettings
                .Select(c => new ComboboxDisplayValueGeneric<SigningSetting>(c.ToString(), c))
                .ToList();

            // With no certificates the box cannot be ticked, and CheckBoxSign_CheckedChanged also
            // forces signing off in that case.
            checkBoxSign.Enabled = signingSettings.Count > 0;

            AssignCertificateComboBoxDataSource();
        }

        public FormAbstractFiling(IFiling filing
            , List<OcrLanguageDisplayValue> availableOcrLanguages
            , List<SigningSetting> certificateSettings
            , List<IFiling> filings)
            : this(availableOcrLanguages, certificateSettings, filings ?? new List<IFiling>())
        {
            // Filing must not be null, because its name, special flag, setting and file handling
            // are read at once.
            Filing = filing;
            filingNameTextbox.Text = Filing.FilingName;
            filingNameTextbox.Enabled = !Filing.IsSpecialFiling;
            // From here on the form edits the filing's own objects rather than copies, so every
            // handler change is written into the filing as it happens.
            FilingDetailSetting = Filing.FilingSetting;
            FileHandling = Filing.FileHandling;

            // The detail setting is applied before the file handling, and the format is set before
            // the compression in FillFileHandlingSetting, because selecting a format rebinds the
            // compression list and resets its value to the first entry; the stored compression is
            // read before and selected after.
            FillFilingDetailSetting();
            FillFileHandlingSetting();
        }

        /// <summary>
        /// The handler is detached while binding and reattached before the selection is cleared.
        /// Clearing yields a null value, which the handler ignores because it is not a
        /// SigningSetting.
        /// </summary>
        private void AssignCertificateComboBoxDataSource()
        {
            certificateCombobox.SelectedValueChanged -= CertificateCombobox_SelectedValueChanged;
            certificateCombobox.DataSource = signingSettings;
            certificateCombobox.DisplayMember = "Display";
            certificateCombobox.ValueMember = "Value";
            certificateCombobox.SelectedValueChanged += CertificateCombobox_SelectedValueChanged;
            certificateCombobox.SelectedValue = "";
        }

        private void CertificateCombobox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (certificateCombobox.SelectedValue is SigningSetting item)
                FilingDetailSetting.SigningSetting = item;
        }

        /// <summary>
        /// Pushes the stored settings into the controls. Each assignment that changes a control
        /// raises its handler, which writes the same value back and enables or disables the
        /// dependent controls.
        /// </summary>
        private void FillFilingDetailSetting()
        {
            checkBoxFulltextOCR.Checked = FilingDetailSetting.NeedsOcr;
            checkBoxSign.Checked = FilingDetailSetting.NeedsSigning;
            checkBoxFulltextOCR.Checked = FilingDetailSetting.NeedsOcr;
            checkBoxTopDown.Checked = FilingDetailSetting.NeedsTopDown;
            ocrLanguagesCombobox.SelectedValue = FilingDetailSetting.OCRLanguage;

            // This must precede the next lines, because the resolution, color and threshold
            // handlers write into TopDownSetting when they fire.
            if (FilingDetailSetting.TopDownSetting is null)
                FilingDetailSetting.TopDownSetting = new TopDownSetting();

            var setting = FilingDetailSetting.TopDownSetting;
            // A stored value that matches no entry, such as 250, clears the selection; the
            // handler's null check then leaves the stored resolution untouched.
            topDownResolutionComboBox.SelectedValue = setting.Resolution;
            topDownColorModeComboBox.SelectedValue = setting.ColorFormat;
            // NumericUpDown throws if the value lies outside its Minimum and Maximum, which come
            // from the resource file.
            topDownThresholdBox.Value = setting.Threshold;

            // Selection succeeds only when a list entry's Value equals the stored setting. Picking
            // the first entry fires the handler, which stores that entry as the filing's
            // certificate.
            if (FilingDetailSetting.SigningSetting != null)
                certificateCombobox.SelectedValue = FilingDetailSetting.SigningSetting;
            else if (signingSettings.Count > 0)  // Use first one if not set so far
                certificateCombobox.SelectedValue = signingSettings[0].Value;
        }

        /// <summary>
        /// Example: a filing stored as Tiff with TiffLZWCompression. Selecting Tiff fires the
        /// format handler, which binds the Tiff list and stores TiffAutoCompression. The next line
        /// then selects TiffLZWCompression, and the handler stores it. A compression missing from
        /// the new list clears the box and leaves entry 0 stored.
        /// </summary>
        private void FillFileHandlingSetting()
        {
            FileCompression fileCompression = FileHandling.FileCompression;
            fileFormatComboBox.SelectedValue = FileHandling.FileType;
            fileCompressionComboBox.SelectedValue = fileCompression;
        }

        /// <summary>
        /// Two file types are offered. The handler is attached only after binding, so the automatic
        /// selection of the first entry does not write into FileHandling.
        /// </summary>
        private void FillFileFormatComboBox()
        {
            fileTypes.Add(new ComboboxDisplayValueGeneric<FileType>("PDF/A-1a", FileType.PDF_A_1a));
            fileTypes.Add(new ComboboxDisplayValueGeneric<FileType>("Tiff", FileType.Tiff));

            fileFormatComboBox.SelectedValueChanged -= FileFormatComboBox_SelectedValueChanged;
            fileFormatComboBox.DataSource = fileTypes;
            fileFormatComboBox.DisplayMember = "Display";
            fileFormatComboBox.ValueMember = "Value";
            fileFormatComboBox.SelectedValueChanged += FileFormatComboBox_SelectedValueChanged;
        }

        private void FileFormatComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // The condition groups as (non-null string and empty) or null; either case means the
            // selection was cleared.
            if (fileFormatComboBox.SelectedValue is string s && s is "" || fileFormatComboBox.SelectedValue == null)
                return; // Do not take empty values

            FileHandling.FileType = (FileType)fileFormatComboBox.SelectedValue;
            // Rebinding the compression list also stores its first entry, which replaces the
            // previous compression.
            ChangeFileCompressionDataSource();
        }

        private void FillColorFormatCombobox()
        {
            // Display texts come from the resources, while the enum value is what the handler
            // stores.
            colorFormats.Add(new ComboboxDisplayValueGeneric<ColorFormat>(Resources.BLACK_AND_WHITE, ColorFormat.Bitonal));
            colorFormats.Add(new ComboboxDisplayValueGeneric<ColorFormat>(Resources.GREY_SCALE, ColorFormat.Gray));
            colorFormats.Add(new ComboboxDisplayValueGeneric<ColorFormat>(Resources.TRUE_COLOR, ColorFormat.Color));

            topDownColorModeComboBox.SelectedValueChanged -= TopDownColorModeComboBox_SelectedValueChanged;
            topDownColorModeComboBox.DataSource = colorFormats;
            topDownColorModeComboBox.DisplayMember = "Display";
            topDownColorModeComboBox.ValueMember = "Value";
            topDownColorModeComboBox.SelectedValueChanged += TopDownColorModeComboBox_SelectedValueChanged;
        }

        private void TopDownColorModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (topDownColorModeComboBox.SelectedValue is string s && s is "" || topDownColorModeComboBox.SelectedValue == null)
                return; // Do not take empty values

            // The threshold only applies to bitonal output, so its controls are refreshed after
            // every color change.
            FilingDetailSetting.TopDownSetting.ColorFormat = (ColorFormat)topDownColorModeComboBox.SelectedValue;
            ChangeThresholdAppearance();
        }
        private void FillResolutionComboBox()
        {
            // Seven fixed resolutions from 75 to 1200 dpi; the integer is what gets stored.
            resolutionItems.Add(new ComboboxDisplayValueGeneric<int>("75 Dpi", 75));
            resolutionItems.Add(new ComboboxDisplayValueGeneric<int>("100 Dpi", 100));
            resolutionItems.Add(new ComboboxDisplayValueGeneric<int>("150 Dpi", 150));
            resolutionItems.Add(new ComboboxDisplayValueGeneric<int>("200 Dpi", 200));
            resolutionItems.Add(new ComboboxDisplayValueGeneric<int>("300 Dpi", 300));
            resolutionItems.Add(new ComboboxDisplayValueGeneric<int>("600 Dpi", 600));
            resolutionItems.Add(new ComboboxDisplayValueGeneric<int>("1200 Dpi", 1200));

            topDownResolutionComboBox.SelectedValueChanged -= TopDownResolutionComboBox_SelectedValueChanged;
            topDownResolutionComboBox.DataSource = resolutionItems;
            topDownResolutionComboBox.DisplayMember = "Display";
            topDownResolutionComboBox.ValueMember = "Value";
            topDownResolutionComboBox.SelectedValueChanged += TopDownResolutionComboBox_SelectedValueChanged;
        }

        private void TopDownResolutionComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (topDownResolutionComboBox.SelectedValue is string s && s is "" || topDownResolutionComboBox.SelectedValue == null)
                return; // Do not take empty values

            // Unboxes the selected int; the guard above stops an invalid cast when the selection
            // is cleared.
            FilingDetailSetting.TopDownSetting.Resolution = (int)topDownResolutionComboBox.SelectedValue;
        }

        private void InitializeFileCompressions()
        {
            // Display texts are the enum member names. Entry 0 of each list, PDFJPEGCompression
            // and TiffAutoCompression, is the default that ChangeFileCompressionDataSource
            // selects.
            pdfCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("PDFJPEGCompression", FileCompression.PDFJPEGCompression));
            pdfCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("PDFJBIGCompression", FileCompression.PDFJBIGCompression));
            pdfCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("PDFCompressionJPEG2000", FileCompression.PDFCompressionJPEG2000));
            pdfCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("PDFCompressionCCITT4", FileCompression.PDFCompressionCCITT4));
            pdfCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("PDFCompressionFlate", FileCompression.PDFCompressionFlate));
            pdfCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("PDFUnCompressed", FileCompression.PDFUnCompressed));

            tiffCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("TiffAutoCompression", FileCompression.TiffAutoCompression));
            tiffCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("TiffJPEGCompression", FileCompression.TiffJPEGCompression));
            tiffCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("TiffLZWCompression", FileCompression.TiffLZWCompression));
            tiffCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("TiffCCITT4Compression", FileCompression.TiffCCITT4Compression));
            tiffCompressions.Add(new ComboboxDisplayValueGeneric<FileCompression>("TiffUncompressed", FileCompression.TiffUncompressed));
        }

        private void ChangeFileCompressionDataSource()
        {
            fileCompressionComboBox.SelectedValueChanged -= FileCompressionComboBox_SelectedValueChanged;
            // Unbinding first drops the old list before the members are set and the new list is
            // bound.
            fileCompressionComboBox.DataSource = null;
            fileCompressionComboBox.DisplayMember = "Display";
            fileCompressionComboBox.ValueMember = "Value";

            // Every file type other than Tiff gets the PDF list.
            if (FileHandling.FileType == FileType.Tiff)
            {
                fileCompressionComboBox.DataSource = tiffCompressions;
                fileCompressionComboBox.SelectedValueChanged += FileCompressionComboBox_SelectedValueChanged;
                // Binding already selected entry 0 while the handler was detached. Clearing first
                // makes the next line a real change, so the handler runs and stores entry 0 in
                // FileHandling.
                fileCompressionComboBox.SelectedValue = "";
                fileCompressionComboBox.SelectedValue = tiffCompressions[0].Value;
            }
            else
            {
                fileCompressionComboBox.DataSource = pdfCompressions;
                fileCompressionComboBox.SelectedValueChanged += FileCompressionComboBox_SelectedValueChanged;
                fileCompressionComboBox.SelectedValue = "";
                fileCompressionComboBox.SelectedValue = pdfCompressions[0].Value;
            }
        }

        private void FileCompressionComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (fileCompressionComboBox.SelectedValue is string s && s is "" || fileCompressionComboBox.SelectedValue == null)
                return; // Do not take empty values

            FileHandling.FileCompression = (FileCompression)fileCompressionComboBox.SelectedValue;
        }

        private void FillOcrLanguages(List<OcrLanguageDisplayValue> ocrLanguages)
        {
            ocrLanguagesCombobox.SelectedValueChanged -= OcrLanguagesCombobox_SelectedValueChanged;
            // Binds the caller's list, not the ocrLanguages field; the final assignment clears the
            // selection, which the handler ignores.
            ocrLanguagesCombobox.DataSource = ocrLanguages;
            ocrLanguagesCombobox.DisplayMember = "Display";
            ocrLanguagesCombobox.ValueMember = "Value";
            ocrLanguagesCombobox.SelectedValueChanged += OcrLanguagesCombobox_SelectedValueChanged;
            ocrLanguagesCombobox.SelectedValue = "";
        }

        private void OcrLanguagesCombobox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ocrLanguagesCombobox.SelectedValue is string s && s is "" || ocrLanguagesCombobox.SelectedValue == null)
                return; // Do not take empty values

            FilingDetailSetting.OCRLanguage = (OCRLanguage)ocrLanguagesCombobox.SelectedValue;
        }

        private void CheckBoxSign_CheckedChanged(object sender, EventArgs e)
        {
            // Signing counts as on only when a certificate exists. Ticked with an empty list gives
            // false, so the certificate controls stay disabled and NeedsSigning is false.
            bool isChecked = checkBoxSign.Checked && signingSettings.Count > 0;

            certificateLabel.Enabled = isChecked;
            certificateCombobox.Enabled = isChecked;

            FilingDetailSetting.NeedsSigning = isChecked;
        }

        private void CheckBoxFulltextOCR_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = checkBoxFulltextOCR.Checked;

            // The language controls follow the box, and the flag is recorded for the filing.
            ocrLabel.Enabled = isChecked;
            ocrLanguagesCombobox.Enabled = isChecked;

            FilingDetailSetting.NeedsOcr = isChecked;
        }

        private void CheckBoxTopDown_CheckedChanged(object sender, EventArgs e)
        {
            // The color and resolution controls follow the box. The threshold controls also need
            // bitonal color, so ChangeThresholdAppearance decides them.
            bool isChecked = checkBoxTopDown.Checked;
            topDownColorLabel.Enabled = isChecked;
            topDownColorModeComboBox.Enabled = isChecked;
            topDownResolutionComboBox.Enabled = isChecked;
            topDownResolutionLabel.Enabled = isChecked;
            ChangeThresholdAppearance();

            FilingDetailSetting.NeedsTopDown = isChecked;
        }

        private void ChangeThresholdAppearance()
        {
            // Enum Equals against the boxed selection gives false for null or any other format.
            // Example: with top-down ticked and Gray selected the threshold is disabled; switching
            // to Bitonal enables it.
            bool isEnabled = checkBoxTopDown.Checked && ColorFormat.Bitonal.Equals(topDownColorModeComboBox.SelectedValue);
            topDownThresholdLabel.Enabled = isEnabled;
            topDownThresholdBox.Enabled = isEnabled;
        }

        private void TopDownThresholdBox_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is cast to int, which truncates any fraction; for example 127.9 becomes
            // 127.
            FilingDetailSetting.TopDownSetting.Threshold = (int)topDownThresholdBox.Value;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // The designer sets CausesValidation to false on this button, so closing is not held
            // up by control validation.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open and DialogResult is not set.
            if (!ValidateEntries())
                return;

            // Only the name needs copying here, because the handlers already wrote the other
            // settings into the filing's objects.
            Filing.FilingName = filingNameTextbox.Text;

            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure. That failure is shown in an error
        /// box and the method returns false.
        /// </summary>
        private bool ValidateEntries()
        {
            if (string.IsNullOrWhiteSpace(filingNameTextbox.Text))
            {
                MessageBox.Show(
                    Resources.FILINGNAME_EMPTY,
                    Resources.MISSING_ENTRY,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // This box is read-only, so the user cannot fill it by typing.
            if (string.IsNullOrWhiteSpace(filingDestinationTextBox.Text))
            {
                MessageBox.Show(
                    Resources.FILING_DESTINATION_EMPTY,
                    Resources.MISSING_ENTRY,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // Both sides are lowercased, so the comparison ignores case. Example: renaming
            // "Invoices" to "Archive" fails when another filing is named "archive".
            string filingName = filingNameTextbox.Text.ToLower();

            // Keeping the filing's own name, or changing only its case, passes without a lookup,
            // so the filing is not flagged against itself; a new filing (null name) is checked too.
            if (Filing.FilingName?.ToLower() != filingName &&
                filings.Any(f => f.FilingName.ToLower() == filingName))
            {
                MessageBox.Show(
                    Resources.ERROR_FILING_EXISTS,
                    Resources.ERROR_FILING_EXISTS_CAPTION,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
    }
}
