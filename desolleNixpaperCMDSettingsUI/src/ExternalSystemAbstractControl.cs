using de.solleNix.paperCMD.Setting;
using NLog;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// A group box with a list of entries (settingComboBox) and the buttons to add, edit and delete
	/// one. Subclasses fill the list and override the handlers.
	/// </summary>
	public partial class ExternalSystemAbstractControl : UserControl
	{
		#region Variablen
		private static Logger logger = LogManager.GetCurrentClassLogger();

		bool _hideButtons;
		#endregion



		#region Konstruktoren
		public ExternalSystemAbstractControl()
		{
			this.InitializeComponent();
		}
		#endregion



		#region Properties
		/// <summary>
		/// The caption of the group box.
		/// </summary>
		public override string Text { get => base.Text; set { base.Text = value; this.groupBox.Text = value; } }

		public string TextLabel { get => this.label.Text; set => this.label.Text = value; }

		public bool HideButtons
		{
			get => _hideButtons;
			set
			{
				_hideButtons = value;
				this.buttonAddSetting.Visible = this.buttonEditSetting.Visible = this.buttonDeleteSetting.Visible = !value;
			}
		}

		public object SelectedValue { get => this.settingComboBox.SelectedValue; set => this.settingComboBox.SelectedValue = value; }

		public bool TComboEnabled { get => this.settingComboBox.Enabled; set => this.settingComboBox.Enabled = value; }

		public int TComboLeft { get => this.settingComboBox.Left; set { this.settingComboBox.Left = value; this.PlaceButtons(); } }

		public int TComboTop { get => this.settingComboBox.Top; set { this.settingComboBox.Top = value; this.PlaceButtons(); } }

		public int TComboWidth { get => this.settingComboBox.Width; set { this.settingComboBox.Width = value; this.PlaceButtons(); } }

		protected bool EditButtonEnabled { get => this.buttonEditSetting.Enabled; set => this.buttonEditSetting.Enabled = value; }

		protected bool DeleteButtonEnabled { get => this.buttonDeleteSetting.Enabled; set => this.buttonDeleteSetting.Enabled = value; }

		/// <summary>
		/// The add button's place within this control, for a menu shown below it.
		/// </summary>
		protected Point AddButtonLocation => new Point(this.groupBox.Left + this.buttonAddSetting.Left, this.groupBox.Top + this.buttonAddSetting.Top);
		#endregion



		#region Methods
		public virtual void FillControls(AbstractSettings settings)
		{
		}

		/// <summary>
		/// The three buttons sit right of the list.
		/// </summary>
		private void PlaceButtons()
		{
			int left = this.settingComboBox.Right + 6;
			foreach (Button button in new[] { this.buttonAddSetting, this.buttonEditSetting, this.buttonDeleteSetting })
			{
				button.Location = new Point(left, this.settingComboBox.Top - 1);
				left += button.Width + 2;
			}
		}
		#endregion



		#region Eventhandling
		protected virtual void SettingComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
		}

		protected virtual void ButtonAddSetting_MouseDown(object sender, MouseEventArgs e)
		{
		}

		protected virtual void ButtonDeleteSetting_Click(object sender, EventArgs e)
		{
		}

		protected virtual void ButtonEditSetting_Click(object sender, EventArgs e)
		{
		}
		#endregion
	}
}
