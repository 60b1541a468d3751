using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

namespace Einstellungen
{
    /// <summary>
    /// Writes one settings file with Localization, DbServer and Proxy sections. Both password
    /// elements are replaced by EncryptedData before saving.
    /// </summary>
    class SettingsFileWriter
    {
        protected string filePath;

        // The key of EncryptNodeSymmetrically, which SettingsFileReader decrypts with.
        internal const string EncryptionKey = "<ENCRYPTION_KEY>";

        public SettingsFileWriter(string path)
        {
            this.filePath = path;
        }

        public void writeSettingsToFile(string language, string serverAddress, string serverType, string database, string mediaDatabase, string dbUser, string dbPassword, string dbPath, bool firewall, string alternateAdress, string sPort)
        {
            // The proxy host, port, user and password are written as empty elements.
            this.writeSettingsToFile(language, serverAddress, serverType, database, mediaDatabase, dbUser, dbPassword, "", "", "", "", dbPath, firewall, alternateAdress, sPort);
        }

        public void writeSettingsToFile(string language, string serverAddress, string serverType, string database, string mediaDatabase, string dbUser, string dbPassword, string proxyHost, string proxyPort, string proxyUser, string proxyPassword, string dbPath, bool firewall, string alternateAdress, string sPort)
        {
            string dbPort;
            XmlDocument xmlDoc = new XmlDocument();

            XmlNode xmlSttg = xmlDoc.CreateElement("SETTINGS");
            xmlDoc.AppendChild(xmlSttg);

            XmlNode xmlLoc = xmlDoc.CreateElement("Localization");
            xmlSttg.AppendChild(xmlLoc);

            XmlNode xmlLang = xmlDoc.CreateElement("Lang");
            xmlLang.InnerText = language;
            xmlLoc.AppendChild(xmlLang);

            XmlNode xmlDbServer = xmlDoc.CreateElement("DbServer");
            xmlSttg.AppendChild(xmlDbServer);

            XmlNode xmlServerAddress = xmlDoc.CreateElement("Name");
            xmlServerAddress.InnerText = serverAddress;
            xmlDbServer.AppendChild(xmlServerAddress);

            XmlNode xmlServerType = xmlDoc.CreateElement("Type");
            xmlServerType.InnerText = serverType;
            xmlDbServer.AppendChild(xmlServerType);

            XmlNode xmlAlternateAdress = xmlDoc.CreateElement("AlternateAdress");
            xmlAlternateAdress.InnerText = alternateAdress;
            xmlDbServer.AppendChild(xmlAlternateAdress);

            // XmlNode DBPath
            XmlNode xmlDbPath = xmlDoc.CreateElement("DBPath");
            xmlDbPath.InnerText = dbPath;
            xmlDbServer.AppendChild(xmlDbPath);

            // Defaults to port 80 with firewall and 3306 without. A non-empty sPort overrides
            // both: firewall true with sPort "" gives "80", and sPort "3307" gives "3307".
            if (firewall)
            {
                dbPort = "80";
            }
            else
            {
                dbPort = "3306";
            }
            if (sPort != null && sPort.Length >0) dbPort = sPort;

            XmlNode xmlDbPort = xmlDoc.CreateElement("Port");
            xmlDbPort.InnerText = dbPort;
            xmlDbServer.AppendChild(xmlDbPort);

            XmlNode xmlDatabase = xmlDoc.CreateElement("Database");
            xmlDatabase.InnerText = database;
            xmlDbServer.AppendChild(xmlDatabase);

            XmlNode xmlMediaDatabase = xmlDoc.CreateElement("MediaDatabase");
            xmlMediaDatabase.InnerText = mediaDatabase;
            xmlDbServer.AppendChild(xmlMediaDatabase);

            XmlNode xmlUser = xmlDoc.CreateElement("User");
            xmlUser.InnerText = dbUser;
            xmlDbServer.AppendChild(xmlUser);

            XmlElement xmlPassword = xmlDoc.CreateElement("Password");
            xmlPassword.InnerText = dbPassword;
            // The element must already have a parent. EncryptNodeSymmetrically swaps it out of
            // that parent in place.
            xmlDbServer.AppendChild(xmlPassword);

            // Encrypt the password element.
            this.EncryptNodeSymmetrically(xmlPassword);


            // Proxy
            XmlNode xmlProxy = xmlDoc.CreateElement("Proxy");
            xmlSttg.AppendChild(xmlProxy);

            XmlNode xmlHost = xmlDoc.CreateElement("Host");
            xmlHost.InnerText = proxyHost;
            xmlProxy.AppendChild(xmlHost);

            XmlNode xmlPort = xmlDoc.CreateElement("Port");
            xmlPort.InnerText = proxyPort;
            xmlProxy.AppendChild(xmlPort);

            XmlNode xmlProxyUser = xmlDoc.CreateElement("User");
            xmlProxyUser.InnerText = proxyUser;
            xmlProxy.AppendChild(xmlProxyUser);

            XmlElement xmlProxyPassword = xmlDoc.CreateElement("Password");
            xmlProxyPassword.InnerText = proxyPassword;
            // It has to be appended before encryption for the same reason as the database
            // password.
            xmlProxy.AppendChild(xmlProxyPassword);

            // Encrypt Proxy Password

            this.EncryptNodeSymmetrically(xmlProxyPassword);

            // Save overwrites any existing file at filePath.
            xmlDoc.Save(this.filePath);
        }

        
        
        /// <summary>
        /// Wraps a freshly generated 256-bit AES session key with an RSA key from a named CSP
        /// container. The KeyName on the EncryptedKey lets a decryptor map that name to its RSA
        /// key.
        /// </summary>
        protected void EncryptNode(XmlElement element, string EncryptionElementID, string KeyName)
        {
            // Create a new CspParameters object to specify
            // a key container.
            CspParameters cspParams = new CspParameters();
            // A named container persists, so later runs under the same account get the same RSA
            // key back.
            cspParams.KeyContainerName = "XML_ENC_RSA_KEY";

            // Create a new RSA key and save it in the container.  This key will encrypt
            // a symmetric key, which will then be encrypted in the XML document.
            RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider(cspParams);

            // Create a new instance of the RijndaelManaged class.
            // This generates a new key and initialization 
            // vector (IV).
            RijndaelManaged sessionKey = new RijndaelManaged();
            sessionKey.KeySize = 256;

            EncryptedXml eXml = new EncryptedXml();

            // False encrypts the whole element, not just its content. This matches the Element
            // type and the ReplaceElement call below.
            byte[] encryptedElement = eXml.EncryptData(element, sessionKey, false);

         

            // Construct an EncryptedData object and populate
            // it with the desired encryption information.

            

            EncryptedData edElement = new EncryptedData();
            edElement.Type = EncryptedXml.XmlEncElementUrl;
            edElement.Id = EncryptionElementID;
            edElement.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url);

            // Create an EncryptedKey object and 
            // populate it with the desired encrypted data
            // and algorithms.

            EncryptedKey ek = new EncryptedKey();
            // False selects PKCS#1 v1.5 padding, which matches the RSA 1.5 method URL set on the
            // key.
            byte[] encryptedKey =EncryptedXml.EncryptKey(sessionKey.Key, rsaKey, false);
                
            ek.CipherData = new CipherData(encryptedKey);
            ek.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSA15Url);

            // Add a new DataReference to the EncryptedKey to indicate the
            // encrypted data to which the key belongs. 
            DataReference dr = new DataReference();
                        
            // Must equal edElement.Id with a leading '#', or the key cannot be linked to its data.
            dr.Uri = "#" + EncryptionElementID;
            
            ek.AddReference(dr);

            // Add the encrypted key to the EncryptedData object.

            edElement.KeyInfo.AddClause(new KeyInfoEncryptedKey(ek));

            //add a KeyName element.
            KeyInfoName kin = new KeyInfoName();
            kin.Value = KeyName;

            // Add the key name to the encrypted key,
            // not the EncryptionData element.  Otherwise, .NET can't find
            // the key
            ek.KeyInfo.AddClause(kin);

            // Add the encrypted element data to the 
            // EncryptedData object.
            edElement.CipherData.CipherValue = encryptedElement;

            // Replace the element from the original document
            // with the EncryptedData element.
            EncryptedXml.ReplaceElement(element, edElement, false);
        }

        
        // Functions to encrypt Password and Proxy Password

        protected void EncryptNodeSymmetrically(XmlElement element)
        {
            // Create a 128-bit TripleDES key.

            SymmetricAlgorithm key = new TripleDESCryptoServiceProvider();
            ASCIIEncoding ByteConverter = new ASCIIEncoding();
           
            key.KeySize = 128;
            // The ASCII bytes of EncryptionKey become the key, replacing the size set above.
            // TripleDES accepts only 16 or 24 bytes, and the reader must derive the same bytes.
            // Non-ASCII characters turn into '?'.
            key.Key = ByteConverter.GetBytes(EncryptionKey);

            EncryptedXml eXml = new EncryptedXml();

            // EncryptedXml puts the random IV in front of the cipher value, so only the key has to
            // be shared with the reader.
            byte[] encryptedElement = eXml.EncryptData(element, key, false);

            // Construct an EncryptedData object and populate
            // it with the desired encryption information.
            EncryptedData edElement = new EncryptedData();
            edElement.Type = EncryptedXml.XmlEncElementUrl;
           

            // No KeyInfo is written, so the decryptor must supply the key itself. This URL must
            // stay the TripleDES one to match the algorithm used above.
            edElement.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncTripleDESUrl);
                       
            // Add the encrypted element data to the 
            // EncryptedData object.
            edElement.CipherData.CipherValue = encryptedElement;

            // Replace the element from the original document
            // with the EncryptedData element.
            EncryptedXml.ReplaceElement(element, edElement, false);
        }

        

    }
}
