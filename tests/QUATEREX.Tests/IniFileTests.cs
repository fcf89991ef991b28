/*
 * Tests two INI readers side by side: DRANODORIniFile, which edits a file on disk and reads it
 * back, and DRANODORIniParser, which parses text from a TextReader, changes it in memory and
 * writes it out with GetIni. xUnit creates a new instance for each test, so every test gets its
 * own temporary path, and Dispose deletes the file if the test made one.
 */
using System;
using System.IO;
using System.Text;
using DRANODOR;
using Xunit;

namespace QUATEREX.Tests
{
    [Collection("Programm")]
    public class IniFileTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "ini_" + Guid.NewGuid().ToString("N") + ".ini");

        public void Dispose() { if (File.Exists(file)) File.Delete(file); }

        [Fact]
        public void WriteKeepsCommentsOrderAndCaseAndReadsBackCaseInsensitive()
        {
            // Code page 1252 stores "ä" as a single byte, and the file is read back with the same
            // encoding for the comparison.
            File.WriteAllText(file, "; Kommentar\r\n[CONFIG]\r\nGuid=1\r\n\r\n[Paket]\r\nName=ä\r\n", Encoding.GetEncoding(1252));
            DRANODORIniFile ini = new DRANODORIniFile(file);
            // Section and key are given in a different case than in the file, yet the existing
            // "Guid" line is replaced and keeps its spelling.
            ini.IniWriteValue("config", "GUID", "2");
            // A new key goes after the last key of its section, before the blank line that ends
            // that section.
            ini.IniWriteValue("CONFIG", "Neu", "x");
            // A missing section is appended at the end of the file with no blank line before it.
            ini.IniWriteValue("Letzte", "A", "b");

            Assert.Equal("; Kommentar\r\n[CONFIG]\r\nGuid=2\r\nNeu=x\r\n\r\n[Paket]\r\nName=ä\r\n[Letzte]\r\nA=b\r\n",
                File.ReadAllText(file, Encoding.GetEncoding(1252)));
            Assert.Equal("ä", ini.IniReadValue("PAKET", "name", ""));
            Assert.Equal(new[] { "CONFIG", "Paket", "Letzte" }, ini.IniReadSections());
            Assert.Equal(new[] { "Guid", "Neu" }, ini.IniReadKeys("Config"));
        }

        [Fact]
        public void MissingFileSectionOrKeyGivesDefaultAndEmptyKeyList()
        {
            DRANODORIniFile ini = new DRANODORIniFile(file);
            Assert.Equal("def", ini.IniReadValue("CONFIG", "GUID", "def"));
            // No keys gives a one-element array holding an empty string, both for a missing file
            // and for an existing empty section.
            Assert.Equal(new[] { "" }, ini.IniReadKeys("DIALOG.RESULTS"));
            File.WriteAllText(file, "[DIALOG.RESULTS]\r\n[PACKET]\r\nInstall=a.cmd\r\n");
            Assert.Equal(new[] { "" }, ini.IniReadKeys("DIALOG.RESULTS"));
            Assert.Equal("", ini.IniReadValue("PACKET", "Uninstall", ""));
        }

        // The package INI as the program reads it from the database (DRANODORIniParser on its text)
        [Fact]
        public void ParserReadsPastARepeatedEmptyLineKeyAndGivesTheDefaultOfAMissingKey()
        {
            DRANODORIniParser ini = new DRANODORIniParser(new StringReader(
                "[PACKET]\r\n;----\r\nName=Editor\r\n;----\r\n[DIALOG.RESULTS]\r\nQUATEREX_1_ZIEL=C:\\Editor\r\n"));
            Assert.Equal("C:\\Editor", ini.GetValue("DIALOG.RESULTS", "QUATEREX_1_ZIEL", ""));
            Assert.Equal("-1", ini.GetValue("PACKET", "GUID", "-1"));
        }

        [Fact]
        public void ParserSetsAndAddsInAnyCaseAndGetIniHoldsEveryKey()
        {
            DRANODORIniParser ini = new DRANODORIniParser(new StringReader(
                "Typ=Software\r\n[PACKET]\r\nName=Editor\r\n[DIALOG.RESULTS]\r\nZiel=C:\\Editor\r\n"));
            Assert.True(ini.SetValue("Dialog.Results", "Ziel", "D:\\Editor"));
            ini.AddSetting("DIALOG.RESULTS", "Sprache", "de");
            ini.AddSetting("Neu", "A", "1");

            Assert.Equal(new[] { "ZIEL", "SPRACHE" }, ini.GetKeys("DIALOG.RESULTS"));
            // Key names and the new section name come back upper-cased, the key before any section
            // is written without a header, and each of the three sections ends with an empty line,
            // joined with Environment.NewLine.
            Assert.Equal(string.Join(Environment.NewLine, "TYP=Software", "[PACKET]", "NAME=Editor", "", "[DIALOG.RESULTS]",
                "ZIEL=D:\\Editor", "SPRACHE=de", "", "[NEU]", "A=1", "", ""), ini.GetIni());
        }
    }
}
