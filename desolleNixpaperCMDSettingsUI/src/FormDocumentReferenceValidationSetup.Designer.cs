namespace de.solleNix.paperCMD.Settings.UI {
    partial class FormDocumentReferenceValidationSetup {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden. 
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocumentReferenceValidationSetup));
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.saveToFilingPanel = new System.Windows.Forms.Panel();
            this.ocrValidationFailureFilingCombobox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.regexPatternPanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.validationRegexPatternTextbox = new System.Windows.Forms.TextBox();
            this.validationFailureActionCombobox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.validationTypeCombobox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.HelpProviderHG = new System.Windows.Forms.HelpProvider();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.replacementCharsCombobox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.replaceAllSpacesRadiobutton = new System.Windows.Forms.RadioButton();
            this.replaceAllSpacesBySingleRadiobutton = new System.Windows.Forms.RadioButton();
            this.replaceDoubleSpacesBySingleRadiobutton = new System.Windows.Forms.RadioButton();
            this.replaceNothingRadiobutton = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ocrOrientationDetectionAccuracyCombobox = new System.Windows.Forms.ComboBox();
            this.ocrDetectOrientationCheckBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ocrDespeckleCheckBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ocrEnableDeskewCheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ocrBlackListTextbox = new System.Windows.Forms.TextBox();
            this.ocrBlackListSomeRadioButton = new System.Windows.Forms.RadioButton();
            this.ocrBlackListNoneRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ocrWhiteListTextbox = new System.Windows.Forms.TextBox();
            this.ocrWhiteListSomeRadioButton = new System.Windows.Forms.RadioButton();
            this.ocrWhiteListAllRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ocrModeCombobox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ocrLanguagesCombobox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            this.saveToFilingPanel.SuspendLayout();
            this.regexPatternPanel.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.saveToFilingPanel);
            this.groupBox5.Controls.Add(this.regexPatternPanel);
            this.groupBox5.Controls.Add(this.validationFailureActionCombobox);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.validationTypeCombobox);
            this.groupBox5.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.HelpProviderHG.SetShowHelp(this.groupBox5, ((bool)(resources.GetObject("groupBox5.ShowHelp"))));
            this.groupBox5.TabStop = false;
            // 
            // saveToFilingPanel
            // 
            resources.ApplyResources(this.saveToFilingPanel, "saveToFilingPanel");
            this.saveToFilingPanel.Controls.Add(this.ocrValidationFailureFilingCombobox);
            this.saveToFilingPanel.Controls.Add(this.label10);
            this.saveToFilingPanel.Name = "saveToFilingPanel";
            this.HelpProviderHG.SetShowHelp(this.saveToFilingPanel, ((bool)(resources.GetObject("saveToFilingPanel.ShowHelp"))));
            // 
            // ocrValidationFailureFilingCombobox
            // 
            this.ocrValidationFailureFilingCombobox.FormattingEnabled = true;
            this.HelpProviderHG.SetHelpKeyword(this.ocrValidationFailureFilingCombobox, resources.GetString("ocrValidationFailureFilingCombobox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrValidationFailureFilingCombobox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrValidationFailureFilingCombobox.HelpNavigator"))));
            resources.ApplyResources(this.ocrValidationFailureFilingCombobox, "ocrValidationFailureFilingCombobox");
            this.ocrValidationFailureFilingCombobox.Name = "ocrValidationFailureFilingCombobox";
            this.HelpProviderHG.SetShowHelp(this.ocrValidationFailureFilingCombobox, ((bool)(resources.GetObject("ocrValidationFailureFilingCombobox.ShowHelp"))));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.HelpProviderHG.SetHelpKeyword(this.label10, resources.GetString("label10.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label10.HelpNavigator"))));
            this.label10.Name = "label10";
            this.HelpProviderHG.SetShowHelp(this.label10, ((bool)(resources.GetObject("label10.ShowHelp"))));
            // 
            // regexPatternPanel
            // 
            resources.ApplyResources(this.regexPatternPanel, "regexPatternPanel");
            this.regexPatternPanel.Controls.Add(this.label3);
            this.regexPatternPanel.Controls.Add(this.validationRegexPatternTextbox);
            this.regexPatternPanel.Name = "regexPatternPanel";
            this.HelpProviderHG.SetShowHelp(this.regexPatternPanel, ((bool)(resources.GetObject("regexPatternPanel.ShowHelp"))));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.HelpProviderHG.SetHelpKeyword(this.label3, resources.GetString("label3.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label3.HelpNavigator"))));
            this.label3.Name = "label3";
            this.HelpProviderHG.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // validationRegexPatternTextbox
            // 
            this.HelpProviderHG.SetHelpKeyword(this.validationRegexPatternTextbox, resources.GetString("validationRegexPatternTextbox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.validationRegexPatternTextbox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("validationRegexPatternTextbox.HelpNavigator"))));
            resources.ApplyResources(this.validationRegexPatternTextbox, "validationRegexPatternTextbox");
            this.validationRegexPatternTextbox.Name = "validationRegexPatternTextbox";
            this.HelpProviderHG.SetShowHelp(this.validationRegexPatternTextbox, ((bool)(resources.GetObject("validationRegexPatternTextbox.ShowHelp"))));
            // 
            // validationFailureActionCombobox
            // 
            this.validationFailureActionCombobox.FormattingEnabled = true;
            this.HelpProviderHG.SetHelpKeyword(this.validationFailureActionCombobox, resources.GetString("validationFailureActionCombobox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.validationFailureActionCombobox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("validationFailureActionCombobox.HelpNavigator"))));
            resources.ApplyResources(this.validationFailureActionCombobox, "validationFailureActionCombobox");
            this.validationFailureActionCombobox.Name = "validationFailureActionCombobox";
            this.HelpProviderHG.SetShowHelp(this.validationFailureActionCombobox, ((bool)(resources.GetObject("validationFailureActionCombobox.ShowHelp"))));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.HelpProviderHG.SetHelpKeyword(this.label9, resources.GetString("label9.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label9.HelpNavigator"))));
            this.label9.Name = "label9";
            this.HelpProviderHG.SetShowHelp(this.label9, ((bool)(resources.GetObject("label9.ShowHelp"))));
            // 
            // validationTypeCombobox
            // 
            this.validationTypeCombobox.FormattingEnabled = true;
            this.HelpProviderHG.SetHelpKeyword(this.validationTypeCombobox, resources.GetString("validationTypeCombobox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.validationTypeCombobox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("validationTypeCombobox.HelpNavigator"))));
            resources.ApplyResources(this.validationTypeCombobox, "validationTypeCombobox");
            this.validationTypeCombobox.Name = "validationTypeCombobox";
            this.HelpProviderHG.SetShowHelp(this.validationTypeCombobox, ((bool)(resources.GetObject("validationTypeCombobox.ShowHelp"))));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.HelpProviderHG.SetHelpKeyword(this.label2, resources.GetString("label2.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label2.HelpNavigator"))));
            this.label2.Name = "label2";
            this.HelpProviderHG.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.HelpProviderHG.SetShowHelp(this.cancelButton, ((bool)(resources.GetObject("cancelButton.ShowHelp"))));
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.HelpProviderHG.SetShowHelp(this.okButton, ((bool)(resources.GetObject("okButton.ShowHelp"))));
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // HelpProviderHG
            // 
            resources.ApplyResources(this.HelpProviderHG, "HelpProviderHG");
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.replacementCharsCombobox);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.replaceAllSpacesRadiobutton);
            this.groupBox6.Controls.Add(this.replaceAllSpacesBySingleRadiobutton);
            this.groupBox6.Controls.Add(this.replaceDoubleSpacesBySingleRadiobutton);
            this.groupBox6.Controls.Add(this.replaceNothingRadiobutton);
            this.HelpProviderHG.SetHelpKeyword(this.groupBox6, resources.GetString("groupBox6.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.groupBox6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox6.HelpNavigator"))));
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.HelpProviderHG.SetShowHelp(this.groupBox6, ((bool)(resources.GetObject("groupBox6.ShowHelp"))));
            this.groupBox6.TabStop = false;
            // 
            // replacementCharsCombobox
            // 
            this.replacementCharsCombobox.FormattingEnabled = true;
            this.HelpProviderHG.SetHelpKeyword(this.replacementCharsCombobox, resources.GetString("replacementCharsCombobox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.replacementCharsCombobox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("replacementCharsCombobox.HelpNavigator"))));
            resources.ApplyResources(this.replacementCharsCombobox, "replacementCharsCombobox");
            this.replacementCharsCombobox.Name = "replacementCharsCombobox";
            this.HelpProviderHG.SetShowHelp(this.replacementCharsCombobox, ((bool)(resources.GetObject("replacementCharsCombobox.ShowHelp"))));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.HelpProviderHG.SetHelpKeyword(this.label11, resources.GetString("label11.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label11, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label11.HelpNavigator"))));
            this.label11.Name = "label11";
            this.HelpProviderHG.SetShowHelp(this.label11, ((bool)(resources.GetObject("label11.ShowHelp"))));
            // 
            // replaceAllSpacesRadiobutton
            // 
            resources.ApplyResources(this.replaceAllSpacesRadiobutton, "replaceAllSpacesRadiobutton");
            this.HelpProviderHG.SetHelpKeyword(this.replaceAllSpacesRadiobutton, resources.GetString("replaceAllSpacesRadiobutton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.replaceAllSpacesRadiobutton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("replaceAllSpacesRadiobutton.HelpNavigator"))));
            this.replaceAllSpacesRadiobutton.Name = "replaceAllSpacesRadiobutton";
            this.HelpProviderHG.SetShowHelp(this.replaceAllSpacesRadiobutton, ((bool)(resources.GetObject("replaceAllSpacesRadiobutton.ShowHelp"))));
            this.replaceAllSpacesRadiobutton.TabStop = true;
            this.replaceAllSpacesRadiobutton.UseVisualStyleBackColor = true;
            // 
            // replaceAllSpacesBySingleRadiobutton
            // 
            resources.ApplyResources(this.replaceAllSpacesBySingleRadiobutton, "replaceAllSpacesBySingleRadiobutton");
            this.HelpProviderHG.SetHelpKeyword(this.replaceAllSpacesBySingleRadiobutton, resources.GetString("replaceAllSpacesBySingleRadiobutton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.replaceAllSpacesBySingleRadiobutton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("replaceAllSpacesBySingleRadiobutton.HelpNavigator"))));
            this.replaceAllSpacesBySingleRadiobutton.Name = "replaceAllSpacesBySingleRadiobutton";
            this.HelpProviderHG.SetShowHelp(this.replaceAllSpacesBySingleRadiobutton, ((bool)(resources.GetObject("replaceAllSpacesBySingleRadiobutton.ShowHelp"))));
            this.replaceAllSpacesBySingleRadiobutton.TabStop = true;
            this.replaceAllSpacesBySingleRadiobutton.UseVisualStyleBackColor = true;
            // 
            // replaceDoubleSpacesBySingleRadiobutton
            // 
            resources.ApplyResources(this.replaceDoubleSpacesBySingleRadiobutton, "replaceDoubleSpacesBySingleRadiobutton");
            this.HelpProviderHG.SetHelpKeyword(this.replaceDoubleSpacesBySingleRadiobutton, resources.GetString("replaceDoubleSpacesBySingleRadiobutton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.replaceDoubleSpacesBySingleRadiobutton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("replaceDoubleSpacesBySingleRadiobutton.HelpNavigator"))));
            this.replaceDoubleSpacesBySingleRadiobutton.Name = "replaceDoubleSpacesBySingleRadiobutton";
            this.HelpProviderHG.SetShowHelp(this.replaceDoubleSpacesBySingleRadiobutton, ((bool)(resources.GetObject("replaceDoubleSpacesBySingleRadiobutton.ShowHelp"))));
            this.replaceDoubleSpacesBySingleRadiobutton.TabStop = true;
            this.replaceDoubleSpacesBySingleRadiobutton.UseVisualStyleBackColor = true;
            // 
            // replaceNothingRadiobutton
            // 
            resources.ApplyResources(this.replaceNothingRadiobutton, "replaceNothingRadiobutton");
            this.HelpProviderHG.SetHelpKeyword(this.replaceNothingRadiobutton, resources.GetString("replaceNothingRadiobutton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.replaceNothingRadiobutton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("replaceNothingRadiobutton.HelpNavigator"))));
            this.replaceNothingRadiobutton.Name = "replaceNothingRadiobutton";
            this.HelpProviderHG.SetShowHelp(this.replaceNothingRadiobutton, ((bool)(resources.GetObject("replaceNothingRadiobutton.ShowHelp"))));
            this.replaceNothingRadiobutton.TabStop = true;
            this.replaceNothingRadiobutton.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ocrOrientationDetectionAccuracyCombobox);
            this.groupBox4.Controls.Add(this.ocrDetectOrientationCheckBox);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.ocrDespeckleCheckBox);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.ocrEnableDeskewCheckBox);
            this.groupBox4.Controls.Add(this.label4);
            this.HelpProviderHG.SetHelpKeyword(this.groupBox4, resources.GetString("groupBox4.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.groupBox4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox4.HelpNavigator"))));
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.HelpProviderHG.SetShowHelp(this.groupBox4, ((bool)(resources.GetObject("groupBox4.ShowHelp"))));
            this.groupBox4.TabStop = false;
            // 
            // ocrOrientationDetectionAccuracyCombobox
            // 
            resources.ApplyResources(this.ocrOrientationDetectionAccuracyCombobox, "ocrOrientationDetectionAccuracyCombobox");
            this.ocrOrientationDetectionAccuracyCombobox.FormattingEnabled = true;
            this.HelpProviderHG.SetHelpKeyword(this.ocrOrientationDetectionAccuracyCombobox, resources.GetString("ocrOrientationDetectionAccuracyCombobox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrOrientationDetectionAccuracyCombobox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrOrientationDetectionAccuracyCombobox.HelpNavigator"))));
            this.ocrOrientationDetectionAccuracyCombobox.Name = "ocrOrientationDetectionAccuracyCombobox";
            this.HelpProviderHG.SetShowHelp(this.ocrOrientationDetectionAccuracyCombobox, ((bool)(resources.GetObject("ocrOrientationDetectionAccuracyCombobox.ShowHelp"))));
            // 
            // ocrDetectOrientationCheckBox
            // 
            resources.ApplyResources(this.ocrDetectOrientationCheckBox, "ocrDetectOrientationCheckBox");
            this.HelpProviderHG.SetHelpKeyword(this.ocrDetectOrientationCheckBox, resources.GetString("ocrDetectOrientationCheckBox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrDetectOrientationCheckBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrDetectOrientationCheckBox.HelpNavigator"))));
            this.ocrDetectOrientationCheckBox.Name = "ocrDetectOrientationCheckBox";
            this.HelpProviderHG.SetShowHelp(this.ocrDetectOrientationCheckBox, ((bool)(resources.GetObject("ocrDetectOrientationCheckBox.ShowHelp"))));
            this.ocrDetectOrientationCheckBox.UseVisualStyleBackColor = true;
            this.ocrDetectOrientationCheckBox.CheckedChanged += new System.EventHandler(this.OcrDetectOrientationCheckBox_CheckedChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.HelpProviderHG.SetHelpKeyword(this.label7, resources.GetString("label7.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label7.HelpNavigator"))));
            this.label7.Name = "label7";
            this.HelpProviderHG.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.HelpProviderHG.SetHelpKeyword(this.label5, resources.GetString("label5.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label5.HelpNavigator"))));
            this.label5.Name = "label5";
            this.HelpProviderHG.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // ocrDespeckleCheckBox
            // 
            resources.ApplyResources(this.ocrDespeckleCheckBox, "ocrDespeckleCheckBox");
            this.HelpProviderHG.SetHelpKeyword(this.ocrDespeckleCheckBox, resources.GetString("ocrDespeckleCheckBox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrDespeckleCheckBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrDespeckleCheckBox.HelpNavigator"))));
            this.ocrDespeckleCheckBox.Name = "ocrDespeckleCheckBox";
            this.HelpProviderHG.SetShowHelp(this.ocrDespeckleCheckBox, ((bool)(resources.GetObject("ocrDespeckleCheckBox.ShowHelp"))));
            this.ocrDespeckleCheckBox.UseVisualStyleBackColor = true;
            this.ocrDespeckleCheckBox.CheckedChanged += new System.EventHandler(this.OcrDespeckleCheckBox_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.HelpProviderHG.SetHelpKeyword(this.label6, resources.GetString("label6.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label6.HelpNavigator"))));
            this.label6.Name = "label6";
            this.HelpProviderHG.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // ocrEnableDeskewCheckBox
            // 
            resources.ApplyResources(this.ocrEnableDeskewCheckBox, "ocrEnableDeskewCheckBox");
            this.HelpProviderHG.SetHelpKeyword(this.ocrEnableDeskewCheckBox, resources.GetString("ocrEnableDeskewCheckBox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrEnableDeskewCheckBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrEnableDeskewCheckBox.HelpNavigator"))));
            this.ocrEnableDeskewCheckBox.Name = "ocrEnableDeskewCheckBox";
            this.HelpProviderHG.SetShowHelp(this.ocrEnableDeskewCheckBox, ((bool)(resources.GetObject("ocrEnableDeskewCheckBox.ShowHelp"))));
            this.ocrEnableDeskewCheckBox.UseVisualStyleBackColor = true;
            this.ocrEnableDeskewCheckBox.CheckedChanged += new System.EventHandler(this.OcrEnableDeskewCheckBox_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.HelpProviderHG.SetHelpKeyword(this.label4, resources.GetString("label4.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label4.HelpNavigator"))));
            this.label4.Name = "label4";
            this.HelpProviderHG.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ocrBlackListTextbox);
            this.groupBox3.Controls.Add(this.ocrBlackListSomeRadioButton);
            this.groupBox3.Controls.Add(this.ocrBlackListNoneRadioButton);
            this.HelpProviderHG.SetHelpKeyword(this.groupBox3, resources.GetString("groupBox3.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.groupBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox3.HelpNavigator"))));
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.HelpProviderHG.SetShowHelp(this.groupBox3, ((bool)(resources.GetObject("groupBox3.ShowHelp"))));
            this.groupBox3.TabStop = false;
            // 
            // ocrBlackListTextbox
            // 
            resources.ApplyResources(this.ocrBlackListTextbox, "ocrBlackListTextbox");
            this.HelpProviderHG.SetHelpKeyword(this.ocrBlackListTextbox, resources.GetString("ocrBlackListTextbox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrBlackListTextbox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrBlackListTextbox.HelpNavigator"))));
            this.ocrBlackListTextbox.Name = "ocrBlackListTextbox";
            this.HelpProviderHG.SetShowHelp(this.ocrBlackListTextbox, ((bool)(resources.GetObject("ocrBlackListTextbox.ShowHelp"))));
            // 
            // ocrBlackListSomeRadioButton
            // 
            resources.ApplyResources(this.ocrBlackListSomeRadioButton, "ocrBlackListSomeRadioButton");
            this.HelpProviderHG.SetHelpKeyword(this.ocrBlackListSomeRadioButton, resources.GetString("ocrBlackListSomeRadioButton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrBlackListSomeRadioButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrBlackListSomeRadioButton.HelpNavigator"))));
            this.ocrBlackListSomeRadioButton.Name = "ocrBlackListSomeRadioButton";
            this.HelpProviderHG.SetShowHelp(this.ocrBlackListSomeRadioButton, ((bool)(resources.GetObject("ocrBlackListSomeRadioButton.ShowHelp"))));
            this.ocrBlackListSomeRadioButton.UseVisualStyleBackColor = true;
            // 
            // ocrBlackListNoneRadioButton
            // 
            resources.ApplyResources(this.ocrBlackListNoneRadioButton, "ocrBlackListNoneRadioButton");
            this.HelpProviderHG.SetHelpKeyword(this.ocrBlackListNoneRadioButton, resources.GetString("ocrBlackListNoneRadioButton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrBlackListNoneRadioButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrBlackListNoneRadioButton.HelpNavigator"))));
            this.ocrBlackListNoneRadioButton.Name = "ocrBlackListNoneRadioButton";
            this.HelpProviderHG.SetShowHelp(this.ocrBlackListNoneRadioButton, ((bool)(resources.GetObject("ocrBlackListNoneRadioButton.ShowHelp"))));
            this.ocrBlackListNoneRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ocrWhiteListTextbox);
            this.groupBox2.Controls.Add(this.ocrWhiteListSomeRadioButton);
            this.groupBox2.Controls.Add(this.ocrWhiteListAllRadioButton);
            this.HelpProviderHG.SetHelpKeyword(this.groupBox2, resources.GetString("groupBox2.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.groupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox2.HelpNavigator"))));
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.HelpProviderHG.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
            this.groupBox2.TabStop = false;
            // 
            // ocrWhiteListTextbox
            // 
            resources.ApplyResources(this.ocrWhiteListTextbox, "ocrWhiteListTextbox");
            this.HelpProviderHG.SetHelpKeyword(this.ocrWhiteListTextbox, resources.GetString("ocrWhiteListTextbox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrWhiteListTextbox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrWhiteListTextbox.HelpNavigator"))));
            this.ocrWhiteListTextbox.Name = "ocrWhiteListTextbox";
            this.HelpProviderHG.SetShowHelp(this.ocrWhiteListTextbox, ((bool)(resources.GetObject("ocrWhiteListTextbox.ShowHelp"))));
            // 
            // ocrWhiteListSomeRadioButton
            // 
            resources.ApplyResources(this.ocrWhiteListSomeRadioButton, "ocrWhiteListSomeRadioButton");
            this.HelpProviderHG.SetHelpKeyword(this.ocrWhiteListSomeRadioButton, resources.GetString("ocrWhiteListSomeRadioButton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrWhiteListSomeRadioButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrWhiteListSomeRadioButton.HelpNavigator"))));
            this.ocrWhiteListSomeRadioButton.Name = "ocrWhiteListSomeRadioButton";
            this.HelpProviderHG.SetShowHelp(this.ocrWhiteListSomeRadioButton, ((bool)(resources.GetObject("ocrWhiteListSomeRadioButton.ShowHelp"))));
            this.ocrWhiteListSomeRadioButton.UseVisualStyleBackColor = true;
            // 
            // ocrWhiteListAllRadioButton
            // 
            resources.ApplyResources(this.ocrWhiteListAllRadioButton, "ocrWhiteListAllRadioButton");
            this.HelpProviderHG.SetHelpKeyword(this.ocrWhiteListAllRadioButton, resources.GetString("ocrWhiteListAllRadioButton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrWhiteListAllRadioButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrWhiteListAllRadioButton.HelpNavigator"))));
            this.ocrWhiteListAllRadioButton.Name = "ocrWhiteListAllRadioButton";
            this.HelpProviderHG.SetShowHelp(this.ocrWhiteListAllRadioButton, ((bool)(resources.GetObject("ocrWhiteListAllRadioButton.ShowHelp"))));
            this.ocrWhiteListAllRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ocrModeCombobox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.ocrLanguagesCombobox);
            this.groupBox1.Controls.Add(this.label1);
            this.HelpProviderHG.SetHelpKeyword(this.groupBox1, resources.GetString("groupBox1.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.groupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox1.HelpNavigator"))));
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.HelpProviderHG.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
            this.groupBox1.TabStop = false;
            // 
            // ocrModeCombobox
            // 
            this.ocrModeCombobox.FormattingEnabled = true;
            this.HelpProviderHG.SetHelpKeyword(this.ocrModeCombobox, resources.GetString("ocrModeCombobox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrModeCombobox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrModeCombobox.HelpNavigator"))));
            resources.ApplyResources(this.ocrModeCombobox, "ocrModeCombobox");
            this.ocrModeCombobox.Name = "ocrModeCombobox";
            this.HelpProviderHG.SetShowHelp(this.ocrModeCombobox, ((bool)(resources.GetObject("ocrModeCombobox.ShowHelp"))));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.HelpProviderHG.SetHelpKeyword(this.label8, resources.GetString("label8.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label8.HelpNavigator"))));
            this.label8.Name = "label8";
            this.HelpProviderHG.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
            // 
            // ocrLanguagesCombobox
            // 
            this.ocrLanguagesCombobox.FormattingEnabled = true;
            this.HelpProviderHG.SetHelpKeyword(this.ocrLanguagesCombobox, resources.GetString("ocrLanguagesCombobox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.ocrLanguagesCombobox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ocrLanguagesCombobox.HelpNavigator"))));
            resources.ApplyResources(this.ocrLanguagesCombobox, "ocrLanguagesCombobox");
            this.ocrLanguagesCombobox.Name = "ocrLanguagesCombobox";
            this.HelpProviderHG.SetShowHelp(this.ocrLanguagesCombobox, ((bool)(resources.GetObject("ocrLanguagesCombobox.ShowHelp"))));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.HelpProviderHG.SetHelpKeyword(this.label1, resources.GetString("label1.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label1.HelpNavigator"))));
            this.label1.Name = "label1";
            this.HelpProviderHG.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // FormDocumentReferenceValidationSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.groupBox5);
            this.HelpButton = true;
            this.HelpProviderHG.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDocumentReferenceValidationSetup";
            this.HelpProviderHG.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.saveToFilingPanel.ResumeLayout(false);
            this.saveToFilingPanel.PerformLayout();
            this.regexPatternPanel.ResumeLayout(false);
            this.regexPatternPanel.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel saveToFilingPanel;
        private System.Windows.Forms.ComboBox ocrValidationFailureFilingCombobox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel regexPatternPanel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox validationRegexPatternTextbox;
        private System.Windows.Forms.ComboBox validationFailureActionCombobox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox validationTypeCombobox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.HelpProvider HelpProviderHG;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox replacementCharsCombobox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton replaceAllSpacesRadiobutton;
        private System.Windows.Forms.RadioButton replaceAllSpacesBySingleRadiobutton;
        private System.Windows.Forms.RadioButton replaceDoubleSpacesBySingleRadiobutton;
        private System.Windows.Forms.RadioButton replaceNothingRadiobutton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox ocrOrientationDetectionAccuracyCombobox;
        private System.Windows.Forms.CheckBox ocrDetectOrientationCheckBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ocrDespeckleCheckBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ocrEnableDeskewCheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox ocrBlackListTextbox;
        private System.Windows.Forms.RadioButton ocrBlackListSomeRadioButton;
        private System.Windows.Forms.RadioButton ocrBlackListNoneRadioButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox ocrWhiteListTextbox;
        private System.Windows.Forms.RadioButton ocrWhiteListSomeRadioButton;
        private System.Windows.Forms.RadioButton ocrWhiteListAllRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox ocrModeCombobox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox ocrLanguagesCombobox;
        private System.Windows.Forms.Label label1;
    }
}
