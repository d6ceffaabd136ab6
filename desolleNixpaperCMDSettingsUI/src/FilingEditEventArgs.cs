using de.solleNix.paperCMD.IO;
using NLog;
using System;

namespace de.solleNix.paperCMD.Settings.UI
{
    public class FilingEditEventArgs : EventArgs
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public IFiling Filing { get; }

        /// <summary>
        /// A handler sets this to true so FilingControl skips refreshing the destination text.
        /// </summary>
        public bool Cancel { get; set; }

        public FilingEditEventArgs(IFiling filing)
        {
            this.Filing = filing;
        }
    }
}
