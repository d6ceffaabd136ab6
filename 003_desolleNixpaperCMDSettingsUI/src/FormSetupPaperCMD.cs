using de.solleNix.paperCMD.Setting;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	public class FormSetupPaperCMD : Form
	{
		public FormSetupPaperCMD(AbstractSettings settings, string caption, bool showActiveFormControl)
		{
			Text = caption;
		}
	}
}
