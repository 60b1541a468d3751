/*
 * Writes an XML file with a SETTINGS root holding one Profile element that carries the given
 * profile name, and each call replaces the whole file.
 */
using System.Xml;

public class PersistentSettingFileWriter
	{
		protected string filePath;

		public PersistentSettingFileWriter(string path)
		{
			filePath = path;
		}

		public void writeSettingsToFile(string profileName)
		{
			XmlDocument Dokument = new XmlDocument();
			XmlNode Element;
			Element = Dokument.CreateElement("SETTINGS");
			Dokument.AppendChild(Element);

			XmlNode profile = Dokument.CreateElement("Profile");
			profile.InnerText = profileName;
			Element.AppendChild(profile);

			Dokument.Save(filePath);
		}
	}
