using NLog;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
    /// <summary>
    /// Asks for a new date or time format string.
    /// </summary>
    public partial class FormAddNewOutputFormat : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public string NewFormat => formatTextBox.Text;

        public FormAddNewOutputFormat()
        {
            InitializeComponent();
        }
    }
}
