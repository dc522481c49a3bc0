/*
 * Keeps one shared settings object whose logger settings persist as JSON in the application's
 * isolated storage. The constructor sets defaults, Load replaces them with the saved copy when the
 * file exists, and Save overwrites the file with the current values. Saved values take effect only
 * after Load is called.
 */
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization.Json;

namespace Scoreboard.Silverlight.Utility.Settings
{
    /// <summary>
    /// The client's settings, kept as JSON in the application's isolated storage.
    /// </summary>
    public sealed class AppSettings
    {
        private const string SettingsFileName = "LoggerSettings.json";

        /// <summary>
        /// Created once when the class is first used, and the private constructor keeps it the only
        /// instance.
        /// </summary>
        private static readonly AppSettings current = new AppSettings();

        public static AppSettings Current
        {
            get { return current; }
        }

        private AppSettings()
        {
            this.LoggerSettings = new FileLoggerSettings();
        }

        public FileLoggerSettings LoggerSettings { get; private set; }

        /// <summary>
        /// Reads the saved logger settings; with none saved, the current ones stay.
        /// </summary>
        public void Load()
        {
            using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (storage.FileExists(SettingsFileName))
                {
                    using (IsolatedStorageFileStream stream = storage.OpenFile(SettingsFileName, FileMode.Open, FileAccess.Read))
                    {
                        var serializer = new DataContractJsonSerializer(typeof(FileLoggerSettings));
                        // This swaps in a new object, so a reference to LoggerSettings taken
                        // before Load keeps the old values.
                        this.LoggerSettings = (FileLoggerSettings)serializer.ReadObject(stream);
                    }
                }
            }
        }

        public void Save()
        {
            using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // FileMode.Create truncates an existing file, so a shorter JSON text leaves no
                // stale bytes behind.
                using (IsolatedStorageFileStream stream = storage.OpenFile(SettingsFileName, FileMode.Create, FileAccess.Write))
                {
                    var serializer = new DataContractJsonSerializer(typeof(FileLoggerSettings));
                    serializer.WriteObject(stream, this.LoggerSettings);
                }
            }
        }
    }
}
