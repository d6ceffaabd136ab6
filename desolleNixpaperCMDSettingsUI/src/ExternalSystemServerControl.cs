using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.Settings.UI.Properties;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// Lists one kind of server and adds, edits and deletes one in FormExternalSystemEdit. It works
	/// on a copy of the settings' list and edits copies of the servers; FormAdvancedSettings writes
	/// both back on OK only.
	/// </summary>
	public abstract class ExternalSystemServerControl<T> : ExternalSystemAbstractControl where T : class, IExternalSystem, new()
	{
		#region Variablen
		private static Logger logger = LogManager.GetCurrentClassLogger();

		private BindingList<ComboboxDisplayValueGeneric<T>> bindingSettings = new BindingList<ComboboxDisplayValueGeneric<T>>();

		List<T> _settings = new List<T>();

		/// <summary>
		/// Each accepted edit: the edited copy in the list, and the server it stands for, which the
		/// settings and their filings hold.
		/// </summary>
		private readonly List<Tuple<T, T>> edits = new List<Tuple<T, T>>();
		#endregion



		#region Properties
		public List<T> Settings { get => _settings; private set => _settings = value; }

		/// <summary>
		/// The text shown when an entry equal to one in the list is refused.
		/// </summary>
		protected abstract string ExistsMessage { get; }

		private T CurrentSetting => this.settingComboBox.SelectedValue as T;
		#endregion



		#region Methods
		/// <summary>
		/// The copy constructor of the kind.
		/// </summary>
		protected abstract T Copy(T setting);

		protected void FillControls(List<T> settings)
		{
			this.Settings = new List<T>(settings);
			this.bindingSettings = new BindingList<ComboboxDisplayValueGeneric<T>>(this.Settings.Select(s => new ComboboxDisplayValueGeneric<T>(s.ToString(), s)).ToList());
			this.settingComboBox.DataSource = this.bindingSettings;
			this.settingComboBox.DisplayMember = "Display";
			this.settingComboBox.ValueMember = "Value";
			this.ChangeButtonsEnabled();
		}

		/// <summary>
		/// Writes each edited copy's values into the server it stands for and puts that server back
		/// in the copy's place, so the filings that hold it see the new values.
		/// </summary>
		public void ApplyEdits()
		{
			foreach (Tuple<T, T> edit in this.edits)
			{
				int index = this.Settings.FindIndex(s => s == edit.Item1);
				if (index < 0)
				{
					continue;
				}
				foreach (PropertyInfo property in typeof(T).GetProperties().Where(p => p.CanWrite))
				{
					property.SetValue(edit.Item2, property.GetValue(edit.Item1));
				}
				this.Settings[index] = edit.Item2;
			}
			this.edits.Clear();
		}

		private void ChangeButtonsEnabled()
		{
			this.EditButtonEnabled = this.DeleteButtonEnabled = this.Settings.Count > 0;
		}

		/// <summary>
		/// Shows the edit dialog on setting until its entries are taken or it is cancelled; an empty
		/// name, a wrong port or an entry equal to one of others is refused with a message and the
		/// dialog shown again.
		/// </summary>
		private bool Edit(T setting, IEnumerable<T> others)
		{
			using (FormExternalSystemEdit form = new FormExternalSystemEdit(setting))
			{
				while (form.ShowDialog(this) == DialogResult.OK)
				{
					string refusal = form.Apply();
					string caption = this.Text;
					if (refusal == null && others.Contains(setting))
					{
						refusal = this.ExistsMessage;
						caption = Resources.EXTERNAL_SYSTEM_ENTRY_EXISTS_CAPTION;
					}
					if (refusal == null)
					{
						return true;
					}
					logger.Info(refusal);
					MessageBox.Show(refusal, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			return false;
		}
		#endregion



		#region Eventhandling
		protected override void ButtonAddSetting_MouseDown(object sender, MouseEventArgs e)
		{
			T setting = new T();
			if (!this.Edit(setting, this.Settings))
			{
				return;
			}
			this.Settings.Add(setting);
			this.bindingSettings.Add(new ComboboxDisplayValueGeneric<T>(setting.ToString(), setting));
			this.settingComboBox.SelectedValue = setting;
			this.ChangeButtonsEnabled();
		}

		protected override void ButtonEditSetting_Click(object sender, EventArgs e)
		{
			T current = this.CurrentSetting;
			if (current == null)
			{
				return;
			}
			T copy = this.Copy(current);
			if (!this.Edit(copy, this.Settings.Where(s => s != current)))
			{
				return;
			}
			Tuple<T, T> earlier = this.edits.Find(edit => edit.Item1 == current);
			this.edits.Remove(earlier);
			this.edits.Add(Tuple.Create(copy, earlier?.Item2 ?? current));
			int index = this.Settings.IndexOf(current);
			this.Settings[index] = copy;
			this.bindingSettings[index] = new ComboboxDisplayValueGeneric<T>(copy.ToString(), copy);
			// Mono's ComboBox does not redraw a replaced item; a reset makes it read the list anew.
			this.bindingSettings.ResetBindings();
			this.settingComboBox.SelectedValue = copy;
		}

		protected override void ButtonDeleteSetting_Click(object sender, EventArgs e)
		{
			int index = this.Settings.IndexOf(this.CurrentSetting);
			if (index < 0)
			{
				return;
			}
			this.Settings.RemoveAt(index);
			this.bindingSettings.RemoveAt(index);
			this.ChangeButtonsEnabled();
		}
		#endregion
	}
}
