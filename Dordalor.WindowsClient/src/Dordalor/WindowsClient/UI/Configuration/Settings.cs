using System;
using System.IO;
using System.Xml.Serialization;

namespace Dordalor.WindowsClient.UI.Configuration
{
    /// <summary>
    /// The client's stored settings: one XML file in the client's folder under local application
    /// data, read at first use and written again by Save.
    /// </summary>
    internal static class Settings
    {
        /// <summary>
        /// LocalAppData\Dordalor is already the trace log file (AppStartup.ConfigureTraceLog), so
        /// the client's folder takes another name.
        /// </summary>
        internal static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DordalorClient");
        internal static readonly string FilePath = Path.Combine(Folder, "Settings.xml");
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(ClientConfiguration));
        private static ClientConfiguration configuration;

        /// <summary>
        /// With no file yet, every list starts empty.
        /// </summary>
        internal static ClientConfiguration Configuration
        {
            get
            {
                if (configuration == null)
                {
                    if (File.Exists(FilePath))
                    {
                        using (var stream = File.OpenRead(FilePath))
                            configuration = (ClientConfiguration)Serializer.Deserialize(stream);
                    }
                    else
                    {
                        configuration = new ClientConfiguration();
                    }
                }
                return configuration;
            }
        }

        internal static void Save()
        {
            Directory.CreateDirectory(Folder);
            using (var stream = File.Create(FilePath))
                Serializer.Serialize(stream, Configuration);
        }
    }
}
