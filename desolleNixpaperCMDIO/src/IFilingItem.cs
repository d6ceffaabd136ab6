/*
 * Read-only view of one document ready for filing: content stream and file type, full text,
 * barcode and OCR reference results, processing date and time, base name, and naming formats.
 */
using System;


namespace de.solleNix.paperCMD.IO
{
    public interface IFilingItem
    {
        IFormatSetting FormatSetting { get; }

        DateTime ProcessingDate { get; }

        DateTime ProcessingTime { get; }

        String DocumentReferenceOcrResult { get; }

        String BarcodeResult { get; }

        String BaseName { get; }

        System.IO.Stream DocumentStream { get; }

        String FullText { get; }

        FileType FileType { get; }

        de.solleNix.paperCMD.Common.IBaseNamingSetting BaseNamingSetting { get; }
    }
}
