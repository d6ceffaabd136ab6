/*
 * Writes a filed document, and optionally its full text, into the directory in Folder without
 * overwriting existing files. Save builds the name from BaseName and the file type. SaveDocument
 * writes the stream and passes back through its ref parameter the name it actually used, and
 * SaveFulltext stores the text next to it under a .txt extension. Both writers open files with
 * CreateNew and, when a name is taken, retry with a numbered name such as "scan(1).pdf".
 */
using System;
using System.IO;
using NLog;

namespace de.solleNix.paperCMD.IO.Filings.Folder
{
    public class FolderFilingDestination : IFilingDestination
    {
        #region Private Fields

        private static Logger logger = LogManager.GetCurrentClassLogger();
        private string folder;

        #endregion


        #region Properties

        public string Folder
        {
            get
            {
                return folder;
            }
            set
            {
                folder = value;
            }
        }

        #endregion


        #region IFilingDestination Implementations

        /// <summary>
        /// Returns true only when the document and, if requested, the full text were both written;
        /// because &amp;&amp; stops at the first false, the text is tried only after the document
        /// succeeded.
        /// </summary>
        public bool Save(IFilingItem filingItem, bool saveFulltextSeparately)
        {
            if (filingItem == null)
            {
                throw new ArgumentNullException("filingItem");
            }

            logger.Trace("Try saving");
            string filename = filingItem.BaseName + this.GetExtension(filingItem.FileType);
            logger.Trace("Try saving fileName: {0}", filename);

            // filename comes back through ref, so the text follows any renaming: if "scan.pdf" is
            // taken and the document lands in "scan(1).pdf", the text goes to "scan(1).txt".
            return this.SaveDocument(filingItem.DocumentStream, ref filename) &&
                                (saveFulltextSeparately == false || this.SaveFulltext(filingItem.FullText, filename));
        }
        #endregion

        #region Private Methods

        private string GetExtension(FileType fileType)
        {
            switch (fileType)
            {
                case FileType.Tiff:
                    return ".tif";
                default:
                    return ".pdf";
            }
        }

        /// <summary>
        /// Returns false for every failure except a null stream, which throws up to Save's caller;
        /// only a name clash makes the loop try again.
        /// </summary>
        private bool SaveDocument(Stream imageStream, ref string fileName)
        {
            logger.Trace("fileName: {0}", fileName);
            if (imageStream == null)
            {
                throw new ArgumentNullException("imageStream");
            }

            // The stream is rewound so that it can be saved again after an earlier read. A
            // non-seekable stream cannot be rewound or tell its position, so it is copied from
            // where it stands.
            if (imageStream.CanSeek)
            {
                imageStream.Seek(0, SeekOrigin.Begin);
            }

            // Numbered names are always built from the original name: "scan.pdf" clashing twice
            // becomes "scan(1).pdf" and then "scan(2).pdf", not "scan(1)(2).pdf".
            string filenameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
            string extension = Path.GetExtension(fileName);
            int copyCounter = 0;
            while (true)
            {
                // Set only once this call has created the file. A failure while copying then
                // deletes it instead of leaving a partial file, while a file that was never opened
                // here is left alone.
                bool created = false;
                try
                {
                    // CreateNew makes the open fail with an IOException when the name is already
                    // taken, which drives the renaming in the handler below.
                    using (FileStream destFile = new FileStream(Path.Combine(Folder, fileName),
                                                                FileMode.CreateNew,
                                                                FileAccess.Write,
                                                                FileShare.None))
                    {
                        created = true;
                        imageStream.CopyTo(destFile);
                        return true;
                    }
                }
                catch (IOException ioe)
                {
                    // An IOException after this method created the file, or while the target file
                    // does not exist, is a real write error rather than a name clash, so the
                    // method stops instead of trying the next name. Its partial file is removed.
                    if (created || !File.Exists(Path.Combine(Folder, fileName))) //is not a exists exception
                    {
                        logger.Error("Error writing to Folder: {0}", this.Folder);
                        if (created)
                            File.Delete(Path.Combine(Folder, fileName));
                        return false;
                    }
                    copyCounter++;
                    fileName = string.Format("{0}({1}){2}", filenameWithoutExtension, copyCounter, extension);
                    logger.Trace("copyCounter: {0}", copyCounter);
                }
                catch (System.Security.SecurityException ex)
                {
                    // Permission and other errors are logged with the attempted path and end the
                    // loop; unlike an IOException they never lead to a new name.
                    logger.Error("Trying to save {0} resulted in {1}{2}", Path.Combine(Folder, fileName), Environment.NewLine, ex);
                    return false;
                }
                catch (UnauthorizedAccessException ex)
                {
                    logger.Error("Trying to save {0} resulted in {1}{2}", Path.Combine(Folder, fileName), Environment.NewLine, ex);
                    return false;
                }
                catch (Exception ex)
                {
                    // This also covers a null Folder, since Path.Combine rejects it, so an
                    // unconfigured destination returns false.
                    logger.Error("Unexpected error while trying to save {0}{1}{2}", Path.Combine(Folder, fileName), Environment.NewLine, ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes with StreamWriter's default UTF-8 encoding. A null text throws, and only
        /// IOException is handled here, so other errors such as missing permissions propagate to
        /// Save's caller.
        /// </summary>
        private bool SaveFulltext(string fullText, string fileName)
        {
            if (fullText == null)
            {
                throw new ArgumentNullException("fullText");
            }
            // Only the extension changes, so any counter stays: "scan(1).pdf" becomes
            // "scan(1).txt", and if that is taken the next try is "scan(1)(1).txt".
            fileName = Path.ChangeExtension(fileName, ".txt");
            string filenameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
            string extension = Path.GetExtension(fileName);
            int copyCounter = 0;
            while (true)
            {
                bool created = false;
                try
                {
                    using (FileStream destFile = new FileStream(Path.Combine(Folder, fileName),
                                                                FileMode.CreateNew,
                                                                FileAccess.Write,
                                                                FileShare.None))
                    using (StreamWriter sw = new StreamWriter(destFile))
                    {
                        created = true;
                        sw.Write(fullText);
                        return true;
                    }
                }
                catch (IOException ioe)
                {
                    if (created || !File.Exists(Path.Combine(Folder, fileName))) //is not a exists exception
                    {
                        logger.Error("Error writing to Folder: {0}", this.Folder);
                        if (created)
                            File.Delete(Path.Combine(Folder, fileName));
                        return false;
                    }
                    copyCounter++;
                    fileName = string.Format("{0}({1}){2}", filenameWithoutExtension, copyCounter, extension);
                }
            }
        }
        #endregion


        #region Object overrides

        /// <summary>
        /// A null Folder is shown as an empty string.
        /// </summary>
        public override string ToString()
        {
            return this.Folder != null ? this.Folder : "";
        }
        #endregion
    }
}
