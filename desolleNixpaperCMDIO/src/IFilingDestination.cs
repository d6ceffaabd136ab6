/*
 * Stores one filing item, optionally writing its full text separately, and reports success as a
 * Boolean.
 */
using System;

namespace de.solleNix.paperCMD.IO
{
    public interface IFilingDestination
    {
        Boolean Save(IFilingItem filingItem, Boolean saveFulltextSeparately);
    }
}
