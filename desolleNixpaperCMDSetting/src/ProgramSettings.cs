/*
 * Per-user variant of the settings, stored as ProgramSettings.xml under the user's application
 * data folder in solleNix/paperCMD. Load creates a throwaway instance whose base Load returns the
 * deserialized or default object, cast back to this type. CreateDefaultSetting sets defaults,
 * creates the folders under application data and the Personal folder, adds the two special folder
 * filings and saves at once, so later loads find the file.
 */
using System;
using System.IO;
using System.Xml;
using de.solleNix.paperCMD.Api.Setting;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Folder;
using NLog;
using ExtendedXmlSerializer;

namespace de.solleNix.paperCMD.Setting
{
	public class ProgramSettings : AbstractSettings
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		//Currently empty, but for future uses
		// ReSharper disable once EmptyConstructor, UnusedMember.Global
		public ProgramSettings()
		{
		}

		public override string Name => "ProgramSettings.xml";

		public static ProgramSettings Load()
		{
			// The as cast yields null if the base Load returns an object of another type.
			return new ProgramSettings().Load(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
				"solleNix", "paperCMD")) as ProgramSettings;
		}

		protected override AbstractSettings CreateDefaultSetting()
		{
			// Compared with the service defaults, only the second DetectionSetting argument and
			// the region counts (2 and 3 here, 1 there) differ.
			ProgramSettings programSettings = new ProgramSettings
			{
				DetectionSetting = new DetectionSetting(0f, 3f, 12f, 3f, 0.7f, 0.5f, 20, 400),
				SeparationTemplateSetting = new SeparationTemplateSetting
				{
					MaxMarkingLength = 50,
					NumberOfRegionsBottom = 2,
					NumberOfRegionsLeft = 3,
					NumberOfRegionsTop = 2,
					NumberOfRegionsRight = 3,
					PermittedBorder = 6f
				}
			};


			// The Personal folder holds the filing folders, while the user-specific folder under
			// application data holds the marker, log and import folders.
			String defaultFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "paperCMD");
			String pCMDUserSpecificFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "solleNix");
			Directory.CreateDirectory(pCMDUserSpecificFolder);
			pCMDUserSpecificFolder = Path.Combine(pCMDUserSpecificFolder, "paperCMD");
			Directory.CreateDirectory(pCMDUserSpecificFolder);
			Directory.CreateDirectory(Path.Combine(pCMDUserSpecificFolder, "MarkerDocuments"));

			programSettings.MarkerFolder = Path.Combine(pCMDUserSpecificFolder, "Marker");
			Directory.CreateDirectory(programSettings.MarkerFolder);
			programSettings.LogfileFolder = Path.Combine(pCMDUserSpecificFolder, "Log");
			Directory.CreateDirectory(programSettings.LogfileFolder);
			programSettings.AutomaticProcessingFolder = Path.Combine(pCMDUserSpecificFolder, "Import");
			Directory.CreateDirectory(programSettings.AutomaticProcessingFolder);


			string folder = Path.Combine(defaultFolder, "Not recognized");
			// This must equal the FilingName given below, because PreProcessSettings looks the
			// filing up by exact name with First.
			programSettings.NotRecognizedFilingSetting = "Not recognized";
			Directory.CreateDirectory(folder);
			programSettings.Filings.Add(new FolderFiling
			{
				FilingName = "Not recognized",
				Destination = new FolderFilingDestination { Folder = folder },
				IsSpecialFiling = true
			});
			folder = Path.Combine(defaultFolder, "Cache");
			programSettings.LocalCacheFilingSetting = "Cache";
			Directory.CreateDirectory(folder);
			programSettings.Filings.Add(new FolderFiling
			{
				FilingName = "Cache",
				Destination = new FolderFilingDestination { Folder = folder },
				IsSpecialFiling = true
			});

			// A fresh instance has an empty LogLevel, so defaults always start at "Debug".
			programSettings.LogLevel = string.IsNullOrEmpty(programSettings.LogLevel) ? "Debug" : programSettings.LogLevel;
			// Writes to the same folder that Load reads from, so the next Load deserializes this
			// file instead of rebuilding defaults.
			programSettings.Save(pCMDUserSpecificFolder);
			return programSettings;
		}

		/// <summary>
		/// Write errors propagate here, as in the service variant.
		/// </summary>
		public void Save(string path)
		{
			// Indented output; the file is overwritten in full each time.
			string xml = serializer.Serialize(new XmlWriterSettings { Indent = true }, this);
			File.WriteAllText(Path.Combine(path, Name), xml);
		}
	}
}
