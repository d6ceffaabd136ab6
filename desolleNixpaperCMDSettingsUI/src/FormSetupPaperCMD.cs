using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.Setting;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    /// <summary>
    /// Edits the settings object it is given in place; the caller saves it on OK and reloads it on
    /// Abbrechen.
    /// </summary>
    public partial class FormSetupPaperCMD : Form
    {
        #region Variablen

        private static Logger logger = LogManager.GetCurrentClassLogger();

        private readonly AbstractSettings settings;

        private readonly ZoneChanger zoneChanger;

        #endregion

        #region Konstruktoren

        public FormSetupPaperCMD()
        {
            InitializeComponent();
        }

        public FormSetupPaperCMD(AbstractSettings settings, string caption, bool showActiveFormControl) : this()
        {
            this.settings = settings;
            Text = caption;
            // ZoneChanger draws in fixed pixels, so the panel keeps 120x200 when the form scales
            // to its font.
            zonesPanel.Size = new Size(120, 200);
            zoneChanger = new ZoneChanger(settings.SeparationTemplateSetting, zonesPanel, ZoneButton_Click);
            zoneChanger.ApplyTemplateSetting();
            // The boxes are set before their handler is attached: each change stores all four
            // boxes, so a box not yet set would overwrite the stored count.
            regionsTopNumericUpDown.Value = settings.SeparationTemplateSetting.NumberOfRegionsTop;
            regionsRightNumericUpDown.Value = settings.SeparationTemplateSetting.NumberOfRegionsRight;
            regionsBottomNumericUpDown.Value = settings.SeparationTemplateSetting.NumberOfRegionsBottom;
            regionsLeftNumericUpDown.Value = settings.SeparationTemplateSetting.NumberOfRegionsLeft;
            foreach (NumericUpDown box in new[] { regionsTopNumericUpDown, regionsRightNumericUpDown, regionsBottomNumericUpDown, regionsLeftNumericUpDown })
            {
                box.ValueChanged += Regions_ValueChanged;
            }
            automaticProcessingGroupBox.Visible = showActiveFormControl;
            automaticProcessingFolderTextBox.Text = settings.AutomaticProcessingFolder;
            // The entries follow SearchOption: 0 TopDirectoryOnly, 1 AllDirectories.
            searchOptionComboBox.Items.AddRange(new object[] { Properties.Resources.AUTOMATIC_PROCESS_TOP_DIRECTORY, Properties.Resources.AUTOMATIC_PROCESS_RECURSIVE_DIRECTORY });
            searchOptionComboBox.SelectedIndex = (int)settings.SearchOptions;
        }

        #endregion

        #region Eventhandling

        private void OkButton_Click(object sender, EventArgs e)
        {
            settings.AutomaticProcessingFolder = automaticProcessingFolderTextBox.Text;
            settings.SearchOptions = (SearchOption)searchOptionComboBox.SelectedIndex;
        }

        private void BrowseFolderButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = automaticProcessingFolderTextBox.Text };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                automaticProcessingFolderTextBox.Text = dialog.SelectedPath;
            }
        }

        private void FilingsButton_Click(object sender, EventArgs e)
        {
            // One language per dictionary file beside the exe, as FormDocumentReferenceValidationSetup lists them.
            List<OcrLanguageDisplayValue> ocrLanguages = Directory.EnumerateFiles(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Dictionaries"), "*.traineddata")
                .Select(f => new OcrLanguageDisplayValue(Path.GetFileNameWithoutExtension(f))).ToList();
            List<IExternalSystem> externalSystems = settings.SmtpServerSettings.Concat<IExternalSystem>(settings.ProfileServerSettings).ToList();
            FormSetupFilings form = new FormSetupFilings(settings.Filings, ocrLanguages, externalSystems, settings.CertificateSettings);
            if (form.ShowDialog() == DialogResult.OK)
            {
                settings.Filings.AddRange(form.AddedFilings);
                settings.Filings.RemoveAll(form.DeletedFilings.Contains);
                // A deleted filing leaves its zones too: the settings would not load again while a
                // zone names a filing that is gone.
                foreach (AreaToSplitterIndexToFilings areaFiling in settings.AreaFilings.ToList())
                {
                    foreach (IFiling filing in form.DeletedFilings.Where(areaFiling.ColorToFilings.Filings.Contains).ToList())
                    {
                        ToggleAreaFiling(areaFiling.Area, filing);
                    }
                }
            }
        }

        private void AdvancedSettingsButton_Click(object sender, EventArgs e)
        {
            new FormAdvancedSettings(settings).ShowDialog();
        }

        private void DateFormatButton_Click(object sender, EventArgs e)
        {
            EditFormats(settings.DateFormats);
        }

        private void TimeFormatButton_Click(object sender, EventArgs e)
        {
            EditFormats(settings.TimeFormats);
        }

        private void Regions_ValueChanged(object sender, EventArgs e)
        {
            zoneChanger.ShowZoneButtons((int)regionsTopNumericUpDown.Value, (int)regionsRightNumericUpDown.Value, (int)regionsBottomNumericUpDown.Value, (int)regionsLeftNumericUpDown.Value);
        }

        /// <summary>
        /// The zone number is the button text. The menu lists every filing, checked when it
        /// belongs to the zone, and then the OCR setup of the zone.
        /// </summary>
        private void ZoneButton_Click(object sender, EventArgs e)
        {
            Control button = (Control)sender;
            int area = int.Parse(button.Text);
            AreaToSplitterIndexToFilings areaFiling = FindAreaFiling(area);
            zoneContextMenuStrip.Items.Clear();
            foreach (IFiling filing in settings.Filings)
            {
                FilingView view = FilingView.Create(filing, (s, ev) => ToggleAreaFiling(area, filing));
                zoneContextMenuStrip.Items.Add(new ToolStripMenuItem(view.Name, view.FilingImage, new EventHandler(view.ClickHandler))
                {
                    Checked = areaFiling != null && areaFiling.ColorToFilings.Filings.Contains(filing)
                });
            }
            zoneContextMenuStrip.Items.Add(new ToolStripSeparator());
            zoneContextMenuStrip.Items.Add("Aktenzeichen-Erkennung…", null, (s, ev) => SetupAreaOcr(area));
            zoneContextMenuStrip.Show(button, new Point(0, button.Height));
        }

        #endregion

        #region Methoden

        private AreaToSplitterIndexToFilings FindAreaFiling(int area)
        {
            return settings.AreaFilings.FirstOrDefault(a => a.Area == area && a.ColorToFilings.SplitterIndex == AssignedFor.Filing);
        }

        /// <summary>
        /// An entry left without filings is removed, since its FilingNames would fall back to the
        /// names last loaded.
        /// </summary>
        private void ToggleAreaFiling(int area, IFiling filing)
        {
            AreaToSplitterIndexToFilings areaFiling = FindAreaFiling(area);
            if (areaFiling == null)
            {
                areaFiling = new AreaToSplitterIndexToFilings { Area = area, ColorToFilings = new SplitterIndexToFilings { SplitterIndex = AssignedFor.Filing } };
                settings.AreaFilings.Add(areaFiling);
            }
            if (!areaFiling.ColorToFilings.Filings.Remove(filing))
            {
                areaFiling.ColorToFilings.Filings.Add(filing);
            }
            if (areaFiling.ColorToFilings.Filings.Count == 0)
            {
                settings.AreaFilings.Remove(areaFiling);
            }
        }

        private void SetupAreaOcr(int area)
        {
            FormDocumentReferenceValidationSetup form = new FormDocumentReferenceValidationSetup(settings, area);
            if (form.ShowDialog() == DialogResult.OK)
            {
                settings.DocumentReferenceOcrSettings.RemoveAll(s => s.Area == area);
                settings.DocumentReferenceOcrSettings.Add(form.AreaOcrSetting);
            }
        }

        /// <summary>
        /// The first format of the list is the selected one; on OK the list is written back in
        /// place with the chosen format first.
        /// </summary>
        private void EditFormats(List<string> formats)
        {
            FormSetupOutputFormat form = new FormSetupOutputFormat(formats.Select(f => new DateTimeFormat(f)).ToList(), formats.FirstOrDefault(), settings.HelpFileFilename);
            if (form.ShowDialog() != DialogResult.OK) return;
            List<string> result = form.DateTimeFormats.Select(f => f.Format).ToList();
            if (result.Remove(form.SelectedDateTimeFormat.Format))
            {
                result.Insert(0, form.SelectedDateTimeFormat.Format);
            }
            formats.Clear();
            formats.AddRange(result);
        }

        #endregion
    }
}
