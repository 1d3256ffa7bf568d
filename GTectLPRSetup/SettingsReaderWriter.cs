using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace GTectLPRSetup
{
    /// <summary>
    /// The LPR settings file the service reads: per server (its address) and channel (its mapped
    /// ID and region index) one element per setting.
    /// </summary>
    public class SettingsReaderWriter
    {
        public static string FilePath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "GNG", "LPR", "LPRSettings.xml");

        private XDocument _document;

        public void WriteInfosToXmlFile(WriteInfosToXmlFileHelper helper)
        {
            var root = new XElement("Servers",
                helper.Servers.ServerList.Select(server => new XElement("Server", new XAttribute("Name", server.Name),
                    server.ANPRMediaChannels.Select(mc => new XElement("MediaChannel",
                        new XAttribute("MappedID", mc.MappedID), new XAttribute("Roi", "0"),
                        WriteInfosToXmlFileHelper.GetSettings(mc).Select(s => new XElement(s.Key, s.Value)))))));
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            new XDocument(root).Save(FilePath);
        }

        /// <summary>
        /// Loads the file; a missing or unreadable file counts as empty.
        /// </summary>
        public void ReadInfosFromXmlFile()
        {
            try
            {
                _document = File.Exists(FilePath) ? XDocument.Load(FilePath) : null;
            }
            catch (XmlException)
            {
                _document = null;
            }
        }

        /// <summary>
        /// The stored settings of one channel of a server, empty when none are stored.
        /// </summary>
        public List<KeyValuePair<string, string>> ReadInfosFromXmlFileAt(string connection, long mappedID, string roi)
        {
            if (_document?.Root == null)
                return new List<KeyValuePair<string, string>>();
            return _document.Root.Elements("Server").Where(s => (string)s.Attribute("Name") == connection)
                .Elements("MediaChannel").Where(mc => (long?)mc.Attribute("MappedID") == mappedID && (string)mc.Attribute("Roi") == roi)
                .Take(1).Elements().Select(e => new KeyValuePair<string, string>(e.Name.LocalName, e.Value)).ToList();
        }
    }
}
