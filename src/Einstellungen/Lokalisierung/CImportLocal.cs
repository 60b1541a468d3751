using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Lokalisierung.ImportLokal
{
    /// <summary>
    /// The texts of the localisation file xml/loc_&lt;LANG&gt;.xml beside the executable, LANG the
    /// current UI culture's two-letter language in capitals, as LocFileFinder lists them.
    /// </summary>
    public class CImportLocal
    {
        private static CImportLocal _instance;
        protected XmlDocument document = new XmlDocument();

        protected CImportLocal()
        {
            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();
            document.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xml", "loc_" + language + ".xml"));
        }

        public static CImportLocal Instance()
        {
            if (_instance == null)
            {
                _instance = new CImportLocal();
            }
            return _instance;
        }

        /// <summary>
        /// The sections of that name; the first holds the tags a form reads.
        /// </summary>
        public XmlNodeList ImportGlobals(string name)
        {
            return document.GetElementsByTagName(name);
        }
    }
}
