/*
 * Lists the settings profiles found by a SettingsFileReader in a grid, marks the one named in
 * sttg.xml as active, and lets the user create, edit, delete or activate profiles. Button captions
 * and the delete prompt come from localization XML through either Setup overload. Setup() runs
 * each time the form becomes visible, so labels and list are reloaded on every show. New and Edit
 * pass the same labeling and reader to the shared FormSettings dialog and reload the list only
 * when it returns OK. Every reload goes through RefreshLvSettingProfiles, which rereads the files
 * before binding.
 */
using RalleVia;
using DevExpress.XtraGrid.Columns;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace Einstellungen
{
    public partial class ProfileChooser : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Localization nodes: only the first node is read here, and the whole list is passed on to
        /// FormSettings.
        /// </summary>
        protected XmlNodeList labeling;
        /// <summary>
        /// Rooted at the application base directory, passed to FormSettings, and reread on every
        /// list refresh.
        /// </summary>
        protected XmlFiles.SettingsFileReader fileReader;
        /// <summary>
        /// Caption and text of the delete confirmation, filled by Setup.
        /// </summary>
        protected string msgSureHead;
        protected string msgSure;

        private Lokalisierung.ImportLokal.CImportLocal pLocal;

        /// <summary>
        /// Created lazily by Instance(); the close handler compares against it to tell the shared
        /// window from other instances.
        /// </summary>
        public static ProfileChooser _instance;
        public ProfileChooser()
        {
            InitializeComponent();
            this.LocalizeNow();
            this.fileReader = new XmlFiles.SettingsFileReader(AppDomain.CurrentDomain.SetupInformation.ApplicationBase);
        }

        public static ProfileChooser Instance()
        {
            if (_instance == null)
            {
                _instance = new ProfileChooser();
            }

            return _instance;
        }

        /// <summary>
        /// Copies the first labeling node into its own document so the tag lookups search only that
        /// subtree. Each listed tag must be present, since a missing one leaves [0] null and
        /// reading InnerXml then throws.
        /// </summary>
        public void Setup(XmlNodeList labeling)
        {
            
            this.labeling = labeling;
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.ImportNode(labeling[0], true));
            this.Text = doc.GetElementsByTagName("HeadSettingChooser")[0].InnerXml;
            this.btnNew.Text = doc.GetElementsByTagName("btnNew")[0].InnerXml;
            this.btnEdit.Text = doc.GetElementsByTagName("btnEdit")[0].InnerXml;
            this.btnRemove.Text = doc.GetElementsByTagName("btnRemove")[0].InnerXml;
            this.btnSave.Text = doc.GetElementsByTagName("btnSave")[0].InnerXml;
            this.msgSureHead = doc.GetElementsByTagName("msgSureDeleteFileHead")[0].InnerXml;
            this.msgSure = doc.GetElementsByTagName("msgSureDeleteFile")[0].InnerXml;

            this.RefreshLvSettingProfiles();
        }


        /// <summary>
        /// Same as Setup(XmlNodeList), but it pulls the FormSettings labels from the localization
        /// singleton itself.
        /// </summary>
        public void Setup()
        {
            this.pLocal = Lokalisierung.ImportLokal.CImportLocal.Instance();
            this.labeling = this.pLocal.ImportGlobals("FormSettings");

            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.ImportNode(labeling[0], true));
            this.Text = doc.GetElementsByTagName("HeadSettingChooser")[0].InnerXml;
            this.btnNew.Text = doc.GetElementsByTagName("btnNew")[0].InnerXml;
            this.btnEdit.Text = doc.GetElementsByTagName("btnEdit")[0].InnerXml;
            this.btnRemove.Text = doc.GetElementsByTagName("btnRemove")[0].InnerXml;
            this.btnSave.Text = doc.GetElementsByTagName("btnSave")[0].InnerXml;
            this.msgSureHead = doc.GetElementsByTagName("msgSureDeleteFileHead")[0].InnerXml;
            this.msgSure = doc.GetElementsByTagName("msgSureDeleteFile")[0].InnerXml;
            this.RefreshLvSettingProfiles();

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The dialog is a shared instance, so Setup is called before every ShowDialog.
            FormSettings.Instance().Setup(labeling, fileReader);
            DialogResult diares = FormSettings.Instance().ShowDialog();

            if (diares == DialogResult.OK)
            {
                this.RefreshLvSettingProfiles();
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The focused row is the profile name string; null means no row is focused, for
            // example when the list is empty.
            string focusedProfile = this.gridViewSettingProfiles.GetFocusedRow()?.ToString();
            if (focusedProfile == null)
            {
                return;
            }

            FormSettings.Instance().Setup(this.labeling, this.gridViewSettingProfiles.GetFocusedRow().ToString(), fileReader);
            DialogResult diares = FormSettings.Instance().ShowDialog();
            if (diares == DialogResult.OK)
            {
                this.RefreshLvSettingProfiles();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            string focusedProfile = this.gridViewSettingProfiles.GetFocusedRow()?.ToString();
            if (focusedProfile == null)
            {
                return;
            }

            string filename = this.gridViewSettingProfiles.GetFocusedRow().ToString();
            
            // Button2 makes No the default, so pressing Enter does not delete.
            DialogResult diares = MessageBox.Show(msgSure, msgSureHead, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (diares == System.Windows.Forms.DialogResult.Yes)
            {
                

                // The reader maps the profile name to its file; the list is then reloaded so the
                // deleted name disappears.
                File.Delete(fileReader.GetSettingFileInfo(filename).FullName);

                this.RefreshLvSettingProfiles();

            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.gridViewSettingProfiles.GetFocusedRow() == null)
            {
                return;
            }

            // Writes the focused name into xml\sttg.xml below the startup path and then shows it
            // in the read-only field as the active profile.
            PersistentSettingFileWriter writer = new PersistentSettingFileWriter(Path.Combine(Application.StartupPath, "xml") + @"\sttg.xml");
            writer.writeSettingsToFile(this.gridViewSettingProfiles.GetFocusedRow().ToString());
            this.textEdit1.Text = this.gridViewSettingProfiles.GetFocusedRow().ToString();
            
        }

        /// <summary>
        /// Same write as the Save button, but into sttg.xml in a directory the caller gives,
        /// without touching the grid.
        /// </summary>
        public void saveFileToSttg( string path, string profileName)
        {
            PersistentSettingFileWriter writer = new PersistentSettingFileWriter(Path.Combine(path, "sttg.xml"));
            writer.writeSettingsToFile(profileName);
        }

        protected void RefreshLvSettingProfiles()
        {
            //Refresh Profile Informationen
            fileReader.RefreshData();
            // Bound as a plain string array, so the grid builds a single column, Columns[0],
            // holding the names.
            string[] lstFileNames = fileReader.GetSettingNames();
            this.gridSettingProfiles.BeginUpdate();
            // Clearing first makes the grid drop the old list before the new array is bound.
            this.gridSettingProfiles.DataSource = null;
            this.gridSettingProfiles.DataSource = lstFileNames;
            this.gridSettingProfiles.RefreshDataSource();
            this.gridSettingProfiles.EndUpdate();

            GridColumn GC1 = this.gridViewSettingProfiles.Columns[0];
            GC1.Caption = "Profilname";

            // Reads the stored active profile name. The loop focuses, scrolls to and shows the
            // first matching name; for example, names {"A","B"} with stored "B" focus row 1. With
            // no match, focus and the text box keep their earlier values.
            XmlFiles.PersistentSettingFileReader PSFR = new XmlFiles.PersistentSettingFileReader(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\xml\\sttg.xml");


            for (int i=0; i <lstFileNames.Length;i++)
            {
                if (lstFileNames[i] == PSFR.GetProfileName())
                {
                    this.gridViewSettingProfiles.SelectRow(i);
                    this.gridViewSettingProfiles.FocusedRowHandle = i;
                    this.gridViewSettingProfiles.MakeRowVisible(i);
                    this.textEdit1.Text = lstFileNames[i];
                    break;
                }
            }

            
        }

        /// <summary>
        /// Directory of the executing assembly, taken from its CodeBase URI and unescaped so %20
        /// becomes a space. That directory is returned only if it holds an xml subfolder; otherwise
        /// the directory of Location is returned.
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                string codeBase = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                string path = Uri.UnescapeDataString(uri.Path);

                string sttg = Path.Combine(Path.GetDirectoryName(path), "xml");

                if (Directory.Exists(sttg)) return Path.GetDirectoryName(path);
                else return Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }
        }


        /// <summary>
        /// A user's close only hides the shared Instance(); the window Program.Main runs closes,
        /// which ends the program.
        /// </summary>
        protected void ProfileChooser_Closing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && this == _instance)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Only becoming visible triggers a reload; hiding does nothing.
        /// </summary>
        private void ProfileChooser_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) this.Setup();
        }
    }
}
