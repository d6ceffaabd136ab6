using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    public partial class FilingControl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.filingNameLabel = new System.Windows.Forms.Label();
            this.filingNameTextBox = new System.Windows.Forms.TextBox();
            this.filingTypeLabel = new System.Windows.Forms.Label();
            this.filingSettingTextBox = new System.Windows.Forms.TextBox();
            this.filingEditButton = new System.Windows.Forms.Button();
            this.filingTypePictureBox = new System.Windows.Forms.PictureBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.filingTypePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // filingNameLabel
            // 
            this.filingNameLabel.AutoSize = true;
            this.filingNameLabel.Location = new System.Drawing.Point(41, 5);
            this.filingNameLabel.Name = "filingNameLabel";
            this.filingNameLabel.Size = new System.Drawing.Size(71, 13);
            this.filingNameLabel.TabIndex = 0;
            this.filingNameLabel.Text = "Ablage Name";
            // 
            // filingNameTextBox
            // 
            this.filingNameTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.filingNameTextBox.Location = new System.Drawing.Point(117, 2);
            this.filingNameTextBox.Name = "filingNameTextBox";
            this.filingNameTextBox.ReadOnly = true;
            this.filingNameTextBox.Size = new System.Drawing.Size(177, 20);
            this.filingNameTextBox.TabIndex = 1;
            // 
            // filingTypeLabel
            // 
            this.filingTypeLabel.Location = new System.Drawing.Point(312, 5);
            this.filingTypeLabel.Name = "filingTypeLabel";
            this.filingTypeLabel.Size = new System.Drawing.Size(85, 13);
            this.filingTypeLabel.TabIndex = 2;
            this.filingTypeLabel.Text = "Ablage Typ:";
            this.filingTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // filingSettingTextBox
            // 
            this.filingSettingTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filingSettingTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.filingSettingTextBox.Location = new System.Drawing.Point(403, 2);
            this.filingSettingTextBox.Name = "filingSettingTextBox";
            this.filingSettingTextBox.ReadOnly = true;
            this.filingSettingTextBox.Size = new System.Drawing.Size(367, 20);
            this.filingSettingTextBox.TabIndex = 3;
            // 
            // filingEditButton
            // 
            this.filingEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filingEditButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.filingEditButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.filingEditButton.Image = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.gear_16xLG;
            this.filingEditButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.filingEditButton.Location = new System.Drawing.Point(776, 0);
            this.filingEditButton.Name = "filingEditButton";
            this.filingEditButton.Size = new System.Drawing.Size(24, 23);
            this.filingEditButton.TabIndex = 60;
            this.filingEditButton.UseVisualStyleBackColor = true;
            this.filingEditButton.Click += new System.EventHandler(this.FilingEditButton_Click);
            // 
            // filingTypePictureBox
            // 
            this.filingTypePictureBox.Image = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.envelope_16xLG;
            this.filingTypePictureBox.Location = new System.Drawing.Point(7, 4);
            this.filingTypePictureBox.Name = "filingTypePictureBox";
            this.filingTypePictureBox.Size = new System.Drawing.Size(16, 16);
            this.filingTypePictureBox.TabIndex = 61;
            this.filingTypePictureBox.TabStop = false;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.FlatAppearance.BorderSize = 0;
            this.buttonRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemove.Image = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.Close_16x16_72;
            this.buttonRemove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRemove.Location = new System.Drawing.Point(803, 0);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(24, 23);
            this.buttonRemove.TabIndex = 62;
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
            // 
            // FilingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.filingTypePictureBox);
            this.Controls.Add(this.filingEditButton);
            this.Controls.Add(this.filingSettingTextBox);
            this.Controls.Add(this.filingTypeLabel);
            this.Controls.Add(this.filingNameTextBox);
            this.Controls.Add(this.filingNameLabel);
            this.Name = "FilingControl";
            this.Size = new System.Drawing.Size(837, 26);
            ((System.ComponentModel.ISupportInitialize)(this.filingTypePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label filingNameLabel;
        private System.Windows.Forms.TextBox filingNameTextBox;
        private System.Windows.Forms.Label filingTypeLabel;
        private System.Windows.Forms.TextBox filingSettingTextBox;
        protected Button filingEditButton;
        private PictureBox filingTypePictureBox;
        private Button buttonRemove;
    }
}
