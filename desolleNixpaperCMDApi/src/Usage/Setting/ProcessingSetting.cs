/*
 * Hands the processing its settings as get-only properties. The constructor stores each of its ten
 * arguments unchecked and uncopied, so the lists stay shared with the caller and a null argument
 * stays null.
 */
using de.solleNix.paperCMD.Api.Setting;
using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Api.Usage.Setting
{
	/// <summary>
	/// What the processing needs from the settings, taken together after the links are rebuilt.
	/// </summary>
	public class ProcessingSetting
	{
		public List<ResultValidationSetting> ResultValidationSettings { get; }

		public List<IDocumentReferenceAreaOCRSetting> DocumentReferenceOcrSettings { get; }

		public IFiling NotRecognizedFiling { get; }

		public IFiling LocalCacheFiling { get; }

		public List<AreaToSplitterIndexToFilings> AreaFilings { get; }

		public List<IBaseNamingSetting> BaseNamingSettings { get; }

		public List<BCRSetting> BarcodeRecognitionSettings { get; }

		/// <summary>
		/// BarcodeValidationSetting and DRValidationSetting entries can sit together here, since
		/// both implement the interface.
		/// </summary>
		public List<IRecognitionResultValidationSetting> ValidationSettings { get; }

		public SeparationTemplateSetting SeparationTemplateSetting { get; }

		public bool SeparateEachPageAsDocument { get; }

		/// <summary>
		/// The argument order follows the property order. The two IFiling arguments are adjacent
		/// and of the same type, so swapping them still compiles.
		/// </summary>
		public ProcessingSetting(List<ResultValidationSetting> resultValidationSettings, List<IDocumentReferenceAreaOCRSetting> documentReferenceOcrSettings,
			IFiling notRecognizedFiling, IFiling localCacheFiling, List<AreaToSplitterIndexToFilings> areaFilings, List<IBaseNamingSetting> baseNamingSettings,
			List<BCRSetting> barcodeRecognitionSettings, List<IRecognitionResultValidationSetting> validationSettings, SeparationTemplateSetting separationTemplateSetting, bool separateEachPageAsDocument)
		{
			ResultValidationSettings = resultValidationSettings;
			DocumentReferenceOcrSettings = documentReferenceOcrSettings;
			NotRecognizedFiling = notRecognizedFiling;
			LocalCacheFiling = localCacheFiling;
			AreaFilings = areaFilings;
			BaseNamingSettings = baseNamingSettings;
			BarcodeRecognitionSettings = barcodeRecognitionSettings;
			ValidationSettings = validationSettings;
			SeparationTemplateSetting = separationTemplateSetting;
			SeparateEachPageAsDocument = separateEachPageAsDocument;
		}
	}
}
