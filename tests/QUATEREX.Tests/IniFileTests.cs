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
            File.WriteAllText(file, "; Kommentar\r\n[CONFIG]\r\nGuid=1\r\n\r\n[Paket]\r\nName=ä\r\n", Encoding.GetEncoding(1252));
            DRANODORIniFile ini = new DRANODORIniFile(file);
            ini.IniWriteValue("config", "GUID", "2");
            ini.IniWriteValue("CONFIG", "Neu", "x");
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
            Assert.Equal(new[] { "" }, ini.IniReadKeys("DIALOG.RESULTS"));
            File.WriteAllText(file, "[DIALOG.RESULTS]\r\n[PACKET]\r\nInstall=a.cmd\r\n");
            Assert.Equal(new[] { "" }, ini.IniReadKeys("DIALOG.RESULTS"));
            Assert.Equal("", ini.IniReadValue("PACKET", "Uninstall", ""));
        }
    }
}
