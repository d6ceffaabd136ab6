/*
 * Output options of a filing: whether pages go into one multi-page file, the file format and its
 * compression.
 */
using System;
using de.solleNix.paperCMD.IO.Filings.Folder;

namespace de.solleNix.paperCMD.IO
{
    public interface IFileHandling
    {
        Boolean MultiPage { get; set; }

        FileType FileType { get; set; }

        FileCompression FileCompression { get; set; }
    }
}
