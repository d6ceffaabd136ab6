namespace de.solleNix.paperCMD.Settings.UI
{
    partial class FormSetupOutputFormat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetupOutputFormat));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.deleteFormatButton = new System.Windows.Forms.Button();
            this.addFormatButton = new System.Windows.Forms.Button();
            this.formatComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.HelpProviderHG = new System.Windows.Forms.HelpProvider();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.deleteFormatButton);
            this.groupBox1.Controls.Add(this.addFormatButton);
            this.groupBox1.Controls.Add(this.formatComboBox);
            this.groupBox1.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // deleteFormatButton
            // 
            this.deleteFormatButton.BackgroundImage = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.minus;
            resources.ApplyResources(this.deleteFormatButton, "deleteFormatButton");
            this.HelpProviderHG.SetHelpKeyword(this.deleteFormatButton, resources.GetString("deleteFormatButton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.deleteFormatButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("deleteFormatButton.HelpNavigator"))));
            this.deleteFormatButton.Name = "deleteFormatButton";
            this.HelpProviderHG.SetShowHelp(this.deleteFormatButton, ((bool)(resources.GetObject("deleteFormatButton.ShowHelp"))));
            this.deleteFormatButton.UseVisualStyleBackColor = true;
            this.deleteFormatButton.Click += new System.EventHandler(this.deleteFormatButton_Click);
            // 
            // addFormatButton
            // 
            this.addFormatButton.BackgroundImage = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.plus;
            resources.ApplyResources(this.addFormatButton, "addFormatButton");
            this.HelpProviderHG.SetHelpKeyword(this.addFormatButton, resources.GetString("addFormatButton.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.addFormatButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("addFormatButton.HelpNavigator"))));
            this.addFormatButton.Name = "addFormatButton";
            this.HelpProviderHG.SetShowHelp(this.addFormatButton, ((bool)(resources.GetObject("addFormatButton.ShowHelp"))));
            this.addFormatButton.UseVisualStyleBackColor = true;
            this.addFormatButton.Click += new System.EventHandler(this.addFormatButton_Click);
            // 
            // formatComboBox
            // 
            this.formatComboBox.FormattingEnabled = true;
            this.HelpProviderHG.SetHelpKeyword(this.formatComboBox, resources.GetString("formatComboBox.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.formatComboBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("formatComboBox.HelpNavigator"))));
            resources.ApplyResources(this.formatComboBox, "formatComboBox");
            this.formatComboBox.Name = "formatComboBox";
            this.HelpProviderHG.SetShowHelp(this.formatComboBox, ((bool)(resources.GetObject("formatComboBox.ShowHelp"))));
            this.formatComboBox.SelectedValueChanged += new System.EventHandler(this.formatComboBox_SelectedValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.HelpProviderHG.SetHelpKeyword(this.label4, resources.GetString("label4.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.label4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label4.HelpNavigator"))));
            this.label4.Name = "label4";
            this.HelpProviderHG.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // HelpProviderHG
            // 
            resources.ApplyResources(this.HelpProviderHG, "HelpProviderHG");
            // 
            // FormSetupOutputFormat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.groupBox1);
            this.HelpProviderHG.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetupOutputFormat";
            this.HelpProviderHG.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.FormSetupOutputFormat_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox formatComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button deleteFormatButton;
        private System.Windows.Forms.Button addFormatButton;
        private System.Windows.Forms.HelpProvider HelpProviderHG;
    }
}
