/*
 * Reads optional test settings (a date override flag, an override date and an hour offset) from
 * TestSettings.xml in a given folder using XmlSerializer. A missing file throws, while a file that
 * exists but cannot be opened or deserialized yields settings with the override turned off.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Scoreboard.WebServices.Library.Configuration
{
    [Serializable]
    public sealed class TestSettings
    {
        public bool EnableDateOverride { get; set; }
        public DateTime DateOverride { get; set; }
        public int HoursOffset { get; set; }

        public static TestSettings Load(string folder)
        {
            // An empty string is rejected with ArgumentNullException too, not only null.
            if (string.IsNullOrEmpty(folder))
            {
                throw new ArgumentNullException("folder");
            }

            // Check in the root folder
            string fileName = Path.Combine(folder, "TestSettings.xml");
            
            if (File.Exists(fileName))
            {
                try
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(TestSettings));
                        return ((TestSettings)(serializer.Deserialize(reader)));
                    }
                }
                catch
                {
                    return new TestSettings() { EnableDateOverride = false };
                }
            }

            throw new FileNotFoundException(fileName);
        }
    }
}
