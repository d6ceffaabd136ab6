/*
 * Elo destination that only stores an external server setting; its Save throws
 * NotSupportedException on every call instead of returning false.
 */
using System;

namespace de.solleNix.paperCMD.IO.Filings.Elo
{
    public class EloFilingDestination : IFilingDestination
    {
        #region IFilingDestination Members
        #region Properties
        private IExternalSystem serverSetting;
        public IExternalSystem ServerSetting
        {
            get
            {
                return serverSetting;
            }
            set
            {
                serverSetting = value;
            }
        }
        #endregion

        public bool Save(IFilingItem filingItem, bool saveFulltextSeparately)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
