using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using System.Xml;
using Einstellungen;
using Lokalisierung.ImportLokal;
using Xunit;
using XmlFiles;

// The forms run on the runner's one thread, as in the program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Einstellungen.Tests
{
    /// <summary>
    /// Base of the tests: the program's folder xml/ (beside Einstellungen.exe in the tests' folder)
    /// holds only loc_DE.xml when a test starts and ends. Modal windows are answered by a timer,
    /// never waited on.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        protected static readonly string XmlDir = Path.Combine(Base, "xml");
        protected static readonly XmlNodeList Labeling;
        protected readonly List<string> Messages = new List<string>();

        static ProgramTest()
        {
            // As Program.Main sets it.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            Labeling = CImportLocal.Instance().ImportGlobals("FormSettings");
        }

        protected ProgramTest()
        {
            Clean();
        }

        public void Dispose()
        {
            Clean();
        }

        private static void Clean()
        {
            foreach (string file in Directory.GetFiles(XmlDir).Where(f => Path.GetFileName(f) != "loc_DE.xml"))
                File.Delete(file);
        }

        protected static string Loc(string tag)
        {
            return Labeling[0][tag].InnerText;
        }

        protected static string ProfilePath(string name)
        {
            return Path.Combine(XmlDir, name + ".sttg.xml");
        }

        protected static string InUse()
        {
            return new PersistentSettingFileReader(Path.Combine(XmlDir, "sttg.xml")).GetProfileName();
        }

        protected static string Read(string profile, string xpath)
        {
            return new SettingsFileReader(Base).GetDecryptedDocument(profile).SelectSingleNode(xpath).InnerText;
        }

        protected static void WriteProfile(string name)
        {
            new SettingsFileWriter(ProfilePath(name)).writeSettingsToFile("DE", "db.example.org", "MySQL", "kunden", "medien",
                "app.user", "geheim", "proxy.local", "8080", "pxuser", "pxgeheim", "", false, "", "3306");
        }

        protected static ProfileChooser OpenChooser()
        {
            ProfileChooser chooser = new ProfileChooser();
            chooser.Show();
            Application.DoEvents();
            return chooser;
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Set(object form, string control, string text)
        {
            Field<Control>(form, control).Text = text;
        }

        /// <summary>Clicks the button as a user does, through the handlers the designer wired.</summary>
        protected static void Click(object form, string button)
        {
            Press(Field<Control>(form, button));
        }

        private static void Press(Control button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>Fills every field of the settings dialog with valid entries.</summary>
        protected static void Fill(Form dialog, string name)
        {
            Set(dialog, "txtProfileName", name);
            Field<ComboBox>(dialog, "cbLanguage").SelectedItem = "DE";
            Field<ComboBox>(dialog, "cbServerType").SelectedItem = "MySQL";
            Set(dialog, "txtServerAddress", "db.example.org");
            Set(dialog, "txtDatabaseName", "kunden");
            Set(dialog, "txtMediaDatabaseName", "medien");
            Set(dialog, "txtDbUser", "app.user");
            Set(dialog, "txtDbPassword", "geheim");
        }

        /// <summary>
        /// Runs open, which shows modal windows, and answers each with the next answer as it
        /// shows; the texts of message boxes go to Messages.
        /// </summary>
        protected void Answer(Action open, params Action<Form>[] answers)
        {
            Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    if (modal == null) return;
                    answered.Add(modal);
                    FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) Messages.Add((string)text.GetValue(modal));
                    // A window no answer expects is closed, so that the test fails on what it shows.
                    if (pending.Count == 0) modal.DialogResult = DialogResult.Cancel;
                    else pending.Dequeue()(modal);
                };
                timer.Start();
                open();
            }
            Assert.Empty(pending);
        }

        protected static Action<Form> Reply(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>Picks the file in an open file dialog.</summary>
        protected static Action<Form> Choose(string path)
        {
            return form =>
            {
                form.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
                Press(form.Controls.OfType<Button>().First(b => b.Text == "Open"));
            };
        }
    }
}
