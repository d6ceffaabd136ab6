namespace de.solleNix.paperCMD.Settings.UI
{
    partial class FormAbstractFiling
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.GroupBox FilingRelatedGroupBox;
        private System.Windows.Forms.TextBox filingNameTextbox;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox filingDestinationTextBox;
        protected System.Windows.Forms.Label filingTargetLabel;
        protected System.Windows.Forms.Button ButtonEditFilingDestination;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox fileCompressionComboBox;
        private System.Windows.Forms.Label labelFileType;
        private System.Windows.Forms.ComboBox fileFormatComboBox;
        private System.Windows.Forms.Label labelFileSubType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox ocrLanguagesCombobox;
        private System.Windows.Forms.Label ocrLabel;
        private System.Windows.Forms.CheckBox checkBoxFulltextOCR;
        private System.Windows.Forms.CheckBox checkBoxTopDown;
        private System.Windows.Forms.ComboBox topDownResolutionComboBox;
        private System.Windows.Forms.Label topDownResolutionLabel;
        private System.Windows.Forms.CheckBox checkBoxSign;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label certificateLabel;
        private System.Windows.Forms.NumericUpDown topDownThresholdBox;
        private System.Windows.Forms.Label topDownThresholdLabel;
        private System.Windows.Forms.ComboBox topDownColorModeComboBox;
        private System.Windows.Forms.Label topDownColorLabel;
        private System.Windows.Forms.ComboBox certificateCombobox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbstractFiling));
            this.FilingRelatedGroupBox = new System.Windows.Forms.GroupBox();
            this.ButtonEditFilingDestination = new System.Windows.Forms.Button();
            this.filingDestinationTextBox = new System.Windows.Forms.TextBox();
            this.filingTargetLabel = new System.Windows.Forms.Label();
            this.filingNameTextbox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fileCompressionComboBox = new System.Windows.Forms.ComboBox();
            this.labelFileType = new System.Windows.Forms.Label();
            this.fileFormatComboBox = new System.Windows.Forms.ComboBox();
            this.labelFileSubType = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.certificateCombobox = new System.Windows.Forms.ComboBox();
            this.certificateLabel = new System.Windows.Forms.Label();
            this.topDownThresholdBox = new System.Windows.Forms.NumericUpDown();
            this.topDownThresholdLabel = new System.Windows.Forms.Label();
            this.topDownColorModeComboBox = new System.Windows.Forms.ComboBox();
            this.topDownColorLabel = new System.Windows.Forms.Label();
            this.ocrLanguagesCombobox = new System.Windows.Forms.ComboBox();
            this.ocrLabel = new System.Windows.Forms.Label();
            this.checkBoxFulltextOCR = new System.Windows.Forms.CheckBox();
            this.checkBoxTopDown = new System.Windows.Forms.CheckBox();
            this.topDownResolutionComboBox = new System.Windows.Forms.ComboBox();
            this.topDownResolutionLabel = new System.Windows.Forms.Label();
            this.checkBoxSign = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.FilingRelatedGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topDownThresholdBox)).BeginInit();
            this.SuspendLayout();
            // 
            // FilingRelatedGroupBox
            // 
            this.FilingRelatedGroupBox.Controls.Add(this.ButtonEditFilingDestination);
            this.FilingRelatedGroupBox.Controls.Add(this.filingDestinationTextBox);
            this.FilingRelatedGroupBox.Controls.Add(this.filingTargetLabel);
            this.FilingRelatedGroupBox.Controls.Add(this.filingNameTextbox);
            this.FilingRelatedGroupBox.Controls.Add(this.label1);
            resources.ApplyResources(this.FilingRelatedGroupBox, "FilingRelatedGroupBox");
            this.FilingRelatedGroupBox.Name = "FilingRelatedGroupBox";
            this.FilingRelatedGroupBox.TabStop = false;
            // 
            // ButtonEditFilingDestination
            // 
            this.ButtonEditFilingDestination.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonEditFilingDestination.Image = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.gear_16xLG;
            resources.ApplyResources(this.ButtonEditFilingDestination, "ButtonEditFilingDestination");
            this.ButtonEditFilingDestination.Name = "ButtonEditFilingDestination";
            this.ButtonEditFilingDestination.UseVisualStyleBackColor = true;
            // 
            // filingDestinationTextBox
            // 
            this.filingDestinationTextBox.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.filingDestinationTextBox, "filingDestinationTextBox");
            this.filingDestinationTextBox.Name = "filingDestinationTextBox";
            this.filingDestinationTextBox.ReadOnly = true;
            // 
            // filingTargetLabel
            // 
            resources.ApplyResources(this.filingTargetLabel, "filingTargetLabel");
            this.filingTargetLabel.Name = "filingTargetLabel";
            // 
            // filingNameTextbox
            // 
            resources.ApplyResources(this.filingNameTextbox, "filingNameTextbox");
            this.filingNameTextbox.Name = "filingNameTextbox";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fileCompressionComboBox);
            this.groupBox1.Controls.Add(this.labelFileType);
            this.groupBox1.Controls.Add(this.fileFormatComboBox);
            this.groupBox1.Controls.Add(this.labelFileSubType);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // fileCompressionComboBox
            // 
            this.fileCompressionComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.fileCompressionComboBox, "fileCompressionComboBox");
            this.fileCompressionComboBox.Name = "fileCompressionComboBox";
            // 
            // labelFileType
            // 
            resources.ApplyResources(this.labelFileType, "labelFileType");
            this.labelFileType.Name = "labelFileType";
            // 
            // fileFormatComboBox
            // 
            this.fileFormatComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.fileFormatComboBox, "fileFormatComboBox");
            this.fileFormatComboBox.Name = "fileFormatComboBox";
            // 
            // labelFileSubType
            // 
            resources.ApplyResources(this.labelFileSubType, "labelFileSubType");
            this.labelFileSubType.Name = "labelFileSubType";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.certificateCombobox);
            this.groupBox2.Controls.Add(this.certificateLabel);
            this.groupBox2.Controls.Add(this.topDownThresholdBox);
            this.groupBox2.Controls.Add(this.topDownThresholdLabel);
            this.groupBox2.Controls.Add(this.topDownColorModeComboBox);
            this.groupBox2.Controls.Add(this.topDownColorLabel);
            this.groupBox2.Controls.Add(this.ocrLanguagesCombobox);
            this.groupBox2.Controls.Add(this.ocrLabel);
            this.groupBox2.Controls.Add(this.checkBoxFulltextOCR);
            this.groupBox2.Controls.Add(this.checkBoxTopDown);
            this.groupBox2.Controls.Add(this.topDownResolutionComboBox);
            this.groupBox2.Controls.Add(this.topDownResolutionLabel);
            this.groupBox2.Controls.Add(this.checkBoxSign);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // certificateCombobox
            // 
            resources.ApplyResources(this.certificateCombobox, "certificateCombobox");
            this.certificateCombobox.FormattingEnabled = true;
            this.certificateCombobox.Name = "certificateCombobox";
            // 
            // certificateLabel
            // 
            resources.ApplyResources(this.certificateLabel, "certificateLabel");
            this.certificateLabel.Name = "certificateLabel";
            // 
            // topDownThresholdBox
            // 
            resources.ApplyResources(this.topDownThresholdBox, "topDownThresholdBox");
            this.topDownThresholdBox.Name = "topDownThresholdBox";
            this.topDownThresholdBox.ValueChanged += new System.EventHandler(this.TopDownThresholdBox_ValueChanged);
            // 
            // topDownThresholdLabel
            // 
            resources.ApplyResources(this.topDownThresholdLabel, "topDownThresholdLabel");
            this.topDownThresholdLabel.Name = "topDownThresholdLabel";
            // 
            // topDownColorModeComboBox
            // 
            resources.ApplyResources(this.topDownColorModeComboBox, "topDownColorModeComboBox");
            this.topDownColorModeComboBox.FormattingEnabled = true;
            this.topDownColorModeComboBox.Items.AddRange(new object[] {
            resources.GetString("topDownColorModeComboBox.Items"),
            resources.GetString("topDownColorModeComboBox.Items1"),
            resources.GetString("topDownColorModeComboBox.Items2")});
            this.topDownColorModeComboBox.Name = "topDownColorModeComboBox";
            // 
            // topDownColorLabel
            // 
            resources.ApplyResources(this.topDownColorLabel, "topDownColorLabel");
            this.topDownColorLabel.Name = "topDownColorLabel";
            // 
            // ocrLanguagesCombobox
            // 
            resources.ApplyResources(this.ocrLanguagesCombobox, "ocrLanguagesCombobox");
            this.ocrLanguagesCombobox.FormattingEnabled = true;
            this.ocrLanguagesCombobox.Name = "ocrLanguagesCombobox";
            // 
            // ocrLabel
            // 
            resources.ApplyResources(this.ocrLabel, "ocrLabel");
            this.ocrLabel.Name = "ocrLabel";
            // 
            // checkBoxFulltextOCR
            // 
            resources.ApplyResources(this.checkBoxFulltextOCR, "checkBoxFulltextOCR");
            this.checkBoxFulltextOCR.Name = "checkBoxFulltextOCR";
            this.checkBoxFulltextOCR.UseVisualStyleBackColor = true;
            this.checkBoxFulltextOCR.CheckedChanged += new System.EventHandler(this.CheckBoxFulltextOCR_CheckedChanged);
            // 
            // checkBoxTopDown
            // 
            resources.ApplyResources(this.checkBoxTopDown, "checkBoxTopDown");
            this.checkBoxTopDown.Name = "checkBoxTopDown";
            this.checkBoxTopDown.UseVisualStyleBackColor = true;
            this.checkBoxTopDown.CheckedChanged += new System.EventHandler(this.CheckBoxTopDown_CheckedChanged);
            // 
            // topDownResolutionComboBox
            // 
            resources.ApplyResources(this.topDownResolutionComboBox, "topDownResolutionComboBox");
            this.topDownResolutionComboBox.FormattingEnabled = true;
            this.topDownResolutionComboBox.Name = "topDownResolutionComboBox";
            this.topDownResolutionComboBox.SelectedValueChanged += new System.EventHandler(this.TopDownResolutionComboBox_SelectedValueChanged);
            // 
            // topDownResolutionLabel
            // 
            resources.ApplyResources(this.topDownResolutionLabel, "topDownResolutionLabel");
            this.topDownResolutionLabel.Name = "topDownResolutionLabel";
            // 
            // checkBoxSign
            // 
            resources.ApplyResources(this.checkBoxSign, "checkBoxSign");
            this.checkBoxSign.Name = "checkBoxSign";
            this.checkBoxSign.UseVisualStyleBackColor = true;
            this.checkBoxSign.CheckedChanged += new System.EventHandler(this.CheckBoxSign_CheckedChanged);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // FormAbstractFiling
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.FilingRelatedGroupBox);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbstractFiling";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FilingRelatedGroupBox.ResumeLayout(false);
            this.FilingRelatedGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topDownThresholdBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
