/*
 * Edits one connection profile in a dialog that is reused between showings. Setup fills captions
 * and messages from a labeling XML node and empties the fields. Its three-argument overload then
 * loads an existing profile's decrypted settings into those fields. Picking a server type switches
 * which fields and file pickers are enabled and pre-fills a deviating port. Both save buttons run
 * isCorrectEntries first, then write a .sttg.xml file under the application's xml folder and
 * delete the old file when the profile was renamed; save-and-use also records the profile name
 * through PersistentSettingFileWriter. Instance hands out one shared form, and a user close only
 * hides it, so Setup must run again before each use.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using XmlFiles;
using DevExpress.XtraEditors;
using RalleVia;

namespace Einstellungen
{
    public partial class FormSettings : XtraForm
    {
        /// <summary>
        /// These names fill cbServerType and are compared with the selected item as plain strings.
        /// FillFields selects an item by the stored Type text, so a stored value has to match one
        /// of these exactly for the drop-down to show it.
        /// </summary>
        protected const string SERVER_MYSQL   = "MySQL";
        protected const string SERVER_ACCESS  = "Access";
        protected const string SERVER_MSSQL   = "MSSQL";
        protected const string SERVER_MSSQLI  = "MSSQLI";
        protected const string SERVER_POSTGRES = "Postgres";
        protected const string SERVER_SQLite = "SQLite";
        protected const string SERVER_WCF     = "WCF";
        /// <summary>
        /// Firewall is written into the deviating-port field when MySQL is chosen. FirewallProb is
        /// the stored port value that ticks chkFirewall in FillFields.
        /// </summary>
        protected const string Firewall       = "3306";
        protected const string FirewallProb       = "80";
        
        /// <summary>
        /// Every message starts empty and is filled by Setup from the labeling XML;
        /// isCorrectEntries shows them in message boxes, so validation before Setup would show
        /// blank boxes.
        /// </summary>
        private string profileNameNotValidMsg = "";
        private string settingsFileAlreadyExistsMsg = "";
        private string languageNotChosenMsg = "";
        private string dbServerAddressNotValidMsg = "";
        private string dbServerTypeNotChosenMsg = "";
        private string dbNameNotValidMsg = "";
        private string mediaDbNameNotValidMsg = "";
        private string dbUserNotValidMsg = "";
        private string hostNotValidMsg = "";
        private string portNotValidMsg = "";
        private string proxyUserNotValidMsg = "";
        private string proxySettingsNotValid = "";
        private string DBFilePath = "";
        private string msgNotSamePath = "";
        
        /// <summary>
        /// Created on the first Instance call and handed out afterwards; FormSettings_Closing keeps
        /// the form alive by hiding it.
        /// </summary>
        private static FormSettings _instance;
        /// <summary>
        /// Null means a new profile is being created. Otherwise it holds the name being edited,
        /// which the save handlers compare with the name field to detect a rename and delete the
        /// old file.
        /// </summary>
        protected string profileToEdit;
        /// <summary>
        /// Set by Setup; FillFields reads decrypted profiles through it and isCorrectEntries asks
        /// it whether a profile name already has a settings file.
        /// </summary>
        protected SettingsFileReader fileReader;

        public FormSettings()
        {
            InitializeComponent();
            // Runs after InitializeComponent, once every control exists.
            this.LocalizeNow();
        }

        public static FormSettings Instance()
        {
            // Lazy creation with no locking, so only the first call builds the form and every
            // later call returns that same object.
            if (_instance == null)
            {
                _instance = new FormSettings();
            }
            return _instance;
        }

        protected void FormSettings_Closing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is cancelled and turned into Hide, which keeps the
            // shared instance usable; other close reasons pass through unchanged.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;

                this.Hide();
            }
        }

        public void Setup(XmlNodeList list, SettingsFileReader reader)
        {
            XmlDocument docLabeling = new XmlDocument();
            // Only the first node of the list is copied into a document of its own, and every tag
            // below is looked up there with [0]. A tag missing from that node leaves nothing at
            // index 0, and the following property access then throws.
            docLabeling.AppendChild(docLabeling.ImportNode(list[0], true));

            this.Text = docLabeling.GetElementsByTagName("HeadNewSetting")[0].InnerXml;
            // The group boxes and labels set here sit in layout items that the designer marks as
            // never visible; the captions the user actually sees are the layout items' own texts.
            this.gbProfile.Text = docLabeling.GetElementsByTagName("lblProfile")[0].InnerXml;
            this.lblProfileName.Text = docLabeling.GetElementsByTagName("lblProfileName")[0].InnerXml;
            this.lblLanguage.Text = docLabeling.GetElementsByTagName("lblLanguage")[0].InnerXml;
            // Rebuilds the language list on every Setup, so new localisation files show up the
            // next time the dialog is prepared.
            this.SetupCbLanguage();

            this.gbDatabase.Text = docLabeling.GetElementsByTagName("lblDatabase")[0].InnerXml;
            this.lblServerAddress.Text = docLabeling.GetElementsByTagName("lblServerAddress")[0].InnerXml;
            this.lblServerType.Text = docLabeling.GetElementsByTagName("lblServerType")[0].InnerXml;
            this.lblDatabaseName.Text = docLabeling.GetElementsByTagName("lblDatabaseName")[0].InnerXml;
            this.lblMediaDatabaseName.Text = docLabeling.GetElementsByTagName("lblMediaDatabaseName")[0].InnerXml;
            this.lblDatabasePath.Text = docLabeling.GetElementsByTagName("lblDatabasePath")[0].InnerXml;
            this.chkFirewall.Text = docLabeling.GetElementsByTagName("chkFirewall")[0].InnerXml;
            this.SetupCbServerType();

            this.gbDbAccount.Text = docLabeling.GetElementsByTagName("lblDbAccount")[0].InnerXml;
            this.lblDbUser.Text = docLabeling.GetElementsByTagName("lblUser")[0].InnerXml;
            this.lblDbPassword.Text = docLabeling.GetElementsByTagName("lblPassword")[0].InnerXml;

            this.gbProxy.Text = docLabeling.GetElementsByTagName("lblProxy")[0].InnerXml;
            this.lblHost.Text = docLabeling.GetElementsByTagName("lblHost")[0].InnerXml;
            this.lblPort.Text = docLabeling.GetElementsByTagName("lblPort")[0].InnerXml;
            // The proxy labels reuse the lblUser and lblPassword texts already used for the
            // database account.
            this.lblProxyUser.Text = docLabeling.GetElementsByTagName("lblUser")[0].InnerXml;
            this.lblProxyPassword.Text = docLabeling.GetElementsByTagName("lblPassword")[0].InnerXml;

            this.btnSave.Text = docLabeling.GetElementsByTagName("btnSave")[0].InnerXml;
            this.btnCancel.Text = docLabeling.GetElementsByTagName("btnCancel")[0].InnerXml;

            // Messages use InnerText while captions above use InnerXml, so markup inside a message
            // tag reaches the message box as plain text.
            profileNameNotValidMsg = docLabeling.GetElementsByTagName("msgProfileNameNotValid")[0].InnerText;
            settingsFileAlreadyExistsMsg = docLabeling.GetElementsByTagName("msgSettingsFileAlreadyExists")[0].InnerText;
            languageNotChosenMsg = docLabeling.GetElementsByTagName("msgLanguageNotChosen")[0].InnerText;
            dbServerAddressNotValidMsg = docLabeling.GetElementsByTagName("msgDbServerAddressNotValid")[0].InnerText;
            dbServerTypeNotChosenMsg = docLabeling.GetElementsByTagName("msgDbServerTypeNotChosen")[0].InnerText;
            dbNameNotValidMsg = docLabeling.GetElementsByTagName("msgDbNameNotValid")[0].InnerText;
            mediaDbNameNotValidMsg = docLabeling.GetElementsByTagName("msgMediaDbNameNotValid")[0].InnerText;
            dbUserNotValidMsg = docLabeling.GetElementsByTagName("msgDbUserNotValid")[0].InnerText;
            hostNotValidMsg = docLabeling.GetElementsByTagName("msgHostNotValid")[0].InnerText;
            portNotValidMsg = docLabeling.GetElementsByTagName("msgPortNotValid")[0].InnerText;
            proxyUserNotValidMsg = docLabeling.GetElementsByTagName("msgProxyUserNotValid")[0].InnerText;
            proxySettingsNotValid = docLabeling.GetElementsByTagName("msgProxySettingsNotValid")[0].InnerText;
            msgNotSamePath = docLabeling.GetElementsByTagName("msgNotSameDirectory")[0].InnerText;

            // Both steps come last: the edit overload relies on this reset and sets profileToEdit
            // and the field values only after this call returns.
            this.profileToEdit = null;
            this.fileReader = reader;
            this.ClearFields();
        }

        public void Setup(XmlNodeList labeling, string profileToEdit, SettingsFileReader reader)
        {
            // The shared Setup runs first because it nulls profileToEdit and clears the fields,
            // which would otherwise wipe what is loaded below.
            Setup(labeling, reader);

            XmlDocument docLabeling = new XmlDocument();
            docLabeling.AppendChild(docLabeling.ImportNode(labeling[0], true));
            // Replaces the new-profile title set by Setup with the edit title plus the profile
            // name, for example "<HeadEditSetting text>: Office".
            this.Text = docLabeling.GetElementsByTagName("HeadEditSetting")[0].InnerXml + 
                        ": " + profileToEdit;

            this.profileToEdit = profileToEdit;
            // The fields are filled only after the combo boxes have their items, which Setup has
            // just rebuilt, so the stored language and type can be selected.
            this.FillFields(this.profileToEdit);
        }


        protected void ClearFields()
        {
            txtProfileName.Text = "";
            cbLanguage.SelectedItem = null;
            // Setting the index to -1 also raises cbServerType's change handler, whose null access
            // is swallowed there, so clearing does not reset the enabled states.
            cbLanguage.SelectedIndex = -1;

            txtServerAddress.Text = "";
            cbServerType.SelectedItem = null;
            cbServerType.SelectedIndex = -1;
            txtAlternateAdress.Text = string.Empty;
            txtDatabaseName.Text = "";
            txtMediaDatabaseName.Text = "";
            txtDbUser.Text = "";
            txtDbPassword.Text = "";

            txtHost.Text = "";
            txtPort.Text = "";
            txtProxyUser.Text = "";
            txtProxyPassword.Text = "";
            txtDatabasePath.Text = "";
            chkFirewall.Checked = false;
        }

        protected void FillFields(string profileName)
        {
            // Each section is copied into its own XmlDocument before lookup. Port, User and
            // Password occur under both DbServer and Proxy, and scoping the search to one subtree
            // makes [0] pick the tag from the intended section.
            XmlDocument doc = this.fileReader.GetDecryptedDocument(profileName);
            XmlNode root = doc.GetElementsByTagName("SETTINGS")[0];

            XmlDocument xmlDocLocalization = new XmlDocument();
            xmlDocLocalization.AppendChild(xmlDocLocalization.ImportNode(root, true));

            XmlNode localization = xmlDocLocalization.GetElementsByTagName("Localization")[0];
            XmlDocument xmlDocLocalizeTags = new XmlDocument();
            xmlDocLocalizeTags.AppendChild(xmlDocLocalizeTags.ImportNode(localization, true));

            // Shows profileToEdit rather than the parameter; the edit overload of Setup sets both
            // to the same name just before this call.
            txtProfileName.Text = this.profileToEdit;
            cbLanguage.SelectedItem = xmlDocLocalizeTags.GetElementsByTagName("Lang")[0].InnerText;

            XmlNode dbServer = xmlDocLocalization.GetElementsByTagName("DbServer")[0];
            XmlDocument xmlDocServerTags = new XmlDocument();
            xmlDocServerTags.AppendChild(xmlDocServerTags.ImportNode(dbServer, true));

            txtServerAddress.Text = xmlDocServerTags.GetElementsByTagName("Name")[0].InnerText;

            // Selecting the type fires cbServerType_SelectedIndexChanged, which enables fields and
            // writes a default into txtAbweichenderPort. The stored port is assigned further down,
            // so it overwrites that default; moving it above this line would lose it.
            cbServerType.SelectedItem = xmlDocServerTags.GetElementsByTagName("Type")[0].InnerText;

            txtDatabaseName.Text = xmlDocServerTags.GetElementsByTagName("Database")[0].InnerText;
            txtMediaDatabaseName.Text = xmlDocServerTags.GetElementsByTagName("MediaDatabase")[0].InnerText;
            txtDbUser.Text = xmlDocServerTags.GetElementsByTagName("User")[0].InnerText;
            txtDbPassword.Text = xmlDocServerTags.GetElementsByTagName("Password")[0].InnerText;

            txtDatabasePath.Text = xmlDocServerTags.GetElementsByTagName("DBPath")[0].InnerText;
            // Example: a stored Port of "80" ticks the checkbox, while "3306" or an empty value
            // leaves it unticked.
            if (xmlDocServerTags.GetElementsByTagName("Port")[0].InnerText == FirewallProb)
            {
                chkFirewall.Checked = true;
            }
            else
            {
                chkFirewall.Checked = false;
            }
            txtAbweichenderPort.Text = xmlDocServerTags.GetElementsByTagName("Port")[0].InnerText;
           

            XmlNode proxy = xmlDocLocalization.GetElementsByTagName("Proxy")[0];
            XmlDocument xmlDocProxyTags = new XmlDocument();
            xmlDocProxyTags.AppendChild(xmlDocProxyTags.ImportNode(proxy, true));

            txtHost.Text = xmlDocProxyTags.GetElementsByTagName("Host")[0].InnerText;
            txtPort.Text = xmlDocProxyTags.GetElementsByTagName("Port")[0].InnerText;
            txtProxyUser.Text = xmlDocProxyTags.GetElementsByTagName("User")[0].InnerText;
            txtProxyPassword.Text = xmlDocProxyTags.GetElementsByTagName("Password")[0].InnerText;
            // AlternateAdress is optional: when the tag is absent the [0] lookup throws, and the
            // catch leaves the field empty instead of aborting the load.
            try
            {
                txtAlternateAdress.Text = xmlDocServerTags.GetElementsByTagName("AlternateAdress")[0].InnerText;
            }
            catch
            {
                txtAlternateAdress.Text = string.Empty;
            }
        }

        protected void SetupCbLanguage()
        {
            // The list holds whatever GetLocalisationFileExtensions returns for the startup
            // folder; it is emptied first because the dialog is reused.
            LocFileFinder locFileFinder = new LocFileFinder(Application.StartupPath);
            cbLanguage.Properties.Items.Clear();
            cbLanguage.Properties.Items.AddRange(locFileFinder.GetLocalisationFileExtensions());
            cbLanguage.SelectedItem = null;
        }

        /// <summary>
        /// The item list is emptied first, as the dialog is reused. Its order sets the order shown
        /// in the drop-down.
        /// </summary>
        protected void SetupCbServerType()
        {
            cbServerType.Properties.Items.Clear();
            cbServerType.Properties.Items.Add(SERVER_MYSQL);
            cbServerType.Properties.Items.Add(SERVER_ACCESS);
            cbServerType.Properties.Items.Add(SERVER_MSSQL);
            cbServerType.Properties.Items.Add(SERVER_MSSQLI);
            cbServerType.Properties.Items.Add(SERVER_POSTGRES);
            cbServerType.Properties.Items.Add(SERVER_SQLite);
            cbServerType.Properties.Items.Add(SERVER_WCF);
            cbServerType.SelectedItem = null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (isCorrectEntries())
            {
                // Example: a profile named "Office" is written to "<application
                // base>\xml\Office.sttg.xml".
                SettingsFileWriter settingsFileWriter = new SettingsFileWriter(AppDomain.CurrentDomain.SetupInformation.ApplicationBase +
                                                                               "\\xml\\" + txtProfileName.Text + ".sttg.xml");

                // On a rename the old file is deleted, and profileToEdit is nulled so the form
                // then treats the profile as new under its current name.
                if (profileToEdit != null && !profileToEdit.Equals(txtProfileName.Text))
                {
                    FileInfo oldSettingFile = new FileInfo(AppDomain.CurrentDomain.SetupInformation.ApplicationBase +
                                                           "\\xml\\" + profileToEdit + ".sttg.xml");
                    oldSettingFile.Delete();
                    this.profileToEdit = null;
                }

                // SelectedItem on both combo boxes is non-null here because isCorrectEntries
                // rejects an empty language or server type before this point.
                settingsFileWriter.writeSettingsToFile(cbLanguage.SelectedItem.ToString(),
                                                       txtServerAddress.Text,
                                                       cbServerType.SelectedItem.ToString(),
                                                       txtDatabaseName.Text,
                                                       txtMediaDatabaseName.Text,
                                                       txtDbUser.Text,
                                                       txtDbPassword.Text,
                                                       txtHost.Text,
                                                       txtPort.Text,
                                                       txtProxyUser.Text,
                                                       txtProxyPassword.Text,
                                                       txtDatabasePath.Text,
                                                       chkFirewall.Checked,
                                                       txtAlternateAdress.Text,
                                                       txtAbweichenderPort.Text);
                // Ends a modal showing of the dialog with OK; Cancel does the same with Cancel.
                this.DialogResult = DialogResult.OK;
            }
        }


        public void writeSettings(string dbname, string dbip, string dbuser, string dbpass,string dbPort, string userProfileName,
            string pathToSinstallion, string DBType = SERVER_MYSQL)
        {
            SettingsFileWriter file = null;
            if (string.IsNullOrEmpty(pathToSinstallion))
                file = new SettingsFileWriter($"{AppDomain.CurrentDomain.SetupInformation.ApplicationBase}\\{txtProfileName.Text}.sttg.xml");
            else
                file = new SettingsFileWriter($"{pathToSinstallion}\\{userProfileName}.sttg.xml");

            // An edited profile loses its file under xml\ before the new file is written, whatever
            // name is passed in.
            if (profileToEdit != null)
            {
                FileInfo oldSettingFile = new FileInfo(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\xml\\" + profileToEdit + ".sttg.xml");
                oldSettingFile.Delete();
                this.profileToEdit = null;
            }
            // Arguments follow the order used in btnSave_Click. Language is fixed to "DE" and the
            // media database to "not_available". Proxy host, user and password, the database path
            // and the alternate address are empty, and the firewall flag is false. dbPort fills
            // both the proxy-port position and the final deviating-port position.
            file.writeSettingsToFile("DE", dbip, DBType, dbname, "not_available", dbuser, dbpass, "", dbPort, string.Empty, string.Empty, string.Empty,false,string.Empty,dbPort);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// Checks run in a fixed order, and the first failure shows its message and returns false.
        /// The server address and the database path are not checked here.
        /// </summary>
        protected bool isCorrectEntries()
        {
            // One or more ASCII letters, digits, underscores or hyphens: "Office_2" passes, while
            // "my profile" (space) and an empty name fail.
            Regex regexName = new Regex(@"^[a-zA-Z0-9_-]+$");

            if (!regexName.IsMatch(txtProfileName.Text))
            {
                MessageBox.Show(profileNameNotValidMsg);
                return false;
            }

            // A name already in use is rejected for a new profile or a renamed one. Example: while
            // editing "Office", keeping that name skips the lookup, but renaming it to "Home"
            // fails when a Home settings file already exists.
            if ( (profileToEdit != null && !profileToEdit.Equals(txtProfileName.Text) || profileToEdit == null) && 
                 fileReader.GetSettingFileInfo(txtProfileName.Text) != null)
            {
                MessageBox.Show(settingsFileAlreadyExistsMsg);
                return false;
            }

            if (cbLanguage.SelectedItem == null)
            {
                MessageBox.Show(languageNotChosenMsg);
                return false;
            }

            if (cbServerType.SelectedItem == null)
            {
                MessageBox.Show(dbServerTypeNotChosenMsg);
                return false;
            }

            Regex regexDDBName = new Regex(@"^[A-Za-z0-9_-]+$");

            // Both names must match, so an empty media database name fails even for server types
            // whose media picker is disabled; the "not_available" value that writeSettings uses
            // passes.
            if (!regexDDBName.IsMatch(txtDatabaseName.Text) || !regexDDBName.IsMatch(txtMediaDatabaseName.Text))
            {
                MessageBox.Show(dbNameNotValidMsg);
                return false;
            }



            // Same character set as the database names plus dots, so "app.user" passes and "app
            // user" fails.
            Regex regexDbUser = new Regex(@"^[\.A-Za-z0-9_-]+$");

            if (!regexDbUser.IsMatch(txtDbUser.Text))
            {
                MessageBox.Show(dbUserNotValidMsg);
                return false;
            }

            Regex regexWebAddress = new Regex(@"^(([a-zA-Z][0-9a-zA-Z+\-\.]*:)?/{0,2}[0-9a-zA-Z;/?:@&=+$\.\-_!~*'()%]+)?(#[0-9a-zA-Z;/?:@&=+$\.\-_!~*'()%]+)?$");
            // An empty alternate address skips this check; a non-empty one that does not match
            // returns false without a message box.
            if (txtAlternateAdress.Text != string.Empty)
            { 
                if (!regexWebAddress.IsMatch(txtAlternateAdress.Text))
                {
                    return false;
                }
            }
            

            // The proxy block is entered as soon as any of host, port, user or password is filled;
            // with all four empty no proxy is assumed and validation succeeds.
            if (!(
                txtHost.Text.Equals("") &&
                txtPort.Text.Equals("") &&
                txtProxyUser.Text.Equals("")) ||
                !txtProxyPassword.Text.Equals(""))
            {
                // Host and port are both required once any proxy field is used; user and password
                // may stay empty.
                if (txtHost.Text.Equals("") || txtPort.Text.Equals(""))
                {
                    MessageBox.Show(proxySettingsNotValid);
                    return false;
                }

                if (!txtHost.Text.Equals("") && !txtHost.Text.Equals(""))
                {
                    Regex regexHost = new Regex(@"^[\w\d:#@%/;$()~_?\+-=\\.&]*$");

                    if (!regexHost.IsMatch(txtHost.Text))
                    {
                        MessageBox.Show(hostNotValidMsg);
                        return false;
                    }

                    // One to five digits: "8080" passes, while "123456" and "80a" fail; the
                    // numeric range is not checked.
                    Regex regexPort = new Regex(@"^[0-9]{1,5}$");

                    if (!regexPort.IsMatch(txtPort.Text))
                    {
                        MessageBox.Show(portNotValidMsg);
                        return false;
                    }
                }
                else
                {
                    if (!(txtProxyUser.Text.Equals("") || !txtProxyPassword.Text.Equals("")) ||
                         !txtProxyPassword.Text.Equals("") && txtProxyUser.Text.Equals(""))
                    {
                        MessageBox.Show(proxySettingsNotValid);
                        return false;
                    }

                    Regex proxyRegexUser = new Regex(@"^[A-Za-z0-9_-]+$");
                    if (!txtProxyPassword.Equals("") && !proxyRegexUser.IsMatch(txtProxyUser.Text))
                    {
                        MessageBox.Show(proxyUserNotValidMsg);
                        return false;
                    }
                }
            }
            return true;
        }

        private void btnGetPathDB_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                dlg.Filter = "MS-Access (*.mdb)|*.mdb";

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    string Filepath = Path.GetDirectoryName(dlg.FileName);
                    string DbName = Path.GetFileNameWithoutExtension(dlg.FileName);

                    // A database inside the startup "data" folder is stored as an empty path.
                    // Example: "<startup>\data\Main.mdb" sets the path to "" and the name to
                    // "Main", while "D:\db\Main.mdb" sets the path to "D:\db".
                    if (Filepath == Path.Combine(Application.StartupPath, "data"))
                        txtDatabasePath.Text = "";
                    else
                        txtDatabasePath.Text = Filepath;
                    txtDatabaseName.Text = DbName;
                }
            }
        }

        /// <summary>
        /// The media database must come from the directory in the path field, where an empty path
        /// stands for the startup "data" folder, as btnGetPathDB stores it. Otherwise the user is
        /// warned and the media name is cleared.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                dlg.Filter = "MS-Access (*.mdb)|*.mdb";

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    string Filepath = Path.GetDirectoryName(dlg.FileName);
                    string DbName = Path.GetFileNameWithoutExtension(dlg.FileName);

                    // A plain string comparison, so the folder is first stored as btnGetPathDB does.
                    if (Filepath == Path.Combine(Application.StartupPath, "data"))
                        Filepath = "";
                    // Example: with the path field "D:\db", picking "D:\db\Media.mdb" stores
                    // "Media", while a file from any other folder clears the media name.
                    if (txtDatabasePath.Text != Filepath)
                    {
                        MessageBox.Show(msgNotSamePath);
                        txtMediaDatabaseName.Text = "";
                        return;
                    }

                    txtMediaDatabaseName.Text = DbName;
                }
            }
        }

        private void cbServerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is cleared, SelectedItem is null and ToString throws. The empty
            // catch swallows that, so the enabled states stay as they were.
            try
            {
                // The first branch splits MySQL from all other types; the blocks below then
                // override the else settings for MSSQL, MSSQLI and Postgres. Example: choosing
                // Postgres first enables both file pickers and clears the port, then the Postgres
                // block disables them again and sets "5432". Access, SQLite and WCF keep the else
                // settings.
                if (cbServerType.SelectedItem.ToString() == SERVER_MYSQL)
                {
                    btnGetMediaDatabase.Enabled = false;
                    btnGetPathDB.Enabled = false;
                    txtDatabasePath.Enabled = false;
                    txtAlternateAdress.Enabled = true;
                    txtAbweichenderPort.Enabled = true;
                    txtAbweichenderPort.Text = Firewall;
                }
                else
                {
                    btnGetPathDB.Enabled = true;
                    btnGetMediaDatabase.Enabled = true;
                    txtAlternateAdress.Enabled = false;
                    txtAbweichenderPort.Enabled = false;
                    txtAbweichenderPort.Text = "";
                }
                if (cbServerType.SelectedItem.ToString() == SERVER_MSSQL)
                {
                    btnGetMediaDatabase.Enabled = false;
                    btnGetPathDB.Enabled = false;
                    txtDatabasePath.Enabled = false;
                    txtAlternateAdress.Enabled = true;
                    txtAbweichenderPort.Enabled = true;
                    txtAbweichenderPort.Text = "1443";
                }
                if (cbServerType.SelectedItem.ToString() == SERVER_MSSQLI)
                {
                    btnGetMediaDatabase.Enabled = false;
                    btnGetPathDB.Enabled = false;
                    txtDatabasePath.Enabled = false;
                    txtAlternateAdress.Enabled = true;
                    txtAbweichenderPort.Enabled = true;
                    txtAbweichenderPort.Text = "1443";
                }
                if (cbServerType.SelectedItem.ToString() == SERVER_POSTGRES)
                {
                    btnGetMediaDatabase.Enabled = false;
                    btnGetPathDB.Enabled = false;
                    txtDatabasePath.Enabled = false;
                    txtAlternateAdress.Enabled = true;
                    txtAbweichenderPort.Enabled = true;
                    txtAbweichenderPort.Text = "5432";
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnSaveAndUse_Click(object sender, EventArgs e)
        {
            if (isCorrectEntries())
            {
                SettingsFileWriter settingsFileWriter = new SettingsFileWriter(AppDomain.CurrentDomain.SetupInformation.ApplicationBase +
                                                                               "\\xml\\" + txtProfileName.Text + ".sttg.xml");
                // Same rename handling as btnSave_Click: the old file is deleted and the profile
                // is treated as new from then on.
                if (profileToEdit != null && !profileToEdit.Equals(txtProfileName.Text))
                {
                    FileInfo oldSettingFile = new FileInfo(AppDomain.CurrentDomain.SetupInformation.ApplicationBase +
                                                           "\\xml\\" + profileToEdit + ".sttg.xml");
                    oldSettingFile.Delete();
                    profileToEdit = null;
                }

                
                settingsFileWriter.writeSettingsToFile(cbLanguage.SelectedItem.ToString(),
                                                       txtServerAddress.Text,
                                                       cbServerType.SelectedItem.ToString(),
                                                       txtDatabaseName.Text,
                                                       txtMediaDatabaseName.Text,
                                                       txtDbUser.Text,
                                                       txtDbPassword.Text,
                                                       txtHost.Text,
                                                       txtPort.Text,
                                                       txtProxyUser.Text,
                                                       txtProxyPassword.Text,
                                                       txtDatabasePath.Text,
                                                       chkFirewall.Checked,
                                                       txtAlternateAdress.Text,
                                                       txtAbweichenderPort.Text);
                // The dialog closes only after this handler returns, so the lines below still run.
                this.DialogResult = DialogResult.OK;
                // This file sits under Application.StartupPath\xml, while the profile file was
                // written under the application base's xml folder.
                PersistentSettingFileWriter persistentSettingsWriter = new PersistentSettingFileWriter(Path.Combine(Application.StartupPath, "xml")  +"\\sttg.xml");
                persistentSettingsWriter.writeSettingsToFile(txtProfileName.Text);
                // Keeps the saved name in textEdit1, whose layout item the designer marks as never
                // visible.
                textEdit1.Text = txtProfileName.Text;
            }
        }
    }
} 
