/*
 * Holds the configuration shared by the program and service variants and reads and writes it as
 * XML through an ExtendedXmlSerializer built in the constructor. Load is called on a fresh
 * instance but returns a different object: one deserialized from the subclass's file, one migrated
 * from the program file (service variant only), or the subclass's defaults. PreProcessSettings
 * then turns the name and identifier references stored in the XML into object references held in
 * XmlIgnore properties, and bundles them into a ProcessingSetting. Save drops the null marker
 * colour slots that PreProcessSettings added and hands off to the concrete subclass's Save using
 * the remembered SettingPath.
 */
using de.solleNix.paperCMD.Api.Setting;
using de.solleNix.paperCMD.Api.Usage.Setting;
using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.IO.Filings.Elo;
using de.solleNix.paperCMD.IO.Filings.Email;
using de.solleNix.paperCMD.IO.Filings.Folder;
using de.solleNix.paperCMD.IO.Filings.ProFile;
using ExtendedXmlSerializer;
using ExtendedXmlSerializer.Configuration;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace de.solleNix.paperCMD.Setting
{
	public abstract class AbstractSettings
	{
		public List<ProFileServerSetting> ProfileServerSettings { get; set; } = new List<ProFileServerSetting>();

		public List<EloServerSetting> EloServerSettings { get; set; } = new List<EloServerSetting>();

		public List<SmtpServerSetting> SmtpServerSettings { get; set; } = new List<SmtpServerSetting>();

		public List<KIServerSetting> KIServerSettings { get; set; } = new List<KIServerSetting>();

		public List<SigningSetting> CertificateSettings { get; set; } = new List<SigningSetting>();

		public List<IRecognitionResultValidationSetting> ValidationSettings { get; set; } = new List<IRecognitionResultValidationSetting>();

		public List<IFiling> Filings { get; set; } = new List<IFiling>();

		public string HelpFileFilename { get; set; } = string.Empty;

		public List<string> DateFormats { get; set; } = new List<string>(new string[] { "yyyy-MM-dd", "dd.MM.yyyy" });

		public List<string> TimeFormats { get; set; } = new List<string>(new string[] { "HHmmssfff", "HHmmss" });

		public string NotRecognizedFilingSetting { get; set; } = string.Empty;

		public string LocalCacheFilingSetting { get; set; } = string.Empty;

		public List<IBaseNamingSetting> BaseNamingSettings { get; set; } = new List<IBaseNamingSetting>();

		public List<ResultValidationSetting> ResultValidationSettings { get; set; } = new List<ResultValidationSetting>();

		public List<BCRSetting> BarcodeRecognitionSettings { get; set; } = new List<BCRSetting>();

		public List<IDocumentReferenceAreaOCRSetting> DocumentReferenceOcrSettings { get; set; } = new List<IDocumentReferenceAreaOCRSetting>();

		public List<AreaToSplitterIndexToFilings> AreaFilings { get; set; } = new List<AreaToSplitterIndexToFilings>();

		public DetectionSetting DetectionSetting { get; set; } = new DetectionSetting();

		public List<MarkerColor> MarkerColors { get; set; } = new List<MarkerColor>();

		public SeparationTemplateSetting SeparationTemplateSetting { get; set; } = new SeparationTemplateSetting(50, 5f, 2, 3, 2, 3);

		public int Interval { get; set; } = 5000;

		public string AutomaticProcessingFolder { get; set; } = string.Empty;

		public string AutomaticProcessingBackupFolder { get; set; } = string.Empty;

		public string LogfileFolder { get; set; } = string.Empty;

		public string LogLevel { get; set; } = string.Empty;

		public string MarkerFolder { get; set; } = string.Empty;

		public bool SilentProcessing { get; set; } = true;

		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Built once per instance and also used by the subclasses' Save methods to serialize
		/// themselves.
		/// </summary>
		protected readonly IExtendedXmlSerializer serializer;

		public bool SeparateEachPageAsDocument { get; set; }

		/// <summary>
		/// This and the other XmlIgnore properties are not persisted; PreProcessSettings fills them
		/// after each Load.
		/// </summary>
		[XmlIgnore]
		public IFiling NotRecognizedFiling { get; set; }

		[XmlIgnore]
		public IFiling LocalCacheFiling { get; set; }

		[XmlIgnore]
		public ProcessingSetting ProcessingSetting { get; set; }

		public bool EraseMarker { get; set; }

		/// <summary>
		/// Builds a new Setting object from the current values on every access, so later changes to
		/// these properties are picked up.
		/// </summary>
		[XmlIgnore]
		public Api.Setting.Setting ApiSetting => new Api.Setting.Setting(DetectionSetting, MarkerColors, EraseMarker);

		public bool AutomaticProcessingCreateBackup { get; set; }

		public SearchOption SearchOptions { get; set; }

		public bool AutomaticProcessingStartAtStartup { get; set; }

		public bool DeskewImage { get; set; }

		public bool DeleteBlankPage { get; set; }

		protected AbstractSettings()
		{
			try
			{
				// While reading, unknown XML content is skipped instead of failing, and references
				// are enabled so that an object referenced more than once is written only once.
				serializer = new ConfigurationContainer()
					.Emit(EmitBehaviors.Always)
					.EnableImplicitTyping(typeof(AbstractSettings))
					.WithUnknownContent()
					.Continue()
					.Type<AbstractSettings>()
					.EnableAllConstructors()
					.EnableReferences()
					.UseOptimizedNamespaces()
					.Create();
			}
			catch (Exception)
			{
				// Any failure while configuring the serializer surfaces only as this message, and
				// the caught exception is not attached.
				throw new Exception("ProgramSettings ctor");
			}
		}

		protected AbstractSettings Load(string path)
		{
			try
			{
				AbstractSettings settings = null;
				// Set on the loader instance here; the returned object gets its own SettingPath
				// further down.
				SettingPath = path;
				// Name comes from the subclass, so each variant reads its own file from the given
				// folder.
				string fileName = Path.Combine(path, Name);
				logger.Debug($"fileName = {fileName} Exists: {File.Exists(fileName)}");

				if (!File.Exists(fileName))
				{
					logger.Debug($"Name = {Name}");
					// Only the service variant falls back to the program file; any other missing
					// file produces defaults.
					if (Name == "ServiceSettings.xml")
					{
						fileName = Path.Combine(path, "ProgramSettings.xml");
						logger.Debug($"fileName = {fileName} Exists: {File.Exists(fileName)}");
						if (File.Exists(fileName))
						{
							// String.Replace changes every occurrence of the text, including the
							// root element name, so the document is read as the service type.
							string xml = File.ReadAllText(fileName).Replace("ProgramSettings", "ServiceSettings");
							settings = serializer.Deserialize<AbstractSettings>(new XmlReaderSettings(), xml);
							// Save removes null marker colours and writes to SettingPath, which
							// is set on the new object first.
							settings.SettingPath = path;
							settings.Save();
						}
						else
						{
							settings = CreateDefaultSetting();
						}
					}
					else
					{
						settings = CreateDefaultSetting();
					}
				}
				else
				{
					string xml = File.ReadAllText(fileName);
					settings = serializer.Deserialize<AbstractSettings>(new XmlReaderSettings(), xml);
				}
				// The returned object is not this instance, so it needs the path itself; its later
				// Save calls write there.
				settings.SettingPath = path;
				// Runs on this instance's method but changes only the settings argument.
				PreProcessSettings(settings);
				return settings;
			}
			catch (ReflectionTypeLoadException ex)
			{
				// Only type-load failures are rewrapped, joining each loader exception message on
				// its own line; any other exception propagates unchanged.
				StringBuilder sb = new StringBuilder();
				sb.AppendLine("Load:");
				foreach (Exception exSub in ex.LoaderExceptions)
				{
					sb.AppendLine(exSub.Message);
				}
				throw new Exception(sb.ToString());
			}
		}

		public abstract string Name { get; }

		protected abstract AbstractSettings CreateDefaultSetting();

		/// <summary>
		/// Empty until Load runs, so Save on an instance that was never loaded combines an empty
		/// path with the file name.
		/// </summary>
		protected string SettingPath = string.Empty;

		protected void PreProcessSettings(AbstractSettings settings)
		{
			// First throws if no filing has the configured name, so both special filings must
			// exist in Filings; the defaults add both of them.
			settings.NotRecognizedFiling = settings.Filings.First(f => f.FilingName == settings.NotRecognizedFilingSetting);
			settings.LocalCacheFiling = settings.Filings.First(f => f.FilingName == settings.LocalCacheFilingSetting);

			// SortedSet drops duplicate indexes and orders them. Example: with one colour at index
			// 1, the list [A] becomes [null, A] at index 0, index 1 is removed from the set, and
			// index 2 appends null, giving [null, A, null].
			SortedSet<int> filledIndexes = new SortedSet<int>(settings.MarkerColors.Where(m => m != null).Select(m => m.ColorIndex));
			settings.MarkerColors.RemoveAll(m => m == null);

			for (int index = 0; index < 3; index++)
			{
				if (filledIndexes.Contains(index))
				{
					filledIndexes.Remove(index);
					continue;
				}
				// A gap below the first remaining filled index is padded at its own slot; gaps after
				// it are padded at the end.
				if (filledIndexes.Count > 0)
				{
					int firstFilledIndex = filledIndexes.First();
					if (index < firstFilledIndex)
					{
						settings.MarkerColors.Insert(index, null);
					}
					else
					{
						settings.MarkerColors.Add(null);
					}
				}
				else
				{
					settings.MarkerColors.Add(null);
				}
			}

			// Each stored filing name is resolved in order and appended to ColorToFilings.Filings
			// without clearing it first; an unknown name makes First throw.
			foreach (AreaToSplitterIndexToFilings areaFiling in settings.AreaFilings)
			{
				SplitterIndexToFilings colorToFilings = areaFiling.ColorToFilings;
				List<string> filingNames = colorToFilings.FilingNames;
				for (int colorFilingsIndex = 0; colorFilingsIndex < filingNames.Count; colorFilingsIndex++)
				{
					string filingName = filingNames[colorFilingsIndex];
					colorToFilings.Filings.Add(settings.Filings.First(f => f.FilingName == filingName));
				}
			}

			// Unlike the lookups above, FirstOrDefault is used here, so an unknown failure filing
			// name leaves FailureFiling unchanged and unknown identifiers are skipped.
			for (int index = 0; index < settings.ResultValidationSettings.Count; index++)
			{
				ResultValidationSetting resultValidationSetting = settings.ResultValidationSettings[index];
				IFiling failureFiling = settings.Filings.FirstOrDefault(f => f.FilingName == resultValidationSetting.ValidationFailureFilingName);
				if (failureFiling != null)
				{
					resultValidationSetting.FailureFiling = failureFiling;
				}
				foreach (Guid currentSetting in resultValidationSetting.SettingIdentifiers)
				{
					IRecognitionResultValidationSetting resultValidation = settings.ValidationSettings.FirstOrDefault(v => v.Identifier == currentSetting);
					if (resultValidation != null)
					{
						resultValidationSetting.Settings.Add(resultValidation);
					}
				}
			}

			// Built last because it needs the special filings and the resolved area and validation
			// references from the steps above.
			settings.ProcessingSetting = new ProcessingSetting(settings.ResultValidationSettings, settings.DocumentReferenceOcrSettings,
				settings.NotRecognizedFiling, settings.LocalCacheFiling, settings.AreaFilings, settings.BaseNamingSettings,
				settings.BarcodeRecognitionSettings, settings.ValidationSettings, settings.SeparationTemplateSetting, settings.SeparateEachPageAsDocument);
		}

		/// <summary>
		/// The null placeholders are removed from the live list, so until the next
		/// PreProcessSettings MarkerColors no longer keeps its padded slots. A subclass other than
		/// the two checked below gets only this removal and writes nothing.
		/// </summary>
		public void Save()
		{
			//save without empty markercolors
			MarkerColors.RemoveAll(m => m == null);

			if (this is ProgramSettings)
			{
				((ProgramSettings)this).Save(SettingPath);
				return;
			}

			if (this is ServiceSettings)
			{
				((ServiceSettings)this).Save(SettingPath);
			}
		}
	}
}
