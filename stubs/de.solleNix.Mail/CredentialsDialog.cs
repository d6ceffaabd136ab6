// Stand-in for the Windows credential prompt of the maker's mail library de.solleNix.Mail.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace de.solleNix.Mail
{
	/// <summary>
	/// Gives the password for a server and user: the one saved in the store file, else the one
	/// typed into a small password box. The store keeps one line per entry:
	/// server, port, username and password, separated by tabs.
	/// </summary>
	public class CredentialsDialog
	{
		public static string StorePath =>
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "de.solleNix.Mail", "credentials.txt");

		public string Password { get; private set; }

		/// <summary>
		/// Null when no password is saved and the box is cancelled.
		/// </summary>
		public static CredentialsDialog GetPassword(bool saveChecked, string caption, string server, int port, string username)
		{
			string key = Key(server, port, username);
			if (File.Exists(StorePath))
			{
				string line = File.ReadAllLines(StorePath).LastOrDefault(l => l.StartsWith(key));
				if (line != null)
					return new CredentialsDialog { Password = line.Substring(key.Length) };
			}

			using (Form form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new System.Drawing.Size(300, 110), StartPosition = FormStartPosition.CenterScreen })
			{
				Label label = new Label { Text = $"{username}@{server}:{port}", Location = new System.Drawing.Point(10, 10), Width = 280 };
				TextBox passwordBox = new TextBox { UseSystemPasswordChar = true, Location = new System.Drawing.Point(10, 35), Width = 280 };
				CheckBox saveBox = new CheckBox { Text = "Speichern", Checked = saveChecked, Location = new System.Drawing.Point(10, 70), Width = 100 };
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(130, 70) };
				Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(210, 70) };
				form.Controls.AddRange(new Control[] { label, passwordBox, saveBox, ok, cancel });
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				if (form.ShowDialog() != DialogResult.OK)
					return null;
				if (saveBox.Checked)
					SavePassword(server, port, username, passwordBox.Text);
				return new CredentialsDialog { Password = passwordBox.Text };
			}
		}

		public static void SavePassword(string server, int port, string username, string password)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
			File.AppendAllText(StorePath, Key(server, port, username) + password + Environment.NewLine);
		}

		static string Key(string server, int port, string username) => $"{server}\t{port}\t{username}\t";
	}
}
