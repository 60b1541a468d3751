using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using Einstellungen;

namespace XmlFiles
{
    /// <summary>
    /// Reads the profiles that FormSettings saves as xml/&lt;name&gt;.sttg.xml under the application
    /// base. The persistent xml/sttg.xml is no profile.
    /// </summary>
    public class SettingsFileReader
    {
        protected const string Extension = ".sttg.xml";
        protected string directory;
        protected string[] settingNames;

        public SettingsFileReader(string applicationBase)
        {
            this.directory = Path.Combine(applicationBase, "xml");
            this.RefreshData();
        }

        public void RefreshData()
        {
            DirectoryInfo di = new DirectoryInfo(this.directory);
            FileInfo[] files = di.Exists ? di.GetFiles("*" + Extension) : new FileInfo[0];
            settingNames = files.Select(file => file.Name.Substring(0, file.Name.Length - Extension.Length))
                                .OrderBy(name => name, StringComparer.OrdinalIgnoreCase).ToArray();
        }

        public string[] GetSettingNames()
        {
            return settingNames;
        }

        /// <summary>
        /// The profile's file, or null where there is no such file.
        /// </summary>
        public FileInfo GetSettingFileInfo(string name)
        {
            FileInfo file = new FileInfo(Path.Combine(this.directory, name + Extension));
            return file.Exists ? file : null;
        }

        /// <summary>
        /// The profile with each element that SettingsFileWriter encrypted (the database and the
        /// proxy password) decrypted back to the plain element, with the writer's own key.
        /// </summary>
        public XmlDocument GetDecryptedDocument(string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(this.directory, name + Extension));

            SymmetricAlgorithm key = new TripleDESCryptoServiceProvider();
            key.Key = new ASCIIEncoding().GetBytes(SettingsFileWriter.EncryptionKey);

            EncryptedXml eXml = new EncryptedXml(doc);
            foreach (XmlElement element in doc.GetElementsByTagName("EncryptedData", EncryptedXml.XmlEncNamespaceUrl)
                                              .Cast<XmlElement>().ToList())
            {
                EncryptedData edElement = new EncryptedData();
                edElement.LoadXml(element);
                eXml.ReplaceData(element, eXml.DecryptData(edElement, key));
            }
            return doc;
        }
    }
}
