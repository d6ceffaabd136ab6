/*
 * Lists the compression options for output files: None as 0, then TIFF and PDF variants numbered 1
 * to 11.
 */
namespace de.solleNix.paperCMD.IO
{
    public enum FileCompression
    {
        None = 0,
        TiffAutoCompression = 1,
        TiffJPEGCompression = 2,
        TiffLZWCompression = 3,
        TiffCCITT4Compression = 4,
        TiffUncompressed = 5,
        PDFJPEGCompression = 6,
        PDFJBIGCompression = 7,
        PDFUnCompressed = 8,
        PDFCompressionFlate = 9,
        PDFCompressionCCITT4 = 10,
        PDFCompressionJPEG2000 = 11
    }
}
