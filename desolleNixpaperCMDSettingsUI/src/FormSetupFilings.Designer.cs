namespace de.solleNix.paperCMD.Settings.UI
{
    partial class FormSetupFilings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetupFilings));
            this.imageListAddButton = new System.Windows.Forms.ImageList(this.components);
            this.panelFilings = new System.Windows.Forms.Panel();
            this.contextMenuStripFilingType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ordnerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eLOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pROFILEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonAdd = new de.solleNix.paperCMD.UI.Blinking.BlinkButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.HelpProviderHG = new System.Windows.Forms.HelpProvider();
            this.contextMenuStripFilingType.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListAddButton
            // 
            this.imageListAddButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAddButton.ImageStream")));
            this.imageListAddButton.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAddButton.Images.SetKeyName(0, "112_Plus_Grey_24x24_72.png");
            this.imageListAddButton.Images.SetKeyName(1, "112_Plus_Green_24x24_72.png");
            // 
            // panelFilings
            // 
            resources.ApplyResources(this.panelFilings, "panelFilings");
            this.panelFilings.BackColor = System.Drawing.SystemColors.Control;
            this.panelFilings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFilings.Name = "panelFilings";
            this.HelpProviderHG.SetShowHelp(this.panelFilings, ((bool)(resources.GetObject("panelFilings.ShowHelp"))));
            this.panelFilings.Layout += new System.Windows.Forms.LayoutEventHandler(this.PanelFilings_Layout);
            // 
            // contextMenuStripFilingType
            // 
            this.contextMenuStripFilingType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ordnerToolStripMenuItem,
            this.emailToolStripMenuItem,
            this.eLOToolStripMenuItem,
            this.pROFILEToolStripMenuItem});
            this.contextMenuStripFilingType.Name = "contextMenuStripFilingType";
            this.HelpProviderHG.SetShowHelp(this.contextMenuStripFilingType, ((bool)(resources.GetObject("contextMenuStripFilingType.ShowHelp"))));
            resources.ApplyResources(this.contextMenuStripFilingType, "contextMenuStripFilingType");
            // 
            // ordnerToolStripMenuItem
            // 
            this.ordnerToolStripMenuItem.Image = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.folder_Open_16xLG;
            this.ordnerToolStripMenuItem.Name = "ordnerToolStripMenuItem";
            resources.ApplyResources(this.ordnerToolStripMenuItem, "ordnerToolStripMenuItem");
            this.ordnerToolStripMenuItem.Click += new System.EventHandler(this.OrdnerToolStripMenuItem_Click);
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.Image = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.envelope_16xLG;
            this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            resources.ApplyResources(this.emailToolStripMenuItem, "emailToolStripMenuItem");
            this.emailToolStripMenuItem.Click += new System.EventHandler(this.EmailToolStripMenuItem_Click);
            // 
            // eLOToolStripMenuItem
            // 
            this.eLOToolStripMenuItem.Image = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.database_16xLG;
            this.eLOToolStripMenuItem.Name = "eLOToolStripMenuItem";
            resources.ApplyResources(this.eLOToolStripMenuItem, "eLOToolStripMenuItem");
            this.eLOToolStripMenuItem.Click += new System.EventHandler(this.ELOToolStripMenuItem_Click);
            // 
            // pROFILEToolStripMenuItem
            // 
            this.pROFILEToolStripMenuItem.Image = global::de.solleNix.paperCMD.Settings.UI.Properties.Resources.database_16xLG;
            this.pROFILEToolStripMenuItem.Name = "pROFILEToolStripMenuItem";
            resources.ApplyResources(this.pROFILEToolStripMenuItem, "pROFILEToolStripMenuItem");
            this.pROFILEToolStripMenuItem.Click += new System.EventHandler(this.PROFILEToolStripMenuItem_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.FollowingBlinkControls = null;
            this.HelpProviderHG.SetHelpKeyword(this.buttonAdd, resources.GetString("buttonAdd.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.buttonAdd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonAdd.HelpNavigator"))));
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.ImageList = this.imageListAddButton;
            this.buttonAdd.Name = "buttonAdd";
            this.HelpProviderHG.SetShowHelp(this.buttonAdd, ((bool)(resources.GetObject("buttonAdd.ShowHelp"))));
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonAdd_MouseDown);
            this.buttonAdd.MouseEnter += new System.EventHandler(this.ButtonAdd_MouseEnter);
            this.buttonAdd.MouseLeave += new System.EventHandler(this.ButtonAdd_MouseLeave);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.HelpProviderHG.SetHelpKeyword(this.buttonOK, resources.GetString("buttonOK.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.buttonOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonOK.HelpNavigator"))));
            this.buttonOK.Name = "buttonOK";
            this.HelpProviderHG.SetShowHelp(this.buttonOK, ((bool)(resources.GetObject("buttonOK.ShowHelp"))));
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.HelpProviderHG.SetHelpKeyword(this.buttonCancel, resources.GetString("buttonCancel.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this.buttonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonCancel.HelpNavigator"))));
            this.buttonCancel.Name = "buttonCancel";
            this.HelpProviderHG.SetShowHelp(this.buttonCancel, ((bool)(resources.GetObject("buttonCancel.ShowHelp"))));
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // HelpProviderHG
            // 
            resources.ApplyResources(this.HelpProviderHG, "HelpProviderHG");
            // 
            // FormSetupFilings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.panelFilings);
            this.Controls.Add(this.buttonAdd);
            this.HelpButton = true;
            this.HelpProviderHG.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.HelpProviderHG.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetupFilings";
            this.HelpProviderHG.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FormSetupFilings_Load);
            this.contextMenuStripFilingType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private de.solleNix.paperCMD.UI.Blinking.BlinkButton buttonAdd;
        private System.Windows.Forms.ImageList imageListAddButton;
        private System.Windows.Forms.Panel panelFilings;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFilingType;
        private System.Windows.Forms.ToolStripMenuItem ordnerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailToolStripMenuItem;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolStripMenuItem eLOToolStripMenuItem;
        private System.Windows.Forms.HelpProvider HelpProviderHG;
        private System.Windows.Forms.ToolStripMenuItem pROFILEToolStripMenuItem;
    }
}
