// Stand-in for the program's server, which is not in the repository: its records and folders are
// kept here, one JSON file a kind, in the data folder that the setting TramperServerDataFolder names
// (appSettings of the program's .config; default: Tramper/Server under the user's local
// application data).
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using Newtonsoft.Json;

namespace Jaldevo.Tramper.Stubs.TramperServer
{
    public static class ServerStore
    {
        public const string DataFolderSetting = "TramperServerDataFolder";

        private static readonly ConcurrentDictionary<string, object> stores = new ConcurrentDictionary<string, object>();
        private static string dataFolder;

        /// <summary>
        /// How records are written: the types of the values where they differ from the declared
        /// ones, and references kept, so that a record reads back as it was saved.
        /// </summary>
        internal static JsonSerializerSettings JsonSettings { get; } = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            PreserveReferencesHandling = PreserveReferencesHandling.Objects,
            ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
            Formatting = Formatting.Indented
        };

        /// <summary>
        /// The folder that holds the files of the records; set, it points the store elsewhere.
        /// </summary>
        public static string DataFolder
        {
            get => dataFolder ?? (dataFolder = ConfigurationManager.AppSettings[DataFolderSetting] is string folder && folder.Length > 0
                ? folder
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Tramper", "Server"));
            set
            {
                dataFolder = value;
                stores.Clear();
            }
        }

        /// <summary>
        /// The records of one kind (an estimation workbook, a contract, a vessel ...).
        /// </summary>
        public static RecordStore<T> Records<T>(string kind) where T : class
            => (RecordStore<T>)stores.GetOrAdd(kind + "|" + typeof(T).FullName,
                _ => new RecordStore<T>((KindFile)stores.GetOrAdd(kind, __ => new KindFile(FilePath(kind)))));

        /// <summary>
        /// The folders of one kind's list.
        /// </summary>
        public static FolderStore Folders(string kind)
            => (FolderStore)stores.GetOrAdd(kind + "|folders", _ => new FolderStore(FilePath(kind + ".folders")));

        internal static string FilePath(string name) => Path.Combine(DataFolder, name + ".json");

        internal static T ReadFile<T>(string path) where T : new()
            => File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path), JsonSettings) ?? new T() : new T();

        internal static void WriteFile(string path, object content)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var temporary = path + ".tmp";
            File.WriteAllText(temporary, JsonConvert.SerializeObject(content, JsonSettings));
            if (File.Exists(path))
                File.Replace(temporary, path, null);
            else
                File.Move(temporary, path);
        }
    }
}
