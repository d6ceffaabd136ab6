using de.solleNix.paperCMD.Setting;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	public class ExternalSystemAbstractControl : UserControl
	{
		protected GroupBox groupBox = new GroupBox();
		protected ComboBox settingComboBox = new ComboBox();

		public bool HideButtons { get; set; }
		public object SelectedValue { get => settingComboBox.SelectedValue; set => settingComboBox.SelectedValue = value; }
		public bool TComboEnabled { get; set; }
		public int TComboLeft { get; set; }
		public int TComboTop { get; set; }
		public int TComboWidth { get; set; }
		public string TextLabel { get; set; }
		protected bool EditButtonEnabled { get; set; }
		protected bool DeleteButtonEnabled { get; set; }
		protected Point AddButtonLocation { get; }

		public virtual void FillControls(AbstractSettings settings) { }
		protected virtual void SettingComboBox_SelectedValueChanged(object sender, EventArgs e) { }
		protected virtual void ButtonAddSetting_MouseDown(object sender, MouseEventArgs e) { }
		protected virtual void ButtonDeleteSetting_Click(object sender, EventArgs e) { }
		protected virtual void ButtonEditSetting_Click(object sender, EventArgs e) { }
	}
}
