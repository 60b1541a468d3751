/*
 * Exercises the profile files through the program's classes: the port SettingsFileWriter writes,
 * the names and files SettingsFileReader finds, and ProfileChooser recording the profile in use
 * and filling its form. Each test works in the application base and the xml folder that the
 * ProgramTest fixture provides.
 */
using System.IO;
using XmlFiles;
using Xunit;

namespace Einstellungen.Tests
{
    public class FilesTests : ProgramTest
    {
        [Fact]
        public void Writer_PortIsTheGivenOneElseTheFirewallDefault()
        {
            SettingsFileWriter writer = new SettingsFileWriter(ProfilePath("p"));
            writer.writeSettingsToFile("DE", "host", "MySQL", "db", "media", "user", "pw", "", false, "", "");
            Assert.Equal("3306", Read("p", "/SETTINGS/DbServer/Port"));
            // With the ninth argument true and no port given, the port becomes 80 instead of
            // MySQL's 3306; a port given last, as 21 below, wins over both.
            writer.writeSettingsToFile("DE", "host", "MySQL", "db", "media", "user", "pw", "", true, "", "");
            Assert.Equal("80", Read("p", "/SETTINGS/DbServer/Port"));
            writer.writeSettingsToFile("DE", "host", "MySQL", "db", "media", "user", "pw", "", true, "", "21");
            Assert.Equal("21", Read("p", "/SETTINGS/DbServer/Port"));
            Assert.Equal("", Read("p", "/SETTINGS/Proxy/Password"));
        }

        [Fact]
        public void Reader_ListsOnlyProfilesAndFindsNoFileForAnUnknownName()
        {
            SettingsFileReader reader = new SettingsFileReader(Base);
            WriteProfile("beta");
            WriteProfile("Alpha");
            new PersistentSettingFileWriter(Path.Combine(XmlDir, "sttg.xml")).writeSettingsToFile("beta");

            // The reader listed the folder when it was built, before these files existed, so it
            // shows nothing until RefreshData.
            Assert.Empty(reader.GetSettingNames());
            reader.RefreshData();
            // sttg.xml lacks the .sttg.xml ending and is left out; the names sort ignoring case,
            // so Alpha comes before beta.
            Assert.Equal(new[] { "Alpha", "beta" }, reader.GetSettingNames());
            Assert.Equal(ProfilePath("beta"), reader.GetSettingFileInfo("beta").FullName);
            Assert.Null(reader.GetSettingFileInfo("gamma"));
            // A base without an xml folder finds no file rather than throwing.
            Assert.Null(new SettingsFileReader(Path.Combine(Base, "missing")).GetSettingFileInfo("beta"));
        }

        [Fact]
        public void PublicCalls_RecordTheProfileInUseAndSetUpTheChooser()
        {
            WriteProfile("alpha");
            ProfileChooser chooser = ProfileChooser.Instance();
            chooser.saveFileToSttg(XmlDir, "alpha");
            Assert.Equal("alpha", InUse());

            chooser.Setup(Labeling);
            Assert.Equal(Loc("HeadSettingChooser"), chooser.Text);
            Assert.Equal("alpha", Field<System.Windows.Forms.Control>(chooser, "textEdit1").Text);
            Assert.Equal(Base.TrimEnd('/'), ProfileChooser.AssemblyDirectory);
        }
    }
}
