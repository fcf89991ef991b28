/*
 * Builds a sample database with Testdaten and tests two features through their menu handlers. The
 * first saves and loads a named computer selection, and the second is Datenbank › Reorganisieren,
 * which rebuilds a computer's job records from its PC INI in the share. The functions passed to
 * TestUmgebung.Antworten answer the dialogs the handler opens, one after another.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace QUATEREX.Tests
{
    /// <summary>
    /// A new database (TestUmgebung.NeueDatenbank) with group Raum1, its computers PC1 and PC2 and the
    /// software packages "Paket A", "Paket B", "Paket C", written through the Db classes and opened again
    /// as Datei › Öffnen does. Returns the folder (share folders Freigabe\ and Pakete\).
    /// </summary>
    internal static class Testdaten
    {
        /// <summary>
        /// The group is saved and its table read again before the computers are added, because each
        /// computer takes the group's IDX looked up by name.
        /// </summary>
        public static string Anlegen()
        {
            string dir = TestUmgebung.NeueDatenbank();
            ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = "Raum1" });
            ti.dbGruppe.Speichern();
            ti.dbGruppe.initTable();
            foreach (string pc in new[] { "PC1", "PC2" })
                ti.dbComputer.addDS(new Typ.TabelleComputer { Name = pc, idxGruppe = ti.dbGruppe.GetDs_Name("Raum1").IDX, INI_Datei = pc + ".ini" });
            ti.dbComputer.Speichern();
            foreach (string paket in new[] { "Paket A", "Paket B", "Paket C" })
                ti.dbPaket.addDS(new Typ.TabellePaket { Name = paket, ID = paket, Version = "1" });
            ti.dbPaket.Speichern();
            TestUmgebung.Öffnen(Path.Combine(dir, "Test.mdb"));
            return dir;
        }

        public static int Computer(string name) { return ti.dbComputer.getDS_Name(name).IDX; }
        public static int Paket(string name) { return ti.dbPaket.GetDs_Name(name).IDX; }
    }

    [Collection("Programm")]
    public class ModellTests
    {
        [Fact]
        public void NamedSelectionIsSavedAndLoadedAgain()
        {
            Testdaten.Anlegen();
            int pc1 = Testdaten.Computer("PC1"), pc2 = Testdaten.Computer("PC2");
            ti.dbComputer.SetDsList_Check(pc1, CheckState.Checked);

            // Auswahl › Speichern: the name in Form_DS_Auswahl; a name is taken once only
            TestUmgebung.Antworten(() => TestUmgebung.Handler("Button_AuswahlSpeichern_Click"),
                TestUmgebung.Ausfüllen("Button_AuswahlOK", "auswahlTextBox1", "Nur PC1"));
            // Saving under the same name a second time takes one more answer, for the message it
            // brings, and must not add a row, so the count stays 1.
            TestUmgebung.Antworten(() => TestUmgebung.Handler("Button_AuswahlSpeichern_Click"),
                TestUmgebung.Ausfüllen("Button_AuswahlOK", "auswahlTextBox1", "Nur PC1"), f => DialogResult.OK);
            Assert.Equal(1, ti.dbAuswahl.DtAuswahl.Rows.Count);

            // Auswahl › Laden: the saved selection chosen in Form_ComputerAuswahl replaces the checks
            ti.dbComputer.Clr_AllCheck();
            // PC2 is checked before loading, so the test shows that loading replaces the checks
            // instead of adding to them.
            ti.dbComputer.SetDsList_Check(pc2, CheckState.Checked);
            TestUmgebung.Antworten(() => TestUmgebung.Handler("Button_AuswahlLaden_Click"), f =>
            {
                Assert.Equal("Nur PC1", TestUmgebung.Feld<ListView>(f, "ListView_Auswahl").SelectedItems[0].Text);
                return TestUmgebung.Ausfüllen("Button_AuswahlLaden")(f);
            });
            Assert.Equal("Nur PC1", ti.nameAuswahl);
            Assert.Equal(CheckState.Checked, ti.dbComputer.GetDsList(pc1).Check);
            Assert.Equal(CheckState.Unchecked, ti.dbComputer.GetDsList(pc2).Check);
        }

        [Fact]
        public void ReorganisierenRebuildsPciniFromThePcIniInTheShare()
        {
            string freigabe = Path.Combine(Testdaten.Anlegen(), "Freigabe");
            int pc1 = Testdaten.Computer("PC1");
            // planned, but not in the PC INI: the record goes
            ti.dbWork.SetDs_Soll(pc1, Testdaten.Paket("Paket C"), true);
            // The planned Paket C record is saved so that it is in the database when
            // Reorganisieren reads it.
            ti.dbAuftrag.Speichern();

            string auftrag = Path.Combine(freigabe, "Raum1", "QUATEREX_Raum1.ini");
            string pcIni = Path.Combine(freigabe, "Raum1", "PC", "PC1.ini");
            // The job file lies at Freigabe\<group>\QUATEREX_<group>.ini and the PC INI at
            // Freigabe\<group>\PC\<INI_Datei>, and the two path methods must return exactly these.
            Assert.Equal(auftrag, ti.quaterexPath.ConsoleGetPath_FreigabeAuftrag(ti.dbGruppe.GetDs_Name("Raum1")));
            Assert.Equal(pcIni, ti.quaterexPath.ConsoleGetPath_FreigabePcIni(ti.dbComputer.GetDsList(pc1)));
            Directory.CreateDirectory(Path.GetDirectoryName(pcIni));
            File.WriteAllText(auftrag, "[CONFIG]\r\nGUID=4\r\n");
            // The PC INI lists two packages: "Paket A", which exists in the database and has an
            // Environment subsection, and "Alt", which does not.
            File.WriteAllText(pcIni, "[DESCRIPTION]\r\nGUID=5\r\n[PACKETS]\r\nP1=REPOSITORY\\Paket A\r\nP2=REPOSITORY\\Alt\r\n" +
                "[REPOSITORY\\Paket A]\r\nName=Paket A\r\nID=Paket A\r\nVersion=1\r\nGUID=5\r\nMode=2\r\nStatus=5\r\nError=0\r\nRetCode=0\r\nActDate=2024/01/02-10:00:00\r\n" +
                "[REPOSITORY\\Paket A\\Environment]\r\nA=1\r\n" +
                "[REPOSITORY\\Alt]\r\nName=Alt\r\nID=ALT\r\nVersion=2\r\nGUID=3\r\nMode=2\r\nStatus=6\r\nError=0\r\nRetCode=1603\r\n");

            // Datenbank › Reorganisieren, confirmed
            TestUmgebung.Antworten(() => TestUmgebung.Handler("Menu_DatenbankReorganisieren_Click"), f => DialogResult.OK);

            // Reorganisieren deletes the group's job file.
            Assert.False(File.Exists(auftrag));
            // Two records remain, one for each entry in [PACKETS], and the planned Paket C record
            // is gone.
            Assert.Equal(2, ti.dbAuftrag.GetNumberDS());
            Typ.TabelleAuftrag a = ti.dbWork.GetDs(pc1, Testdaten.Paket("Paket A"));
            Assert.Equal(2, a.Mode);
            Assert.Equal(5, a.Guid_Paket);
            Assert.Contains("A=1", a.Environments);
            // A package that is not in the database is kept with IDX_Paket 0.
            Assert.Equal(0, ti.dbWork.GetDs(pc1, "Alt").IDX_Paket);
            // When the computer has no record for the package, GetDs returns a record with a null
            // ID.
            Assert.Null(ti.dbWork.GetDs(pc1, Testdaten.Paket("Paket C")).ID);
            Assert.Equal("5", ti.dbComputer.getDS_IDX(pc1).GUID_Last_Auftrag);
        }
    }
}
