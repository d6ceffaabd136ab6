/*
 * Lists output file formats: None, TIFF, plain PDF, the PDF/A and PDF/UA conformance levels, and
 * PDF versions 1.0 to 2.0, numbered 0 to 20.
 */
namespace de.solleNix.paperCMD.IO
{
    public enum FileType
    {
        None = 0,

        Tiff = 1,

        PDF = 2,
        PDF_A_1a = 3,
        PDF_A_1b = 4,
        PDF_A_2a = 5,
        PDF_A_2b = 6,
        PDF_A_2u = 7,
        PDF_A_3a = 8,
        PDF_A_3b = 9,
        PDF_A_3u = 10,
        PDF_UA_1 = 11,
        PDF1_0 = 12,
        PDF1_1 = 13,
        PDF1_2 = 14,
        PDF1_3 = 15,
        PDF1_4 = 16,
        PDF1_5 = 17,
        PDF1_6 = 18,
        PDF1_7 = 19,
        PDF2_0 = 20
    }
}
