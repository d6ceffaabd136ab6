using de.solleNix.paperCMD.Common;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// The OCR setting of the document reference in one area of the separator page.
	/// </summary>
	public interface IDocumentReferenceAreaOCRSetting
	{
		int Area { get; }

		AssignedFor AssignedFor { get; }

		IOCRSetting OcrSetting { get; }
	}
}
