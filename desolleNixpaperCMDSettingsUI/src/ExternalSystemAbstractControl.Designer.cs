namespace de.solleNix.paperCMD.Settings.UI
{
	partial class ExternalSystemAbstractControl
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
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.label = new System.Windows.Forms.Label();
			this.settingComboBox = new System.Windows.Forms.ComboBox();
			this.buttonAddSetting = new System.Windows.Forms.Button();
			this.buttonEditSetting = new System.Windows.Forms.Button();
			this.buttonDeleteSetting = new System.Windows.Forms.Button();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.label);
			this.groupBox.Controls.Add(this.settingComboBox);
			this.groupBox.Controls.Add(this.buttonAddSetting);
			this.groupBox.Controls.Add(this.buttonEditSetting);
			this.groupBox.Controls.Add(this.buttonDeleteSetting);
			this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox.Location = new System.Drawing.Point(0, 0);
			this.groupBox.Name = "groupBox";
			this.groupBox.TabIndex = 0;
			this.groupBox.TabStop = false;
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.Location = new System.Drawing.Point(10, 25);
			this.label.Name = "label";
			this.label.Text = "Einstellungen:";
			// 
			// settingComboBox
			// 
			this.settingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.settingComboBox.FormattingEnabled = true;
			this.settingComboBox.Location = new System.Drawing.Point(110, 22);
			this.settingComboBox.Name = "settingComboBox";
			this.settingComboBox.Size = new System.Drawing.Size(585, 21);
			this.settingComboBox.TabIndex = 1;
			this.settingComboBox.SelectedValueChanged += new System.EventHandler(this.SettingComboBox_SelectedValueChanged);
			// 
			// buttonAddSetting
			// 
			this.buttonAddSetting.Name = "buttonAddSetting";
			this.buttonAddSetting.Size = new System.Drawing.Size(24, 23);
			this.buttonAddSetting.TabIndex = 2;
			this.buttonAddSetting.Text = "+";
			this.buttonAddSetting.UseVisualStyleBackColor = true;
			this.buttonAddSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonAddSetting_MouseDown);
			// 
			// buttonEditSetting
			// 
			this.buttonEditSetting.Enabled = false;
			this.buttonEditSetting.Name = "buttonEditSetting";
			this.buttonEditSetting.Size = new System.Drawing.Size(24, 23);
			this.buttonEditSetting.TabIndex = 3;
			this.buttonEditSetting.Text = "...";
			this.buttonEditSetting.UseVisualStyleBackColor = true;
			this.buttonEditSetting.Click += new System.EventHandler(this.ButtonEditSetting_Click);
			// 
			// buttonDeleteSetting
			// 
			this.buttonDeleteSetting.Enabled = false;
			this.buttonDeleteSetting.Name = "buttonDeleteSetting";
			this.buttonDeleteSetting.Size = new System.Drawing.Size(24, 23);
			this.buttonDeleteSetting.TabIndex = 4;
			this.buttonDeleteSetting.Text = "-";
			this.buttonDeleteSetting.UseVisualStyleBackColor = true;
			this.buttonDeleteSetting.Click += new System.EventHandler(this.ButtonDeleteSetting_Click);
			this.PlaceButtons();
			// 
			// ExternalSystemAbstractControl
			// 
			this.Controls.Add(this.groupBox);
			this.Name = "ExternalSystemAbstractControl";
			this.Size = new System.Drawing.Size(794, 61);
			this.groupBox.ResumeLayout(false);
			this.groupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		protected System.Windows.Forms.GroupBox groupBox;
		protected System.Windows.Forms.ComboBox settingComboBox;
		private System.Windows.Forms.Label label;
		private System.Windows.Forms.Button buttonAddSetting;
		private System.Windows.Forms.Button buttonEditSetting;
		private System.Windows.Forms.Button buttonDeleteSetting;
	}
}
