/*
 * Builds a dialog that edits the OCR settings for one document reference area, chosen by its area
 * number from the given settings. The constructor takes or creates the area setting, fills the
 * lists behind the comboboxes from resources, the filings and the dictionary folder, and binds
 * them. It then restores the stored values into the controls. Each event handler writes its
 * control's value straight into the shared ocrSetting as the user edits. The caller reads
 * AreaOcrSetting after checking DialogResult, since edits are already applied whether the dialog
 * ends with OK or Cancel.
 */
using de.solleNix.paperCMD.Api.Usage;
using de.solleNix.paperCMD.Api.Usage.Setting;
using de.solleNix.paperCMD.Api.Usage.Validation;
using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.Setting;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI {
    public partial class FormDocumentReferenceValidationSetup : Form {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The same object as AreaOcrSetting.OcrSetting; every handler below writes into it, so it
        /// must be set before any handler can fire.
        /// </summary>
        private IOCRSetting ocrSetting;

        /// <summary>
        /// Each list below is bound to one combobox through its Display and Value members, and the
        /// handlers cast SelectedValue back to the list's value type.
        /// </summary>
        private List<ComboboxDisplayValueGeneric<OCRMode>> ocrModeTypes = new List<ComboboxDisplayValueGeneric<OCRMode>>();

        private List<ComboboxDisplayValueGeneric<float>> ocrOrientationDetectionAccuracies = new List<ComboboxDisplayValueGeneric<float>>();

        private List<OcrLanguageDisplayValue> ocrLanguages = new List<OcrLanguageDisplayValue>();

        private List<ComboboxDisplayValueGeneric<char>> pathReplacements = new List<ComboboxDisplayValueGeneric<char>>();

        private List<ComboboxDisplayValueGeneric<RecognitionValidationAction>> ocrValidationActionTypes = new List<ComboboxDisplayValueGeneric<RecognitionValidationAction>>();

        private List<ComboboxDisplayValueGeneric<RecognitionValidatorType>> ocrValidationTypes = new List<ComboboxDisplayValueGeneric<RecognitionValidatorType>>();

        /// <summary>
        /// Only filing names, with each name used as both display text and value; filled by
        /// FillFilingNames.
        /// </summary>
        private List<ComboboxDisplayValueGeneric<string>> filingNames = new List<ComboboxDisplayValueGeneric<string>>();

        private List<IFiling> filings;

        private AbstractSettings settings;

        /// <summary>
        /// Always a newly constructed object in the settings constructor, either built from the
        /// stored entry for the area or made fresh; the caller reads the result from here.
        /// </summary>
        public IDocumentReferenceAreaOCRSetting AreaOcrSetting { get; }

        public int Area { get; }

        /// <summary>
        /// Only builds the controls; fields such as ocrSetting stay null, so the handlers need the
        /// settings constructor to have run.
        /// </summary>
        public FormDocumentReferenceValidationSetup() {
            InitializeComponent();
        }

        public FormDocumentReferenceValidationSetup(AbstractSettings settings, int area, AssignedFor assignedFor = AssignedFor.Filing) : this() {
            filings = settings.Filings;
            Area = area;
            this.settings = settings;
            // The first stored entry whose Area matches is used; further entries with the same
            // area are ignored.
            IDocumentReferenceAreaOCRSetting foundAreaOCRSetting = settings.DocumentReferenceOcrSettings.FirstOrDefault(s => s.Area == area);
            if (foundAreaOCRSetting != null) AreaOcrSetting = new DocumentReferenceAreaOCRSetting(foundAreaOCRSetting);
            else
                AreaOcrSetting = new DocumentReferenceAreaOCRSetting() {
                    Area = area,
                    AssignedFor = assignedFor,
                    OcrSetting = new OCRSetting()
                };
            ocrSetting = AreaOcrSetting.OcrSetting;
            HelpProviderHG.HelpNamespace = settings.HelpFileFilename;
            // Both calls share one try, so if filling throws, for example when the Dictionaries
            // folder is missing, the error is only logged and no combobox gets bound.
            try {
                FillFormRelatedLists();
                AssignListsToComboboxes();
            } catch (Exception e) {
                logger.Error(e);
            }
            // Handlers are attached before the stored lists are restored, so restoring them also
            // writes back into ocrSetting; the order of the steps below keeps the stored text.
            ocrWhiteListSomeRadioButton.CheckedChanged += OcrWhiteListSomeRadioButton_CheckedChanged;
            ocrWhiteListAllRadioButton.CheckedChanged += OcrWhiteListAllRadioButton_CheckedChanged;
            ocrBlackListSomeRadioButton.CheckedChanged += OcrBlackListSomeRadioButton_CheckedChanged;
            ocrBlackListNoneRadioButton.CheckedChanged += OcrBlackListNoneRadioButton_CheckedChanged;
            ocrWhiteListTextbox.TextChanged += OcrWhiteListTextbox_TextChanged;
            ocrBlackListTextbox.TextChanged += OcrBlackListTextbox_TextChanged;
            string temp = ocrSetting.WhiteList;
            if (temp == null || temp.Length == 0) {
                ocrWhiteListAllRadioButton.Checked = true;
            } else {
                // Checking this first runs its handler while the textbox is still empty, which
                // sets WhiteList to empty; the next line's TextChanged writes the stored text
                // back.
                ocrWhiteListSomeRadioButton.Checked = true;
                ocrWhiteListTextbox.Text = temp;
            }
            temp = ocrSetting.BlackList;
            if (temp == null || temp.Length == 0) {
                ocrBlackListNoneRadioButton.Checked = true;
            } else {
                // Here the text goes in first, so when the radio button's handler then copies the
                // textbox, it copies the stored text.
                ocrBlackListTextbox.Text = temp;
                ocrBlackListSomeRadioButton.Checked = true;
            }
            // The designer already attached the CheckedChanged handlers, so a change here from the
            // unchecked default writes the same value back.
            ocrEnableDeskewCheckBox.Checked = ocrSetting.DeskewEnabled;
            ocrDespeckleCheckBox.Checked = ocrSetting.DespeckleEnabled;
            // When DetectOrientation is true, its handler reads the accuracy combobox, so the
            // stored accuracy is selected first (its handler is not yet attached).
            ocrOrientationDetectionAccuracyCombobox.SelectedValue = ocrSetting.OrientationDetectionAccuracy;
            ocrDetectOrientationCheckBox.Checked = ocrSetting.DetectOrientation;
            // If OcrTextReplacements holds a value none of the cases match, no radio button is
            // checked and the setting is left as it was.
            replaceNothingRadiobutton.CheckedChanged += ReplaceNothingRadiobutton_CheckedChanged;
            replaceAllSpacesRadiobutton.CheckedChanged += ReplaceAllSpacesRadiobutton_CheckedChanged;
            replaceDoubleSpacesBySingleRadiobutton.CheckedChanged += ReplaceDoubleSpacesBySingleRadiobutton_CheckedChanged;
            replaceAllSpacesBySingleRadiobutton.CheckedChanged += ReplaceAllSpacesBySingleRadiobutton_CheckedChanged;
            switch (ocrSetting.OcrTextReplacements) {
                case OCRTextReplacements.Nothing:
                    replaceNothingRadiobutton.Checked = true;
                    break;
                case OCRTextReplacements.AllSpaces:
                    replaceAllSpacesRadiobutton.Checked = true;
                    break;
                case OCRTextReplacements.DoubleSpacesBySingle:
                    replaceDoubleSpacesBySingleRadiobutton.Checked = true;
                    break;
                case OCRTextReplacements.AllSpacesBySingle:
                    replaceAllSpacesBySingleRadiobutton.Checked = true;
                    break;
            }
            // Combobox handlers are attached only after DataSource binding, because binding
            // selects the first item and would otherwise overwrite the stored value.
            ocrOrientationDetectionAccuracyCombobox.SelectedValueChanged += OcrOrientationDetectionAccuracyCombobox_SelectedValueChanged;
            // Its handler writes only while DetectOrientation is true, so with detection off the
            // stored accuracy is kept untouched.
            ocrOrientationDetectionAccuracyCombobox.SelectedValue = ocrSetting.OrientationDetectionAccuracy;
            ocrLanguagesCombobox.SelectedValueChanged += OcrLanguagesCombobox_SelectedValueChanged;
            ocrLanguagesCombobox.SelectedValue = ocrSetting.OcrLanguage;
            ocrModeCombobox.SelectedValueChanged += OcrModeCombobox_SelectedValueChanged;
            ocrModeCombobox.SelectedValue = ocrSetting.OcrMode;
            replacementCharsCombobox.SelectedValueChanged += ReplacementCharsCombobox_SelectedValueChanged;
            replacementCharsCombobox.SelectedValue = ocrSetting.IlligalPathCharsReplacement;
        }

        private void OcrValidationFailureFilingCombobox_SelectedValueChanged(object sender, EventArgs e) {         }

        private void ValidationFailureActionCombobox_SelectedValueChanged(object sender, EventArgs e) {         }

        private void ValidationTypeCombobox_SelectedValueChanged(object sender, EventArgs e) {         }

        /// <summary>
        /// Clears first so a repeated call does not add duplicates; the filing whose name equals
        /// the local cache filing setting is left out.
        /// </summary>
        private void FillFilingNames() {
            filingNames.Clear();
            string localCacheFilingName = settings.LocalCacheFilingSetting;
            foreach (IFiling filing in filings.Where(f => f.FilingName != localCacheFilingName)) {
                filingNames.Add(new ComboboxDisplayValueGeneric<string>(filing.FilingName, filing.FilingName));
            }
        }

        private void FillFormRelatedLists() {
            ocrValidationActionTypes.Add(new ComboboxDisplayValueGeneric<RecognitionValidationAction>(Properties.Resources.OCR_VALIDATION_ACTION_TYPE_NONE, RecognitionValidationAction.NONE));
            ocrValidationActionTypes.Add(new ComboboxDisplayValueGeneric<RecognitionValidationAction>(Properties.Resources.OCR_VALIDATION_ACTION_TYPE_FILING, RecognitionValidationAction.RedirectToFiling));
            ocrValidationTypes.Add(new ComboboxDisplayValueGeneric<RecognitionValidatorType>(Properties.Resources.OCR_VALIDATION_TYPE_NONE, RecognitionValidatorType.NONE));
            ocrValidationTypes.Add(new ComboboxDisplayValueGeneric<RecognitionValidatorType>(Properties.Resources.OCR_VALIDATION_TYPE_REGEX, RecognitionValidatorType.OCR_REGEX));
            FillFilingNames();
            ocrModeTypes.Add(new ComboboxDisplayValueGeneric<OCRMode>(Properties.Resources.OCR_MODE_TYPE_SLOW, OCRMode.Slow));
            ocrModeTypes.Add(new ComboboxDisplayValueGeneric<OCRMode>(Properties.Resources.OCR_MODE_TYPE_FAST, OCRMode.Fast));
            ocrModeTypes.Add(new ComboboxDisplayValueGeneric<OCRMode>(Properties.Resources.OCR_MODE_TYPE_FASTEST, OCRMode.Fastest));
            pathReplacements.Add(new ComboboxDisplayValueGeneric<char>("-", '-'));
            pathReplacements.Add(new ComboboxDisplayValueGeneric<char>("_", '_'));
            pathReplacements.Add(new ComboboxDisplayValueGeneric<char>("SPACE", ' '));
            // Values are stored as float, so the (float) unboxing of SelectedValue in the handlers
            // matches; the int literals here convert to float.
            ocrOrientationDetectionAccuracies.Add(new ComboboxDisplayValueGeneric<float>(string.Format("1 - {0}", Properties.Resources.OCR_ORIENTATION_DETECTION_ACCURACY_SPEED), 1));
            // Adds plain labels for 2 through 9, giving ten entries from 1 to 10 with text only on
            // the two ends.
            for (int i = 2; i < 10; i++) {
                ocrOrientationDetectionAccuracies.Add(new ComboboxDisplayValueGeneric<float>(i.ToString(), i));
            }
            ocrOrientationDetectionAccuracies.Add(new ComboboxDisplayValueGeneric<float>(string.Format("10 - {0}", Properties.Resources.OCR_ORIENTATION_DETECTION_ACCURACY_BEST), 10));
            // Lists files in a Dictionaries folder beside the executing assembly whose extension
            // is exactly ".traineddata" and keeps the bare name, so "xyz.traineddata" becomes
            // "xyz".
            foreach (string ocrLanguage in Directory.EnumerateFiles(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Dictionaries")).Where(f => Path.GetExtension(f) == ".traineddata").Select(f => Path.GetFileNameWithoutExtension(f))) {
                ocrLanguages.Add(new OcrLanguageDisplayValue(ocrLanguage));
            }
        }

        /// <summary>
        /// Must run after FillFormRelatedLists, since each combobox takes its list as it stands;
        /// setting DataSource before DisplayMember and ValueMember is what the handlers' casts rely
        /// on for values.
        /// </summary>
        private void AssignListsToComboboxes() {
            validationFailureActionCombobox.DataSource = ocrValidationActionTypes;
            validationFailureActionCombobox.DisplayMember = "Display";
            validationFailureActionCombobox.ValueMember = "Value";
            validationTypeCombobox.DataSource = ocrValidationTypes;
            validationTypeCombobox.DisplayMember = "Display";
            validationTypeCombobox.ValueMember = "Value";
            ocrValidationFailureFilingCombobox.DataSource = filingNames;
            ocrValidationFailureFilingCombobox.DisplayMember = "Display";
            ocrValidationFailureFilingCombobox.ValueMember = "Value";
            ocrModeCombobox.DataSource = ocrModeTypes;
            ocrModeCombobox.DisplayMember = "Display";
            ocrModeCombobox.ValueMember = "Value";
            ocrOrientationDetectionAccuracyCombobox.DataSource = ocrOrientationDetectionAccuracies;
            ocrOrientationDetectionAccuracyCombobox.DisplayMember = "Display";
            ocrOrientationDetectionAccuracyCombobox.ValueMember = "Value";
            ocrLanguagesCombobox.DataSource = ocrLanguages;
            ocrLanguagesCombobox.DisplayMember = "Display";
            ocrLanguagesCombobox.ValueMember = "Value";
            replacementCharsCombobox.DataSource = pathReplacements;
            replacementCharsCombobox.DisplayMember = "Display";
            replacementCharsCombobox.ValueMember = "Value";
        }

        /// <summary>
        /// Edits made while the dialog was open are already in ocrSetting, so cancelling depends on
        /// the caller ignoring AreaOcrSetting for this result.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Setting DialogResult before Close lets the caller tell OK apart from Cancel.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e) {
            ocrSetting.WhiteList = ocrWhiteListTextbox.Text;
            ocrSetting.BlackList = ocrBlackListTextbox.Text;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void OcrEnableDeskewCheckBox_CheckedChanged(object sender, EventArgs e) {
            ocrSetting.DeskewEnabled = ocrEnableDeskewCheckBox.Checked;
        }

        private void OcrDespeckleCheckBox_CheckedChanged(object sender, EventArgs e) {
            ocrSetting.DespeckleEnabled = ocrDespeckleCheckBox.Checked;
        }

        /// <summary>
        /// The accuracy combobox is enabled only while detection is on; turning detection on also
        /// takes the current selection, for example 10.0 when the last entry is selected.
        /// </summary>
        private void OcrDetectOrientationCheckBox_CheckedChanged(object sender, EventArgs e) {
            ocrSetting.DetectOrientation = ocrDetectOrientationCheckBox.Checked;
            ocrOrientationDetectionAccuracyCombobox.Enabled = ocrSetting.DetectOrientation;
            if (ocrSetting.DetectOrientation) {
                ocrSetting.OrientationDetectionAccuracy = (float)ocrOrientationDetectionAccuracyCombobox.SelectedValue;
            }
        }

        /// <summary>
        /// SelectedValue is a boxed char from pathReplacements, where the "SPACE" entry stands for
        /// a single space.
        /// </summary>
        private void ReplacementCharsCombobox_SelectedValueChanged(object sender, EventArgs e) {
            ocrSetting.IlligalPathCharsReplacement = (char)replacementCharsCombobox.SelectedValue;
        }

        private void OcrModeCombobox_SelectedValueChanged(object sender, EventArgs e) {
            ocrSetting.OcrMode = (OCRMode)ocrModeCombobox.SelectedValue;
        }

        /// <summary>
        /// The bound values come from OcrLanguageDisplayValue's Value member and are cast here to
        /// OCRLanguage.
        /// </summary>
        private void OcrLanguagesCombobox_SelectedValueChanged(object sender, EventArgs e) {
            ocrSetting.OcrLanguage = (OCRLanguage)ocrLanguagesCombobox.SelectedValue;
        }

        private void OcrOrientationDetectionAccuracyCombobox_SelectedValueChanged(object sender, EventArgs e) {
            if (ocrSetting.DetectOrientation) {
                ocrSetting.OrientationDetectionAccuracy = (float)ocrOrientationDetectionAccuracyCombobox.SelectedValue;
            }
        }

        /// <summary>
        /// Writes only on the checked transition; the event also fires when the button becomes
        /// unchecked, which is ignored.
        /// </summary>
        private void OcrWhiteListAllRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (ocrWhiteListAllRadioButton.Checked) {
                ocrSetting.WhiteList = string.Empty;
            }
        }

        /// <summary>
        /// Picking this copies the current textbox text and enables the textbox; unchecking it
        /// disables the textbox.
        /// </summary>
        private void OcrWhiteListSomeRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (ocrWhiteListSomeRadioButton.Checked) {
                ocrSetting.WhiteList = ocrWhiteListTextbox.Text;
            }
            ocrWhiteListTextbox.Enabled = ocrWhiteListSomeRadioButton.Checked;
        }

        private void OcrBlackListNoneRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (ocrBlackListNoneRadioButton.Checked) {
                ocrSetting.BlackList = string.Empty;
            }
        }

        /// <summary>
        /// Same pattern as the white list: takes the current text when checked and ties the
        /// textbox's Enabled state to this button.
        /// </summary>
        private void OcrBlackListSomeRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (ocrBlackListSomeRadioButton.Checked) {
                ocrSetting.BlackList = ocrBlackListTextbox.Text;
            }
            ocrBlackListTextbox.Enabled = ocrBlackListSomeRadioButton.Checked;
        }

        /// <summary>
        /// Keeps WhiteList in step with every keystroke, whatever radio button is checked.
        /// </summary>
        private void OcrWhiteListTextbox_TextChanged(object sender, EventArgs e) {
            ocrSetting.WhiteList = ocrWhiteListTextbox.Text;
        }

        private void OcrBlackListTextbox_TextChanged(object sender, EventArgs e) {
            ocrSetting.BlackList = ocrBlackListTextbox.Text;
        }

        /// <summary>
        /// The four replacement handlers each write only when their own button becomes checked, so
        /// one choice changes the setting exactly once.
        /// </summary>
        private void ReplaceNothingRadiobutton_CheckedChanged(object sender, EventArgs e) {
            if (replaceNothingRadiobutton.Checked) {
                ocrSetting.OcrTextReplacements = OCRTextReplacements.Nothing;
            }
        }

        private void ReplaceAllSpacesRadiobutton_CheckedChanged(object sender, EventArgs e) {
            if (replaceAllSpacesRadiobutton.Checked) {
                ocrSetting.OcrTextReplacements = OCRTextReplacements.AllSpaces;
            }
        }

        private void ReplaceDoubleSpacesBySingleRadiobutton_CheckedChanged(object sender, EventArgs e) {
            if (replaceDoubleSpacesBySingleRadiobutton.Checked) {
                ocrSetting.OcrTextReplacements = OCRTextReplacements.DoubleSpacesBySingle;
            }
        }

        private void ReplaceAllSpacesBySingleRadiobutton_CheckedChanged(object sender, EventArgs e) {
            if (replaceAllSpacesBySingleRadiobutton.Checked) {
                ocrSetting.OcrTextReplacements = OCRTextReplacements.AllSpacesBySingle;
            }
        }
    }
}
