namespace de.solleNix.paperCMD.Settings.UI
{
    partial class FormMultiSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultiSetting));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.multiServiceSettingListBox = new System.Windows.Forms.ListBox();
            this.newSettingButton = new System.Windows.Forms.Button();
            this.exportSettingButton = new System.Windows.Forms.Button();
            this.renameSettingButton = new System.Windows.Forms.Button();
            this.toggleActiveSettingButton = new System.Windows.Forms.Button();
            this.deleteSettingButton = new System.Windows.Forms.Button();
            this.copySettingButton = new System.Windows.Forms.Button();
            this.changeSettingButton = new System.Windows.Forms.Button();
            this.loadSettingButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.restartServiceButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.multiServiceSettingListBox);
            this.groupBox1.Controls.Add(this.newSettingButton);
            this.groupBox1.Controls.Add(this.exportSettingButton);
            this.groupBox1.Controls.Add(this.renameSettingButton);
            this.groupBox1.Controls.Add(this.toggleActiveSettingButton);
            this.groupBox1.Controls.Add(this.deleteSettingButton);
            this.groupBox1.Controls.Add(this.copySettingButton);
            this.groupBox1.Controls.Add(this.changeSettingButton);
            this.groupBox1.Controls.Add(this.loadSettingButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 326);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(304, 273);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(170, 23);
            this.button2.TabIndex = 23;
            this.button2.Text = "Allgemeine Einstellungen";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // multiServiceSettingListBox
            // 
            this.multiServiceSettingListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.multiServiceSettingListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.multiServiceSettingListBox.FormattingEnabled = true;
            this.multiServiceSettingListBox.ItemHeight = 20;
            this.multiServiceSettingListBox.Location = new System.Drawing.Point(24, 35);
            this.multiServiceSettingListBox.Name = "multiServiceSettingListBox";
            this.multiServiceSettingListBox.Size = new System.Drawing.Size(236, 258);
            this.multiServiceSettingListBox.TabIndex = 22;
            this.multiServiceSettingListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.MultiServiceSettingListBox_DrawItem);
            // 
            // newSettingButton
            // 
            this.newSettingButton.BackColor = System.Drawing.SystemColors.Control;
            this.newSettingButton.Location = new System.Drawing.Point(304, 70);
            this.newSettingButton.Name = "newSettingButton";
            this.newSettingButton.Size = new System.Drawing.Size(170, 23);
            this.newSettingButton.TabIndex = 21;
            this.newSettingButton.Text = "Neu";
            this.newSettingButton.UseVisualStyleBackColor = false;
            this.newSettingButton.Click += new System.EventHandler(this.NewSettingButton_Click);
            // 
            // exportSettingButton
            // 
            this.exportSettingButton.Location = new System.Drawing.Point(304, 244);
            this.exportSettingButton.Name = "exportSettingButton";
            this.exportSettingButton.Size = new System.Drawing.Size(170, 23);
            this.exportSettingButton.TabIndex = 18;
            this.exportSettingButton.Text = "Exportieren";
            this.exportSettingButton.UseVisualStyleBackColor = true;
            this.exportSettingButton.Visible = false;
            // 
            // renameSettingButton
            // 
            this.renameSettingButton.BackColor = System.Drawing.SystemColors.Control;
            this.renameSettingButton.Location = new System.Drawing.Point(304, 186);
            this.renameSettingButton.Name = "renameSettingButton";
            this.renameSettingButton.Size = new System.Drawing.Size(170, 23);
            this.renameSettingButton.TabIndex = 17;
            this.renameSettingButton.Text = "Umbenennen / Verschieben";
            this.renameSettingButton.UseVisualStyleBackColor = false;
            this.renameSettingButton.Click += new System.EventHandler(this.RenameSettingButton_Click);
            // 
            // toggleActiveSettingButton
            // 
            this.toggleActiveSettingButton.BackColor = System.Drawing.SystemColors.Control;
            this.toggleActiveSettingButton.Location = new System.Drawing.Point(304, 157);
            this.toggleActiveSettingButton.Name = "toggleActiveSettingButton";
            this.toggleActiveSettingButton.Size = new System.Drawing.Size(170, 23);
            this.toggleActiveSettingButton.TabIndex = 16;
            this.toggleActiveSettingButton.Text = "Aktivieren / Deaktivieren";
            this.toggleActiveSettingButton.UseVisualStyleBackColor = false;
            this.toggleActiveSettingButton.Click += new System.EventHandler(this.ToggleActiveSettingButton_Click);
            // 
            // deleteSettingButton
            // 
            this.deleteSettingButton.BackColor = System.Drawing.SystemColors.Control;
            this.deleteSettingButton.Location = new System.Drawing.Point(304, 128);
            this.deleteSettingButton.Name = "deleteSettingButton";
            this.deleteSettingButton.Size = new System.Drawing.Size(170, 23);
            this.deleteSettingButton.TabIndex = 15;
            this.deleteSettingButton.Text = "Löschen";
            this.deleteSettingButton.UseVisualStyleBackColor = false;
            this.deleteSettingButton.Click += new System.EventHandler(this.DeleteSettingButton_Click);
            // 
            // copySettingButton
            // 
            this.copySettingButton.Enabled = false;
            this.copySettingButton.Location = new System.Drawing.Point(304, 215);
            this.copySettingButton.Name = "copySettingButton";
            this.copySettingButton.Size = new System.Drawing.Size(170, 23);
            this.copySettingButton.TabIndex = 14;
            this.copySettingButton.Text = "Kopieren";
            this.copySettingButton.UseVisualStyleBackColor = true;
            this.copySettingButton.Visible = false;
            // 
            // changeSettingButton
            // 
            this.changeSettingButton.BackColor = System.Drawing.SystemColors.Control;
            this.changeSettingButton.Location = new System.Drawing.Point(304, 99);
            this.changeSettingButton.Name = "changeSettingButton";
            this.changeSettingButton.Size = new System.Drawing.Size(170, 23);
            this.changeSettingButton.TabIndex = 13;
            this.changeSettingButton.Text = "Ändern";
            this.changeSettingButton.UseVisualStyleBackColor = false;
            this.changeSettingButton.Click += new System.EventHandler(this.ChangeSettingButton_Click);
            // 
            // loadSettingButton
            // 
            this.loadSettingButton.BackColor = System.Drawing.SystemColors.Control;
            this.loadSettingButton.Location = new System.Drawing.Point(304, 41);
            this.loadSettingButton.Name = "loadSettingButton";
            this.loadSettingButton.Size = new System.Drawing.Size(170, 23);
            this.loadSettingButton.TabIndex = 12;
            this.loadSettingButton.Text = "Öffnen";
            this.loadSettingButton.UseVisualStyleBackColor = false;
            this.loadSettingButton.Click += new System.EventHandler(this.LoadSettingButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.closeButton.BackColor = System.Drawing.SystemColors.Control;
            this.closeButton.Location = new System.Drawing.Point(316, 347);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(170, 23);
            this.closeButton.TabIndex = 20;
            this.closeButton.Text = "Beenden";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // restartServiceButton
            // 
            this.restartServiceButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.restartServiceButton.BackColor = System.Drawing.SystemColors.Control;
            this.restartServiceButton.Location = new System.Drawing.Point(36, 347);
            this.restartServiceButton.Name = "restartServiceButton";
            this.restartServiceButton.Size = new System.Drawing.Size(170, 23);
            this.restartServiceButton.TabIndex = 21;
            this.restartServiceButton.Text = "Dienst neu starten";
            this.restartServiceButton.UseVisualStyleBackColor = false;
            this.restartServiceButton.Click += new System.EventHandler(this.RestartServiceButton_Click);
            // 
            // FormMultiSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 380);
            this.Controls.Add(this.restartServiceButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(548, 419);
            this.MinimumSize = new System.Drawing.Size(548, 419);
            this.Name = "FormMultiSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "paperCMD Einstellungen";
            this.Load += new System.EventHandler(this.FormMultiSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox multiServiceSettingListBox;
        private System.Windows.Forms.Button newSettingButton;
        private System.Windows.Forms.Button exportSettingButton;
        private System.Windows.Forms.Button renameSettingButton;
        private System.Windows.Forms.Button toggleActiveSettingButton;
        private System.Windows.Forms.Button deleteSettingButton;
        private System.Windows.Forms.Button copySettingButton;
        private System.Windows.Forms.Button changeSettingButton;
        private System.Windows.Forms.Button loadSettingButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button restartServiceButton;
        private System.Windows.Forms.Button button2;
    }
}
