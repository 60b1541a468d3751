/*
 * Drives the FormSettings dialog as a user would and checks what it shows and writes: the message
 * Save gives for each bad entry, the fields each server type turns on, reopening a written
 * profile, the languages offered, browsing for Access files, and the proxy group. Controls are
 * reached by their field names, and message boxes and file dialogs are answered through Answer
 * with Reply or Choose. Messages holds the texts of the messages shown, and the expected texts
 * come from the localisation through Loc.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using XmlFiles;
using Xunit;

namespace Einstellungen.Tests
{
    public class FormSettingsTests : ProgramTest
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own reader over
        /// Base.
        /// </summary>
        private readonly SettingsFileReader reader = new SettingsFileReader(Base);

        private FormSettings NewProfileDialog()
        {
            FormSettings dialog = FormSettings.Instance();
            dialog.Setup(Labeling, reader);
            return dialog;
        }

        [Fact]
        public void Save_RefusesEachBadEntryWithItsMessageAndWritesNothing()
        {
            // The reader was built before alpha was written, so the duplicate-name case passes
            // only if the dialog looks at the folder again.
            WriteProfile("alpha");
            // Each case spoils one entry of a form that Fill made valid and names the localisation
            // key of the one message Save must show: an empty or taken profile name, no language
            // or server type, an empty media database name, a user with a space, a proxy password
            // alone, a host with a space, or a six-digit port.
            var cases = new Tuple<Action<Form>, string>[]
            {
                Tuple.Create<Action<Form>, string>(d => Set(d, "txtProfileName", ""), "msgProfileNameNotValid"),
                Tuple.Create<Action<Form>, string>(d => Set(d, "txtProfileName", "alpha"), "msgSettingsFileAlreadyExists"),
                Tuple.Create<Action<Form>, string>(d => Field<ComboBox>(d, "cbLanguage").SelectedIndex = -1, "msgLanguageNotChosen"),
                Tuple.Create<Action<Form>, string>(d => Field<ComboBox>(d, "cbServerType").SelectedIndex = -1, "msgDbServerTypeNotChosen"),
                Tuple.Create<Action<Form>, string>(d => Set(d, "txtMediaDatabaseName", ""), "msgDbNameNotValid"),
                Tuple.Create<Action<Form>, string>(d => Set(d, "txtDbUser", "app user"), "msgDbUserNotValid"),
                Tuple.Create<Action<Form>, string>(d => Set(d, "txtProxyPassword", "pw"), "msgProxySettingsNotValid"),
                Tuple.Create<Action<Form>, string>(d => { Set(d, "txtHost", "proxy local"); Set(d, "txtPort", "8080"); }, "msgHostNotValid"),
                Tuple.Create<Action<Form>, string>(d => { Set(d, "txtHost", "proxy.local"); Set(d, "txtPort", "123456"); }, "msgPortNotValid"),
            };
            foreach (var spoil in cases)
            {
                FormSettings dialog = NewProfileDialog();
                Fill(dialog, "beta");
                spoil.Item1(dialog);
                // Each refusal shows a message box, which is answered with OK.
                Answer(() => Click(dialog, "btnSave"), Reply(DialogResult.OK));
                Assert.Equal(Loc(spoil.Item2), Messages.Last());
                Assert.False(File.Exists(ProfilePath("beta")));
            }
            // Each case shows exactly one message and no more.
            Assert.Equal(cases.Length, Messages.Count);
        }

        [Fact]
        public void ServerType_SetsThePortDefaultAndTheFieldsThatApply()
        {
            NewProfileDialog();
            FormSettings dialog = NewProfileDialog();
            ComboBox types = Field<ComboBox>(dialog, "cbServerType");
            // NewProfileDialog ran twice, and the list must still hold each type once, in this
            // order.
            Assert.Equal(new[] { "MySQL", "Access", "MSSQL", "MSSQLI", "Postgres", "SQLite", "WCF" }, types.Items.Cast<string>());

            // Item2 is the port default the type fills in. Item3 marks the types without a server
            // port, whose port and alternate address boxes are turned off and whose browse buttons
            // are turned on.
            var expected = new[]
            {
                Tuple.Create("MySQL", "3306", false), Tuple.Create("MSSQL", "1443", false), Tuple.Create("MSSQLI", "1443", false),
                Tuple.Create("Postgres", "5432", false), Tuple.Create("Access", "", true), Tuple.Create("SQLite", "", true),
                Tuple.Create("WCF", "", true),
            };
            foreach (var type in expected)
            {
                types.SelectedItem = type.Item1;
                Assert.Equal(type.Item2, Field<Control>(dialog, "txtAbweichenderPort").Text);
                Assert.Equal(!type.Item3, Field<Control>(dialog, "txtAbweichenderPort").Enabled);
                Assert.Equal(!type.Item3, Field<Control>(dialog, "txtAlternateAdress").Enabled);
                Assert.Equal(type.Item3, Field<Control>(dialog, "btnGetPathDB").Enabled);
                Assert.Equal(type.Item3, Field<Control>(dialog, "btnGetMediaDatabase").Enabled);
            }
        }

        [Fact]
        public void WriteSettings_WritesAProfileThatOpensForEditingWithItsType()
        {
            FormSettings dialog = NewProfileDialog();
            dialog.writeSettings("kunden", "db.example.org", "app.user", "geheim", "5433", "pg", XmlDir, "Postgres");

            dialog.Setup(Labeling, "pg", reader);

            Assert.Equal("Postgres", Field<ComboBox>(dialog, "cbServerType").SelectedItem);
            Assert.Equal("5433", Field<Control>(dialog, "txtAbweichenderPort").Text);
            Assert.Equal("geheim", Field<Control>(dialog, "txtDbPassword").Text);
            // writeSettings takes no media database name, and the reopened profile shows
            // not_available in its place.
            Assert.Equal("not_available", Field<Control>(dialog, "txtMediaDatabaseName").Text);
        }

        [Fact]
        public void Languages_AreTheLocFilesInXml()
        {
            File.Copy(Path.Combine(XmlDir, "loc_DE.xml"), Path.Combine(XmlDir, "loc_EN.xml"));
            File.Copy(Path.Combine(XmlDir, "loc_DE.xml"), Path.Combine(XmlDir, "loc_fr.xml"));

            FormSettings dialog = NewProfileDialog();

            // The lower-case loc_fr.xml must not be offered; the list is sorted here, so the
            // dialog's own order isn't checked.
            Assert.Equal(new[] { "DE", "EN" }, Field<ComboBox>(dialog, "cbLanguage").Items.Cast<string>().OrderBy(l => l));
            Assert.Equal(Loc("lblLanguage"), Field<Control>(dialog, "lblLanguage").Text);
        }

        [Fact]
        public void Browse_TakesTheAccessFileAndTheMediaFileOnlyFromTheSameFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "einstellungen-browse");
            Directory.CreateDirectory(Path.Combine(folder, "other"));
            foreach (string file in new[] { "kunden.mdb", "medien.mdb", Path.Combine("other", "fremd.mdb") })
                File.WriteAllText(Path.Combine(folder, file), "");
            FormSettings dialog = NewProfileDialog();
            Field<ComboBox>(dialog, "cbServerType").SelectedItem = "Access";

            Answer(() => Click(dialog, "btnGetPathDB"), Choose(Path.Combine(folder, "kunden.mdb")));
            Answer(() => Click(dialog, "btnGetMediaDatabase"), Choose(Path.Combine(folder, "medien.mdb")));

            // The folder and the file name without .mdb go to separate fields.
            Assert.Equal(folder, Field<Control>(dialog, "txtDatabasePath").Text);
            Assert.Equal("kunden", Field<Control>(dialog, "txtDatabaseName").Text);
            Assert.Equal("medien", Field<Control>(dialog, "txtMediaDatabaseName").Text);

            // A media file from another folder is refused with a message, answered with OK, and
            // its name field is cleared.
            Answer(() => Click(dialog, "btnGetMediaDatabase"), Choose(Path.Combine(folder, "other", "fremd.mdb")), Reply(DialogResult.OK));

            Assert.Equal(new[] { Loc("msgNotSameDirectory") }, Messages);
            Assert.Equal("", Field<Control>(dialog, "txtMediaDatabaseName").Text);

            // The startup data folder is kept as an empty path, and still is the same folder.
            string data = Path.Combine(Application.StartupPath, "data");
            Directory.CreateDirectory(data);
            File.Copy(Path.Combine(folder, "kunden.mdb"), Path.Combine(data, "kunden.mdb"), true);
            File.Copy(Path.Combine(folder, "medien.mdb"), Path.Combine(data, "medien.mdb"), true);
            Answer(() => Click(dialog, "btnGetPathDB"), Choose(Path.Combine(data, "kunden.mdb")));
            Answer(() => Click(dialog, "btnGetMediaDatabase"), Choose(Path.Combine(data, "medien.mdb")));

            // Messages still holds only the earlier message, so picking files from the data folder
            // raised none.
            Assert.Equal(new[] { Loc("msgNotSameDirectory") }, Messages);
            Assert.Equal("", Field<Control>(dialog, "txtDatabasePath").Text);
            Assert.Equal("medien", Field<Control>(dialog, "txtMediaDatabaseName").Text);
            // The data folder lies under the startup path, outside the temp folder, so the test
            // removes it.
            Directory.Delete(data, true);
        }

        [Fact]
        public void Proxy_GroupExpandsAndItsSettingsAreSavedWithTheirPasswordEncrypted()
        {
            FormSettings dialog = NewProfileDialog();
            LayoutControlGroup proxy = Field<LayoutControlGroup>(dialog, "layoutControlGroupProxySetting");
            Control host = Field<Control>(dialog, "txtHost"), save = Field<Control>(dialog, "btnSave");
            // The checks run while the dialog is shown, because Windows Forms reports a control as
            // visible only while its parent form is visible too.
            Answer(() => dialog.ShowDialog(), shown =>
            {
                Assert.False(host.Visible);
                proxy.Expanded = true;
                Assert.True(host.Visible);
                // Expanding the group moves the items below it down, so Save now sits under the
                // proxy password box.
                Assert.True(save.Top >= Field<Control>(dialog, "txtProxyPassword").Bottom);

                Fill(dialog, "proxied");
                Set(dialog, "txtHost", "proxy.local");
                Set(dialog, "txtPort", "8080");
                Set(dialog, "txtProxyUser", "pxuser");
                Set(dialog, "txtProxyPassword", "pxgeheim");
                Click(dialog, "btnSave");
            });
            proxy.Expanded = false;

            Assert.Equal("proxy.local", Read("proxied", "/SETTINGS/Proxy/Host"));
            Assert.Equal("8080", Read("proxied", "/SETTINGS/Proxy/Port"));
            Assert.Equal("pxuser", Read("proxied", "/SETTINGS/Proxy/User"));
            // Read gives the plain password, yet the next line shows that the file never holds it
            // in clear, because that element is stored encrypted.
            Assert.Equal("pxgeheim", Read("proxied", "/SETTINGS/Proxy/Password"));
            Assert.DoesNotContain("pxgeheim", File.ReadAllText(ProfilePath("proxied")));
        }
    }
}
