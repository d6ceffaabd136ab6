/*
 * Reads and writes settings objects as XML files and builds first-run default settings. Load and
 * Save configure the ExtendedXmlSerializer container identically, so a saved file can be read back
 * into the same type. CreateDefaultSetting picks a builder by exact type. The service and program
 * builders fill detection and separation values, create their working folders on disk, register
 * two special folder filings and then persist the result through the settings object's own Save.
 */
using System;
using System.IO;
using System.Xml;
using ExtendedXmlSerializer;
using ExtendedXmlSerializer.Configuration;

namespace de.solleNix.paperCMD.Setting
{
    public static class SettingsIO
    {        
        /// <summary>
        /// Throws FileNotFoundException for a missing file and ArgumentException for a file that is
        /// empty or holds only whitespace.
        /// </summary>
        public static T Load<T>(string fileName) where T : class
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("Setting not found.", fileName);


            var xml = File.ReadAllText(fileName);
            if (string.IsNullOrWhiteSpace(xml)) throw new ArgumentException($"The file {fileName} is empty.", nameof(fileName));

            // WithUnknownContent().Continue() makes the reader skip elements it cannot map, so
            // older or newer files still load. EnableReferences restores objects that were written
            // once and referenced several times. Any change here must also be made in Save.
            var serializer = new ConfigurationContainer()
                .Emit(EmitBehaviors.Always)
                .EnableImplicitTyping(typeof(T))
                .WithUnknownContent()
                .Continue()
                .Type<T>()
                .EnableAllConstructors()
                .EnableReferences()
                .UseOptimizedNamespaces()
                .Create();

            return serializer.Deserialize<T>(new XmlReaderSettings(), xml);
        }

        /// <summary>
        /// Uses the same serializer setup as Load and writes indented XML. WriteAllText replaces
        /// any existing file.
        /// </summary>
        public static void Save<T>(T setting, string fileName) where T : class
        {
            var serializer = new ConfigurationContainer()
                .Emit(EmitBehaviors.Always)
                .EnableImplicitTyping(typeof(T))
                .WithUnknownContent()
                .Continue()
                .Type<T>()
                .EnableAllConstructors()
                .EnableReferences()
                .UseOptimizedNamespaces()
                .Create();

            var xml = serializer.Serialize(new XmlWriterSettings {Indent = true}, setting);

            File.WriteAllText(fileName, xml);
        }

        /// <summary>
        /// Matches the exact type, so a subclass of one of these types falls through to the
        /// exception. MultiServiceSettings gets only its constructor defaults, and no folders are
        /// created for it.
        /// </summary>
        public static T CreateDefaultSetting<T>() where T : class
        {
            if (typeof(T) == typeof(MultiServiceSettings)) return new MultiServiceSettings() as T;
            if (typeof(T) == typeof(ServiceSettings)) return CreateDefaultServiceSettings() as T;
            if (typeof(T) == typeof(ProgramSettings)) return CreateDefaultProgramSettings() as T;
            throw new Exception("Wrong type");
        }

        private static ServiceSettings CreateDefaultServiceSettings()
        {
            var settings = new ServiceSettings();

            // Differs from the program defaults only in its second argument, which is 10 here and
            // 3 there.
            settings.DetectionSetting = new Api.Setting.DetectionSetting(0, 10, 12, 3, 0.7f, 0.5f, 20, 400);

            // Uses one region per side, where the program defaults use 2 at the top and bottom and
            // 3 at the left and right.
            settings.SeparationTemplateSetting = new Api.Setting.SeparationTemplateSetting()
            {
                MaxMarkingLength = 50,
                NumberOfRegionsBottom = 1,
                NumberOfRegionsLeft = 1,
                NumberOfRegionsTop = 1,
                NumberOfRegionsRight = 1,
                PermittedBorder = 6
            };

            // All service folders sit beside the executing assembly. If the assembly is in C:\svc,
            // the import folder becomes C:\svc\Import.
            var appDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            var importFolder = Path.Combine(appDir, "Import");
            settings.AutomaticProcessingFolder = importFolder;
            // CreateDirectory does nothing when the folder already exists, so repeated default
            // creation is harmless.
            Directory.CreateDirectory(importFolder);

            var tmpFolder = Path.Combine(appDir, "Colors");
            settings.MarkerFolder = tmpFolder;
            Directory.CreateDirectory(tmpFolder);

            var folder = Path.Combine(appDir, "Not recognized");
            // This name equals the FilingName of the filing added below. Keep the two strings
            // equal when renaming.
            settings.NotRecognizedFilingSetting = "Not recognized";
            Directory.CreateDirectory(folder);
            settings.Filings.Add(new IO.Filings.Folder.FolderFiling() { FilingName = "Not recognized", Destination = new IO.Filings.Folder.FolderFilingDestination() { Folder = folder }, IsSpecialFiling = true });

            folder = Path.Combine(appDir, "Cache");
            settings.LocalCacheFilingSetting = "Cache";
            Directory.CreateDirectory(folder);
            settings.Filings.Add(new IO.Filings.Folder.FolderFiling() { FilingName = "Cache", Destination = new IO.Filings.Folder.FolderFilingDestination() { Folder = folder }, IsSpecialFiling = true });

            // Keeps a log level already set by the constructor and falls back to "Debug" only when
            // it is null or empty.
            settings.LogLevel = string.IsNullOrEmpty(settings.LogLevel) ? "Debug" : settings.LogLevel;

            // Persists the fresh defaults before they are returned.
            settings.Save(appDir);

            return settings;
        }

        private static ProgramSettings CreateDefaultProgramSettings()
        {
            var settings = new ProgramSettings();

            settings.DetectionSetting = new Api.Setting.DetectionSetting(0, 3, 12, 3, 0.7f, 0.5f, 20, 400);

            settings.SeparationTemplateSetting = new Api.Setting.SeparationTemplateSetting()
            {
                MaxMarkingLength = 50,
                NumberOfRegionsBottom = 2,
                NumberOfRegionsLeft = 3,
                NumberOfRegionsTop = 2,
                NumberOfRegionsRight = 3,
                PermittedBorder = 6
            };

            var appDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The special filings live under the Personal folder, while the working folders go
            // under ApplicationData.
            var defaultFolder = Path.Combine(appDir, "paperCMD");

            // Each level is created in turn, giving ApplicationData\solleNix\paperCMD.
            appDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            appDir = Path.Combine(appDir, "solleNix");
            Directory.CreateDirectory(appDir);
            appDir = Path.Combine(appDir, "paperCMD");
            Directory.CreateDirectory(appDir);

            var inputFolder = Path.Combine(appDir, "MarkerDocuments");
            Directory.CreateDirectory(inputFolder);

 

            var tmpFolder = Path.Combine(appDir, "Marker");
            settings.MarkerFolder = tmpFolder;
            Directory.CreateDirectory(tmpFolder);
            tmpFolder = Path.Combine(appDir, "Log");
            settings.LogfileFolder = tmpFolder;
            Directory.CreateDirectory(tmpFolder);

            var importFolder = Path.Combine(appDir, "Import");
            settings.AutomaticProcessingFolder = importFolder;
            Directory.CreateDirectory(importFolder);


            // Built from defaultFolder, so unrecognized documents land in the user's paperCMD
            // folder under Personal rather than in ApplicationData.
            var folder = Path.Combine(defaultFolder, "Not recognized");
            settings.NotRecognizedFilingSetting = "Not recognized";
            Directory.CreateDirectory(folder);
            settings.Filings.Add(new IO.Filings.Folder.FolderFiling() { FilingName = "Not recognized", Destination = new IO.Filings.Folder.FolderFilingDestination() { Folder = folder }, IsSpecialFiling = true });

            folder = Path.Combine(defaultFolder, "Cache");
            // Must match the "Cache" FilingName added two lines below.
            settings.LocalCacheFilingSetting = "Cache";
            Directory.CreateDirectory(folder);
            settings.Filings.Add(new IO.Filings.Folder.FolderFiling() { FilingName = "Cache", Destination = new IO.Filings.Folder.FolderFilingDestination() { Folder = folder }, IsSpecialFiling = true });

            settings.LogLevel = string.IsNullOrEmpty(settings.LogLevel) ? "Debug" : settings.LogLevel;

            // Saves to the ApplicationData\solleNix\paperCMD directory, not the Personal folder
            // used by the filings.
            settings.Save(appDir);

            return settings;
        }
    }
}
