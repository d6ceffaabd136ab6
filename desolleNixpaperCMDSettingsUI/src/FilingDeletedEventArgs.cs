using de.solleNix.paperCMD.IO;
using NLog;
using System;

namespace de.solleNix.paperCMD.Settings.UI
{
    public class FilingDeletedEventArgs : EventArgs
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public IFiling Filing { get; }

        /// <summary>
        /// A handler sets this to true so FilingControl keeps its remove button active.
        /// </summary>
        public bool Cancel { get; set; }

        public FilingDeletedEventArgs(IFiling filing)
        {
            this.Filing = filing;
        }
    }
}
