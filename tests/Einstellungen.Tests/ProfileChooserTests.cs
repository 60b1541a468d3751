/*
 * Drives the profile chooser form as a user would and checks both the grid and the xml/ folder on
 * disk afterwards. Each test first writes profile files or opens an empty chooser through the base
 * class, then presses buttons by reflection. Modal dialogs that those buttons open are answered by
 * the base class's timer, so the calls return instead of blocking. The last test runs Program.Main
 * by reflection to check how closing behaves for the program's main window and for the shared
 * instance.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Einstellungen.Tests
{
    public class ProfileChooserTests : ProgramTest
    {
        /// <summary>
        /// The grid is bound to a plain string array of profile names, so its DataSource is cast
        /// straight to string[].
        /// </summary>
        private static string[] Rows(ProfileChooser chooser)
        {
            return (string[])Field<GridControl>(chooser, "gridSettingProfiles").DataSource;
        }

        private static GridView View(ProfileChooser chooser)
        {
            return Field<GridView>(chooser, "gridViewSettingProfiles");
        }

        [Fact]
        public void Start_ListsEveryProfileAndFocusesTheOneInUse()
        {
            WriteProfile("alpha");
            WriteProfile("beta");
            // sttg.xml records which profile is in use; here it names beta, which the chooser
            // should focus on start.
            new PersistentSettingFileWriter(Path.Combine(XmlDir, "sttg.xml")).writeSettingsToFile("beta");

            using (ProfileChooser chooser = OpenChooser())
            {
                Assert.Equal(Loc("HeadSettingChooser"), chooser.Text);
                Assert.Equal(Loc("btnNew"), Field<Control>(chooser, "btnNew").Text);
                Assert.Equal(Loc("btnRemove"), Field<Control>(chooser, "btnRemove").Text);
                // Both profiles written above appear, in the order alpha then beta.
                Assert.Equal(new[] { "alpha", "beta" }, Rows(chooser));
                Assert.Equal("Profilname", View(chooser).Columns[0].Caption);
                // The row is the profile name string itself, so the focused row compares equal to
                // "beta".
                Assert.Equal("beta", View(chooser).GetFocusedRow());
                Assert.Equal("beta", Field<Control>(chooser, "textEdit1").Text);
            }
        }

        [Fact]
        public void Start_WithNoProfileOpensEmpty()
        {
            using (ProfileChooser chooser = OpenChooser())
            {
                Assert.Empty(Rows(chooser));
                Assert.Null(View(chooser).GetFocusedRow());
                // With no profile in use, the text box shows an empty string rather than a name.
                Assert.Equal("", Field<Control>(chooser, "textEdit1").Text);
            }
        }

        [Fact]
        public void New_SavesTheProfileAndTheListShowsIt()
        {
            using (ProfileChooser chooser = OpenChooser())
            {
                // The click opens a modal settings dialog; Answer fills it and saves it from its
                // timer while the click is still waiting.
                Answer(() => Click(chooser, "btnNew"), dialog =>
                {
                    Assert.Equal(Loc("HeadNewSetting"), dialog.Text);
                    Fill(dialog, "gamma");
                    Click(dialog, "btnSave");
                });

                Assert.Equal(new[] { "gamma" }, Rows(chooser));
                // Read decrypts the saved file, so this checks that the password was stored and
                // comes back as entered.
                Assert.Equal("geheim", Read("gamma", "/SETTINGS/DbServer/Password"));
                // Fill never sets the port, yet 3306 is saved for the new profile.
                Assert.Equal("3306", Read("gamma", "/SETTINGS/DbServer/Port"));
                // Saving alone does not mark the new profile as in use; only btnSaveAndUse does.
                Assert.Null(InUse());
            }
        }

        [Fact]
        public void Edit_FillsEveryFieldAndARenameLeavesOnlyTheNewFile()
        {
            WriteProfile("alpha");
            using (ProfileChooser chooser = OpenChooser())
            {
                Answer(() => Click(chooser, "btnEdit"), dialog =>
                {
                    // The edit dialog's title is the localized heading followed by ": " and the
                    // profile name.
                    Assert.Equal(Loc("HeadEditSetting") + ": alpha", dialog.Text);
                    Assert.Equal("alpha", Field<Control>(dialog, "txtProfileName").Text);
                    Assert.Equal("DE", Field<ComboBox>(dialog, "cbLanguage").SelectedItem);
                    Assert.Equal("MySQL", Field<ComboBox>(dialog, "cbServerType").SelectedItem);
                    Assert.Equal("db.example.org", Field<Control>(dialog, "txtServerAddress").Text);
                    Assert.Equal("kunden", Field<Control>(dialog, "txtDatabaseName").Text);
                    Assert.Equal("medien", Field<Control>(dialog, "txtMediaDatabaseName").Text);
                    Assert.Equal("app.user", Field<Control>(dialog, "txtDbUser").Text);
                    Assert.Equal("geheim", Field<Control>(dialog, "txtDbPassword").Text);
                    Assert.Equal("3306", Field<Control>(dialog, "txtAbweichenderPort").Text);
                    Assert.Equal("proxy.local", Field<Control>(dialog, "txtHost").Text);
                    Assert.Equal("8080", Field<Control>(dialog, "txtPort").Text);
                    Assert.Equal("pxuser", Field<Control>(dialog, "txtProxyUser").Text);
                    Assert.Equal("pxgeheim", Field<Control>(dialog, "txtProxyPassword").Text);
                    // Changing the profile name before saving renames the profile.
                    Set(dialog, "txtProfileName", "alpha2");
                    Click(dialog, "btnSave");
                });

                Assert.Equal(new[] { "alpha2" }, Rows(chooser));
                // The rename leaves no file under the old name, so no duplicate profile stays
                // behind.
                Assert.False(File.Exists(ProfilePath("alpha")));
                // The proxy password is carried over to the renamed file, where it still decrypts.
                Assert.Equal("pxgeheim", Read("alpha2", "/SETTINGS/Proxy/Password"));
            }
        }

        [Fact]
        public void SaveAndUse_RecordsTheProfileAndTheChooserFocusesIt()
        {
            WriteProfile("alpha");
            using (ProfileChooser chooser = OpenChooser())
            {
                Answer(() => Click(chooser, "btnNew"), dialog =>
                {
                    Fill(dialog, "delta");
                    Click(dialog, "btnSaveAndUse");
                });

                // Unlike btnSave, btnSaveAndUse also writes the profile into sttg.xml, and the
                // chooser then focuses it and shows its name.
                Assert.Equal("delta", InUse());
                Assert.Equal("delta", View(chooser).GetFocusedRow());
                Assert.Equal("delta", Field<Control>(chooser, "textEdit1").Text);
            }
        }

        [Fact]
        public void Cancel_WritesNothing()
        {
            using (ProfileChooser chooser = OpenChooser())
            {
                Answer(() => Click(chooser, "btnNew"), dialog =>
                {
                    Fill(dialog, "epsilon");
                    Click(dialog, "btnCancel");
                });

                Assert.Empty(Rows(chooser));
                // Only the localization file that the base class keeps remains, so cancelling the
                // dialog wrote no file at all.
                Assert.Equal(new[] { "loc_DE.xml" }, Directory.GetFiles(XmlDir).Select(Path.GetFileName));
            }
        }

        [Fact]
        public void Remove_AsksAndDeletesOnlyOnYes()
        {
            WriteProfile("alpha");
            WriteProfile("beta");
            using (ProfileChooser chooser = OpenChooser())
            {
                // Row 0 is alpha, the first profile in the list.
                View(chooser).FocusedRowHandle = 0;

                // Answering No to the confirmation leaves the file in place.
                Answer(() => Click(chooser, "btnRemove"), Reply(DialogResult.No));
                Assert.True(File.Exists(ProfilePath("alpha")));

                Answer(() => Click(chooser, "btnRemove"), Reply(DialogResult.Yes));
                Assert.False(File.Exists(ProfilePath("alpha")));
                Assert.Equal(new[] { "beta" }, Rows(chooser));
                // Both attempts showed the same confirmation text, which Answer collected from
                // each message box in turn.
                Assert.Equal(new[] { Loc("msgSureDeleteFile"), Loc("msgSureDeleteFile") }, Messages);
            }
        }

        [Fact]
        public void Use_RecordsTheFocusedProfileAndShowsIt()
        {
            using (ProfileChooser chooser = OpenChooser())
            {
                // With an empty list there is no focused row, so using a profile writes no
                // sttg.xml.
                Click(chooser, "btnSave");
                Assert.False(File.Exists(Path.Combine(XmlDir, "sttg.xml")));

                WriteProfile("alpha");
                WriteProfile("beta");
                // Setup reloads the list from disk, which picks up the two profiles written after
                // the form opened.
                chooser.Setup();
                // Row 1 is beta, given the alpha-then-beta order.
                View(chooser).FocusedRowHandle = 1;
                Click(chooser, "btnSave");

                Assert.Equal("beta", InUse());
                Assert.Equal("beta", Field<Control>(chooser, "textEdit1").Text);
            }
        }

        [Fact]
        public void FindBox_NarrowsTheListToTheProfilesContainingTheText()
        {
            WriteProfile("kunde_a");
            WriteProfile("kunde_b");
            WriteProfile("test");
            using (ProfileChooser chooser = OpenChooser())
            {
                GridControl grid = Field<GridControl>(chooser, "gridSettingProfiles");
                ListView list = grid.Controls.OfType<ListView>().Single();
                // The find box is a TextBox nested one level below the grid's own controls, while
                // the filtered rows are shown in a ListView that is a direct child of the grid.
                TextBox find = grid.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<TextBox>()).Single();
                Assert.True(find.Visible);

                find.Text = "kunde";
                // Only the rows whose names contain the typed text remain; clearing the box
                // restores all three.
                Assert.Equal(new[] { "kunde_a", "kunde_b" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                find.Text = "";
                Assert.Equal(3, list.Items.Count);
            }
        }

        [Fact]
        public void Close_EndsTheProgramButOnlyHidesTheSharedChooser()
        {
            // The flag stays true only if closing the visible chooser ends Program.Main's message
            // loop on its own.
            bool endedByClose = true;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    // Every 200 ms the tick closes any visible chooser; if none is left while the
                    // loop is still running, closing did not end the program.
                    Form main = Application.OpenForms.OfType<ProfileChooser>().FirstOrDefault(f => f.Visible);
                    if (main != null)
                    {
                        main.Close();
                        return;
                    }
                    // The timer ends the loop itself so that the test cannot hang.
                    endedByClose = false;
                    Application.ExitThread();
                };
                timer.Start();
                // Main is a private static method with no parameters, so it is invoked with a null
                // target and no arguments.
                typeof(ProfileChooser).Assembly.GetType("Einstellungen.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            Assert.True(endedByClose);

            ProfileChooser shared = ProfileChooser.Instance();
            shared.Show();
            shared.Close();
            // The shared instance returned by Instance survives Close: it is hidden, not disposed,
            // so later calls can show it again.
            Assert.False(shared.IsDisposed);
            Assert.False(shared.Visible);
        }
    }
}
