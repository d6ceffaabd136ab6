using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	public class FormAddNewOutputFormat : Form
	{
		public string NewFormat { get; private set; }
	}
}
