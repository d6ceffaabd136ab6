/*
 * Manages a list of service setting entries in one window: a master settings file lists entries
 * that each point to their own settings file, and the constructor loads the master file and every
 * referenced file before the form is shown. The Load handler wraps each entry for the owner-drawn
 * list box, and each later add or remove updates both the binding list and the master entry list,
 * so the two keep the same entries in the same order. Edits to a single entry are written to that
 * entry's own file at once. The master file is written back by the close and restart buttons. A
 * non-professional license allows only one active entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using de.solleNix.paperCMD.Setting;
using de.solleNix.paperCMD.License;
using System.IO;
using NLog;
using de.solleNix.paperCMD.Settings.UI.Properties;
using System.Drawing;

namespace de.solleNix.paperCMD.Settings.UI
{
    public partial class FormMultiSetting : Form
    {
        #region Logger

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        #endregion

        #region Private Felder

        private MultiServiceSettings multiServiceSettings;

        /// <summary>
        /// Display wrappers around the same MultiServiceSetting objects held in
        /// multiServiceSettings.Settings; this list is built in the Load handler, so the button
        /// handlers rely on Load having run.
        /// </summary>
        private BindingList<ComboboxDisplayValueGeneric<MultiServiceSetting>> bindingMultiServiceSettings;

        //Name der Einstellungsdatei
        private string fileName;

        /// <summary>
        /// Queried only by the activation toggle to decide whether more than one entry may be
        /// active.
        /// </summary>
        private readonly PaperCMDLicense license = new PaperCMDLicense();

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor für Designer
        /// </summary>
        public FormMultiSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormMultiSetting(string fileName)
        : this()
        {
            try
            {
                // A missing file, or one that raises ArgumentException while loading, is replaced
                // by default settings saved to the same path; any other exception is logged and
                // rethrown, so the form is not built.
                multiServiceSettings = SettingsIO.Load<MultiServiceSettings>(fileName);
            }
            catch (FileNotFoundException)
            {
                multiServiceSettings = SettingsIO.CreateDefaultSetting<MultiServiceSettings>();
                SettingsIO.Save(multiServiceSettings, fileName);
            }
            catch (ArgumentException)
            {
                multiServiceSettings = SettingsIO.CreateDefaultSetting<MultiServiceSettings>();
                SettingsIO.Save(multiServiceSettings, fileName);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                throw;
            }

            // The master file gives each entry only a file path; the service settings are loaded
            // here from that path and pre-initialized, and an exception from any one file leaves
            // the constructor.
            foreach (MultiServiceSetting multiSetting in multiServiceSettings.Settings)
            {
                multiSetting.Settings = SettingsIO.Load<ServiceSettings>(multiSetting.FileName);
                multiSetting.Settings.PreInitializeSetting();
            }

            // Kept for the later saves of the master file by the close and restart buttons.
            this.fileName = fileName;
            EnableDisableButtonsBasedOnSettings();
            // Restarting is offered only when the service reports Available at construction time;
            // the state is not checked again later.
            restartServiceButton.Enabled = 
                PaperCMDServiceController.GetServiceStatus() == ServiceStatus.Available;
        }

        #endregion

        #region Events
        private void FormMultiSetting_Load(object sender, EventArgs e)
        {
            // Each wrapper shows the entry's Name and holds the entry itself as Value, so the
            // selected list item leads straight back to the object in the master list.
            bindingMultiServiceSettings = new BindingList<ComboboxDisplayValueGeneric<MultiServiceSetting>>(
                multiServiceSettings.Settings.Select(s => new ComboboxDisplayValueGeneric<MultiServiceSetting>(s.Name, s)).ToList());

            multiServiceSettingListBox.DataSource = bindingMultiServiceSettings;
            multiServiceSettingListBox.DisplayMember = "Display";
            multiServiceSettingListBox.ValueMember = "Value";
        }

        /// <summary>
        /// Wenn keine Einstllungen vorhanden sind müssen Button disabled werden.
        /// </summary>
        private void EnableDisableButtonsBasedOnSettings()
        {
            // With no entries, every button that acts on a selection is disabled; open and new
            // stay usable so the list can be filled again.
            bool enable = multiServiceSettings.Settings.Count > 0;

            changeSettingButton.Enabled = enable;
            deleteSettingButton.Enabled = enable;
            toggleActiveSettingButton.Enabled = enable;
            renameSettingButton.Enabled = enable;
            copySettingButton.Enabled = enable;
            exportSettingButton.Enabled = enable;
        }

        /// <summary>
        /// Eine Einstellungsdatei wird von der Festplatte geladen.
        /// </summary>
        private void LoadSettingButton_Click(object sender, EventArgs e)
        {
            using OpenFileDialog ofD = new OpenFileDialog();
            ofD.AddExtension = true;
            ofD.Filter = "XML Dateien | *.xml";
            ofD.DefaultExt = ".xml";
            ofD.Multiselect = false;

            if (ofD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is parsed and pre-initialized before anything is added, so an
                    // invalid file throws here and leaves both lists unchanged.
                    ServiceSettings newSettings = SettingsIO.Load<ServiceSettings>(ofD.FileName);

                    newSettings.PreInitializeSetting();

                    // Opened files enter the list inactive and are named after the file, e.g.
                    // scan.xml is listed as scan.
                    MultiServiceSetting multiSettings =
                        new MultiServiceSetting
                        {
                            Activated = false,
                            FileName = ofD.FileName,
                            Name = Path.GetFileNameWithoutExtension(ofD.FileName),
                            Settings = newSettings
                        };

                    // Both lists are appended in step; adding to only one would let the drawn list
                    // and the saved master file differ.
                    bindingMultiServiceSettings.Add(new ComboboxDisplayValueGeneric<MultiServiceSetting>(multiSettings.Name, multiSettings));
                    multiServiceSettings.Settings.Add(multiSettings);

                    EnableDisableButtonsBasedOnSettings();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Die Datei " + ofD.FileName + " ist keine gültige Setting-Datei für paperCMD.",
                                    "Fehler",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    logger.Error(ex);
                }
            }
        }

        /// <summary>
        /// Einstellungen speichern und Anwendung beenden
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // The entry list and the activation flags are written to the master file only here and
            // by the restart button.
            SettingsIO.Save(multiServiceSettings, fileName);
            this.Close();
        }

        private void NewSettingButton_Click(object sender, EventArgs e)
        {
            // The dialog works on defaultSetting itself, which is then saved to the chosen path;
            // cancelling either dialog adds nothing and writes no file.
            ServiceSettings defaultSetting = SettingsIO.CreateDefaultSetting<ServiceSettings>();
            FormSetupPaperCMD windowSetup = new FormSetupPaperCMD(defaultSetting, "Neue Einstellungen", showActiveFormControl: true);            

            if (windowSetup.ShowDialog() == DialogResult.OK)
            {
                SaveFileDialog sfD = new SaveFileDialog();
                sfD.AddExtension = true;
                sfD.Filter = "XML Dateien | *.xml";
                sfD.DefaultExt = ".xml";
                sfD.FileName = "Neue Einstellungen.xml";

                if (sfD.ShowDialog() == DialogResult.OK)
                {                    
                    string filePath = sfD.FileName;
                    // The entry's file is written before it joins the list, so a later cancelled
                    // change has a file to reload from.
                    SettingsIO.Save(defaultSetting, filePath);

                    MultiServiceSetting newSettings =
                       new MultiServiceSetting
                       {
                           Activated = false,
                           FileName = filePath,
                           Name = Path.GetFileNameWithoutExtension(filePath),
                           Settings = defaultSetting
                       };

                    bindingMultiServiceSettings.Add(new ComboboxDisplayValueGeneric<MultiServiceSetting>(newSettings.Name, newSettings));
                    multiServiceSettings.Settings.Add(newSettings);

                    EnableDisableButtonsBasedOnSettings();
                }
            }
        }

        /// <summary>
        /// Eine Einstellung ändern
        /// </summary>
        private void ChangeSettingButton_Click(object sender, EventArgs e)
        {
            ComboboxDisplayValueGeneric<MultiServiceSetting> multiSetting = multiServiceSettingListBox.SelectedItem as ComboboxDisplayValueGeneric<MultiServiceSetting>;
            if (multiSetting != null)
            {
                // The dialog gets the live object from the entry, so any edits it makes land
                // directly on the shared settings.
                ServiceSettings currentSetting = multiSetting.Value.Settings;
                using FormSetupPaperCMD windowSetup = new FormSetupPaperCMD(currentSetting, multiSetting.Display, showActiveFormControl: true);
                if (windowSetup.ShowDialog() == DialogResult.OK)
                {
                    SettingsIO.Save(currentSetting, multiSetting.Value.FileName);
                }
                else
                {
                    // Cancelling reloads the file and replaces the object, which discards whatever
                    // the dialog may have changed in memory.
                    ServiceSettings settings = SettingsIO.Load<ServiceSettings>(multiSetting.Value.FileName);
                    settings.PreInitializeSetting();
                    multiSetting.Value.Settings = settings;
                }
            }
        }

        /// <summary>
        /// Eine Einstellung löschen
        /// </summary>
        private void DeleteSettingButton_Click(object sender, EventArgs e)
        {
            ComboboxDisplayValueGeneric<MultiServiceSetting> multiSetting = multiServiceSettingListBox.SelectedItem as ComboboxDisplayValueGeneric<MultiServiceSetting>;
            if (multiSetting != null)
            {
                const string caption = "Löschen bestätigen";
                string message = "Wollen Sie die Einstellung '" + multiSetting.Display + "' wirklich löschen?";
                DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    string question = "Soll die Einstellung '" + multiSetting.Display + "' auch von der Festplatte gelöscht werden?";
                    DialogResult resultDelete = MessageBox.Show(question, "Löschen von der Festplatte", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (resultDelete == DialogResult.Yes)
                    {
                        // The file is deleted only after the second confirmation; answering no
                        // there only removes the entry from the list and leaves the file in place.
                        File.Delete(multiSetting.Value.FileName);
                    }

                    // Both the wrapper and the entry it wraps are removed, so the two lists stay
                    // matched.
                    bindingMultiServiceSettings.Remove(multiSetting);
                    multiServiceSettings.Settings.Remove(multiSetting.Value);

                    EnableDisableButtonsBasedOnSettings();
                }
            }
        }

        /// <summary>
        /// JedenListbox Eintrag auszeichnen
        /// </summary>
        private void MultiServiceSettingListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A draw request can arrive with index -1 when there is no item, and there is nothing
            // to draw then.
            if (e.Index < 0)
                return;

            bool selected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);

            ComboboxDisplayValueGeneric<MultiServiceSetting> multiSetting = multiServiceSettingListBox.Items[e.Index] as ComboboxDisplayValueGeneric<MultiServiceSetting>;
            // Activated is read on every draw, so invalidating the list is enough to show a
            // changed state.
            Bitmap icon = multiSetting.Value.Activated ? Resources.ProcessComplete_16x : Resources.Process_16x;

            e.DrawBackground();
            // The icon is drawn 4 pixels in and the text starts 22 pixels in; e.g. with Left 0 the
            // icon starts at x 4 and the text at x 22.
            e.Graphics.DrawImage(icon, new Point(e.Bounds.Left + 4, e.Bounds.Top + 2));
            // White text is used on the selected highlight background, black otherwise.
            Brush myBrush = (selected) ? Brushes.White : Brushes.Black;
            e.Graphics.DrawString(multiSetting.Display, e.Font, myBrush, new PointF(e.Bounds.Left + 22, e.Bounds.Top + 2), StringFormat.GenericDefault); e.DrawFocusRectangle();
        }

        /// <summary>
        /// Aktiviert oder deaktiviert die ausgewählte Einstellung
        /// </summary>
        private void ToggleActiveSettingButton_Click(object sender, EventArgs e)
        {
            ComboboxDisplayValueGeneric<MultiServiceSetting> multiSetting = multiServiceSettingListBox.SelectedItem as ComboboxDisplayValueGeneric<MultiServiceSetting>;
            if(multiSetting == null)
            {
                return;
            }
            
            // The limit applies only when a non-professional license would add another active
            // entry while at least one is active; deactivating an entry, or any toggle under a
            // professional license, skips it.
            if (license.IsProfessional() == false && CountActivated() > 0 &&
                multiSetting.Value.Activated == false)
            {
                if (MessageBox.Show("Ihre Lizenz erlaubt nur 1 aktive Einstellung. Wollen Sie die Aktivierung der Einstellung ändern ?", "Ungenügende Lizenz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                //Ignore alle Settings
                multiServiceSettings.Settings.ForEach(s => s.Activated = false);
            }

            multiSetting.Value.Activated = !multiSetting.Value.Activated;
            // Forces the owner-drawn items to repaint with the new icon.
            multiServiceSettingListBox.Invalidate();
        }

        /// <summary>
        /// Zählt wie oft ein Setting aktiviert ist
        /// </summary>
        /// <returns></returns>
        private int CountActivated()
        {
            return multiServiceSettings.Settings.Count(s => s.Activated);
        }

        /// <summary>
        /// Benennt das Setting um und verschiebt es gegebenenfalls in einen anderen Pfad
        /// </summary>
        private void RenameSettingButton_Click(object sender, EventArgs e)
        {
            ComboboxDisplayValueGeneric<MultiServiceSetting> multiSetting = multiServiceSettingListBox.SelectedItem as ComboboxDisplayValueGeneric<MultiServiceSetting>;
            if (multiSetting == null)
            {
                return;
            }

            // The dialog opens in the current folder with the current name, so picking another
            // folder moves the file and picking another name renames it.
            string initPath = Path.GetDirectoryName(multiSetting.Value.FileName);
            string oldFileName = Path.GetFileNameWithoutExtension(multiSetting.Value.FileName);

            SaveFileDialog sfD = new SaveFileDialog();
            sfD.InitialDirectory = initPath;
            sfD.FileName = oldFileName;
            sfD.AddExtension = true;
            sfD.Filter = "XML Dateien | *.xml";
            sfD.DefaultExt = ".xml";

            if (sfD.ShowDialog() == DialogResult.OK)
            {
                string newFileName = sfD.FileName;

                // The file is moved before the entry is updated, so if the move throws (for
                // example because the target file already exists) the entry keeps its old path and
                // name.
                File.Move(multiSetting.Value.FileName, newFileName);

                multiSetting.Value.FileName = newFileName;
                multiSetting.Value.Name = Path.GetFileNameWithoutExtension(newFileName);
                // Display is set here because the wrapper was given the name string when it was
                // built.
                multiSetting.Display = multiSetting.Value.Name;
                multiServiceSettingListBox.Invalidate();
            }
        }

          private void RestartServiceButton_Click(object sender, EventArgs e)
          {
              // save multiSettings
              SettingsIO.Save(multiServiceSettings, fileName);
              // The master file is saved first, so the file on disk matches the current list
              // before the restart is requested; the restart result is shown as its text form.
              MessageBox.Show(PaperCMDServiceController.RestartService().ToString());
          }
        #endregion
    }
}
