/*
 * Service variant of the settings, stored as ServiceSettings.xml in the folder of the executing
 * assembly. When that file is missing, the base Load migrates ProgramSettings.xml from the same
 * folder, or falls back to CreateDefaultSetting, which puts every default folder beside the
 * assembly and saves at once. Save logs a failure and rethrows it. PreInitializeSetting resolves
 * references on an existing instance instead of a newly loaded one.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using de.solleNix.paperCMD.Api.Setting;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Folder;
using ExtendedXmlSerializer;
using NLog;

namespace de.solleNix.paperCMD.Setting
{
	public class ServiceSettings : AbstractSettings
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		public override string Name => "ServiceSettings.xml";

		public static ServiceSettings Load()
		{
			// The settings folder is the folder containing the executing assembly, not a per-user
			// folder.
			return new ServiceSettings().Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)) as ServiceSettings;
		}

		/// <summary>
		/// Errors while serializing or writing are logged and passed on to the caller.
		/// </summary>
		public void Save(string path)
		{
			try
			{
				string xml = serializer.Serialize(new XmlWriterSettings { Indent = true }, this);
				File.WriteAllText(Path.Combine(path, Name), xml);
			}
			catch (Exception ex)
			{
				logger.Error(ex, "Saving {0} in {1} failed", Name, path);
				throw;
			}
		}

		public void PreInitializeSetting()
		{
			// Unlike Load, which processes a newly deserialized object, this resolves references
			// on the current instance itself.
			PreProcessSettings(this);
		}

		protected override AbstractSettings CreateDefaultSetting()
		{
			// One region per side, where the program defaults use two or three.
			ServiceSettings serviceSettings = new ServiceSettings
			{
				DetectionSetting = new DetectionSetting(0f, 10f, 12f, 3f, 0.7f, 0.5f, 20, 400),
				SeparationTemplateSetting = new SeparationTemplateSetting
				{
					MaxMarkingLength = 50,
					NumberOfRegionsBottom = 1,
					NumberOfRegionsLeft = 1,
					NumberOfRegionsTop = 1,
					NumberOfRegionsRight = 1,
					PermittedBorder = 6f
				}
			};


			// No log folder is set here, so LogfileFolder keeps its empty default.
			String defaultFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			String folder = Path.Combine(defaultFolder, "Import");
			serviceSettings.AutomaticProcessingFolder = folder;
			Directory.CreateDirectory(folder);
			folder = Path.Combine(defaultFolder, "Colors");
			serviceSettings.MarkerFolder = folder;
			Directory.CreateDirectory(folder);
			folder = Path.Combine(defaultFolder, "Not recognized");
			// This must equal the FilingName given below, because PreProcessSettings looks the
			// filing up with First and throws otherwise.
			serviceSettings.NotRecognizedFilingSetting = "Not recognized";
			Directory.CreateDirectory(folder);
			serviceSettings.Filings.Add(new FolderFiling
			{
				FilingName = "Not recognized",
				Destination = new FolderFilingDestination { Folder = folder },
				IsSpecialFiling = true
			});
			folder = Path.Combine(defaultFolder, "Cache");
			serviceSettings.LocalCacheFilingSetting = "Cache";
			Directory.CreateDirectory(folder);
			serviceSettings.Filings.Add(new FolderFiling
			{
				FilingName = "Cache",
				Destination = new FolderFilingDestination { Folder = folder },
				IsSpecialFiling = true
			});
			// A fresh instance has an empty LogLevel, so this always sets "Debug".
			serviceSettings.LogLevel = string.IsNullOrEmpty(serviceSettings.LogLevel) ? "Debug" : serviceSettings.LogLevel;
			// Saved immediately so the defaults persist; Save passes a failure on.
			serviceSettings.Save(defaultFolder);
			return serviceSettings;
		}
	}
}
