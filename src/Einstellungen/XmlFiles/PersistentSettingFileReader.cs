using System.IO;
using System.Xml;

namespace XmlFiles
{
    /// <summary>
    /// Reads the profile in use from the file that PersistentSettingFileWriter writes.
    /// </summary>
    public class PersistentSettingFileReader
    {
        protected string profileName;

        public PersistentSettingFileReader(string path)
        {
            // Before the first profile is used the file doesn't exist, and no profile is in use.
            if (!File.Exists(path)) return;

            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNode profile = doc.GetElementsByTagName("Profile")[0];
            profileName = profile == null ? null : profile.InnerText;
        }

        public string GetProfileName()
        {
            return profileName;
        }
    }
}
