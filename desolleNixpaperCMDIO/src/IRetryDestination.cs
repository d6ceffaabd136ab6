/*
 * Holds a settable FolderFilingDestination under the Folder property.
 */
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Folder;

namespace de.solleNix.paperCMD.IO
{
    public interface IRetryDestination
    {
        FolderFilingDestination Folder { get; set; }
    }
}
