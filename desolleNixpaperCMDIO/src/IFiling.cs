/*
 * Describes one configured filing: its name and destination, processing steps, output file
 * handling, and an IsSpecialFiling flag.
 */
using System;
using de.solleNix.paperCMD.IO.Filings.Folder;

namespace de.solleNix.paperCMD.IO
{
    public interface IFiling
    {
        IFilingDestination Destination { get; set; }

        String FilingName { get; set; }

        IFilingDetailSetting FilingSetting { get; set; }
        
        IFileHandling FileHandling { get; set; }

        Boolean IsSpecialFiling { get; set; }
    }
}
