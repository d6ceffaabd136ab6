/*
 * One separator area's document-reference OCR setting; both constructors give it its own
 * OCRSetting, so OcrSetting is set from the start.
 */
using de.solleNix.paperCMD.Common;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	public class DocumentReferenceAreaOCRSetting : IDocumentReferenceAreaOCRSetting
	{
		int _area;
		public int Area { get => _area; set => _area = value; }

		/// <summary>
		/// Filing is the only AssignedFor value, so this default is also the only choice.
		/// </summary>
		AssignedFor _assignedFor = AssignedFor.Filing;
		public AssignedFor AssignedFor { get => _assignedFor; set => _assignedFor = value; }

		IOCRSetting _ocrSetting;
		public IOCRSetting OcrSetting { get => _ocrSetting; set => _ocrSetting = value; }

		public DocumentReferenceAreaOCRSetting()
		{
			OcrSetting = new OCRSetting();
		}

		/// <summary>
		/// The OCR setting is copied too, so a cancelled edit leaves the original unchanged.
		/// </summary>
		public DocumentReferenceAreaOCRSetting(IDocumentReferenceAreaOCRSetting toBeCopied)
		{
			Area = toBeCopied.Area;
			AssignedFor = toBeCopied.AssignedFor;
			OcrSetting = new OCRSetting(toBeCopied.OcrSetting);
		}
	}
}
