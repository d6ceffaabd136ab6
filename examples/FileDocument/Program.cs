/*
 * Files one document from the command line through one configured filing. Main loads the settings
 * from the first argument, picks the filing named by the second, and wraps the document and the
 * optional full-text file in a DocumentItem. It hands that item to the filing's destination and
 * returns 0 when it is stored, 1 when not, and 2 on too few arguments.
 */
using de.solleNix.paperCMD.Common;
using de.solleNix.paperCMD.IO;
using de.solleNix.paperCMD.Setting;
using System;
using System.IO;
using System.Linq;

namespace de.solleNix.paperCMD.Examples
{
	/// <summary>
	/// Files one document through a configured filing, as the service does:
	/// FileDocument.exe SETTINGSFILE FILINGNAME DOCUMENT [FULLTEXTFILE]
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 3)
			{
				Console.Error.WriteLine("usage: FileDocument.exe SETTINGSFILE FILINGNAME DOCUMENT [FULLTEXTFILE]");
				return 2;
			}
			ServiceSettings settings = SettingsIO.Load<ServiceSettings>(args[0]);
			settings.PreInitializeSetting();
			// First throws when no filing has that name, so an unknown name ends in an exception
			// rather than an exit code.
			IFiling filing = settings.Filings.First(f => f.FilingName == args[1]);

			bool fullTextGiven = args.Length > 3;
			using (Stream document = File.OpenRead(args[2]))
			{
				// An extension that starts with .tif in any case, such as .tif or .TIFF, gives
				// Tiff, and any other extension, including .pdf or none, gives PDF_A_1a. Date and
				// time formats take the first configured entries, or null when there are none.
				var item = new DocumentItem
				{
					BaseName = Path.GetFileNameWithoutExtension(args[2]),
					FileType = Path.GetExtension(args[2]).StartsWith(".tif", StringComparison.OrdinalIgnoreCase) ? FileType.Tiff : FileType.PDF_A_1a,
					DocumentStream = document,
					FullText = fullTextGiven ? File.ReadAllText(args[3]) : string.Empty,
					BaseNamingSetting = settings.BaseNamingSettings.FirstOrDefault(),
					DateFormat = settings.DateFormats.FirstOrDefault(),
					TimeFormat = settings.TimeFormats.FirstOrDefault()
				};
				// Without a base-naming setting the document has no placeholders to fill.
				item.BaseNamingSetting = item.BaseNamingSetting ?? item;
				bool stored = filing.Destination.Save(item, fullTextGiven);
				Console.WriteLine(stored ? $"'{args[2]}' ist in der Ablage '{filing.FilingName}' gespeichert." : $"'{args[2]}' wurde nicht gespeichert.");
				return stored ? 0 : 1;
			}
		}

		/// <summary>
		/// The document to file, as the service hands it to a filing.
		/// </summary>
		class DocumentItem : IFilingItem, IFormatSetting, IBaseNamingSetting
		{
			public IFormatSetting FormatSetting => this;
			public DateTime ProcessingDate { get; } = DateTime.Now;
			/// <summary>
			/// Returns the instant captured once at construction, so ProcessingDate and
			/// ProcessingTime never differ.
			/// </summary>
			public DateTime ProcessingTime => ProcessingDate;
			public string DocumentReferenceOcrResult => string.Empty;
			public string BarcodeResult => string.Empty;
			public string BaseName { get; set; }
			public Stream DocumentStream { get; set; }
			public string FullText { get; set; }
			public FileType FileType { get; set; }
			public IBaseNamingSetting BaseNamingSetting { get; set; }
			public string DateFormat { get; set; }
			public string TimeFormat { get; set; }
			public string CounterFormat => string.Empty;
			/// <summary>
			/// Empty, so an item that stands in as its own base-naming setting adds no naming
			/// parts.
			/// </summary>
			public System.Collections.Generic.List<IBaseNamingPart> BaseNamingParts { get; } = new System.Collections.Generic.List<IBaseNamingPart>();
		}
	}
}
