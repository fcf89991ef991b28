using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace QUATEREX.Tests
{
    // The jobs of the Datenbank tabs and the Datenbank/Hilfe menus, below their file dialogs and
    // message boxes: the calls the classes make once the user has chosen and confirmed.
    public class DatenbankTests
    {
        // A package zip as the package builder makes it: DranodorPacket.ini with PACKET, RETURN_CODE
        // and the settings in DIALOG.RESULTS.
        private static string PaketZip(string dir, string version, string sprache)
        {
            string zip = Path.Combine(dir, "Pakete", "Testpaket_" + version + ".zip");
            string ini = "[PACKET]\r\nName=Testpaket\r\nID=TP01\r\nVersion=" + version + "\r\nInstall=Testpaket_" + version +
                ".zip\r\nCreator=Test_1\r\nUninstallCmd=un.cmd\r\nTyp=Software\r\n[RETURN_CODE]\r\nOK=3010\r\n" +
                "[DIALOG.RESULTS]\r\nQUATEREX_1Pfad=C:\\Test\r\nSprache=" + sprache + "\r\n";
            using (ZipOutputStream z = new ZipOutputStream(File.Create(zip)))
            {
                byte[] daten = System.Text.Encoding.Default.GetBytes(ini);
                z.PutNextEntry(new ZipEntry("DranodorPacket.ini"));
                z.Write(daten, 0, daten.Length);
            }
            return zip;
        }

        // QuaterexDbPaket.Neu after its file dialog and Form_DS_Paket
        private static Typ.TabellePaket PaketNeu(string zip)
        {
            Typ.TabellePaket ds = ti.dbPaket.getDS_ausPaketIni(zip, new Typ.TabellePaket());
            ds.Prioritaet = 3;
            ti.dbPaket.addDS(ds);
            ti.dbWork.ChangePaketOhneInMitDs(ti.dbPaket.GetDs_Name(ds.Name));
            ti.dbPaket.Speichern();
            ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true);
            return ti.dbPaket.GetDs_Name(ds.Name);
        }

        private static Typ.TabelleGruppe GruppeNeu(string name)
        {
            ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = name, WIN_Benutzer = "admin" });
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            return ti.dbGruppe.GetDs_Name(name);
        }

        private static void ComputerNeu(string name, int idxGruppe)
        {
            ti.dbComputer.addDS(new Typ.TabelleComputer { Name = name, idxGruppe = idxGruppe, INI_Datei = name + ".ini" });
            ti.dbComputer.Speichern();
            ti.dbComputer.initTable_All();
        }

        [Fact]
        public void PaketNeuReadsTheRecordFromTheZip()
        {
            string dir = TestUmgebung.NeueDatenbank();
            Typ.TabellePaket ds = PaketNeu(PaketZip(dir, "012.03", "de"));
            Assert.True(ds.IDX > 0);
            Assert.Equal("TP01", ds.ID);
            Assert.Equal("012.03", ds.Version);
            Assert.Equal("Testpaket_012.03.zip", ds.DateiName);
            Assert.True(ds.Uninstall);
            Assert.False(ds.Wartungspaket);
            Assert.Equal(3010u, ds.ReturCodeOK);
            Assert.Contains("QUATEREX_1Pfad=C:\\Test", ds.Paket_Ini);
        }

        [Fact]
        public void PaketErsetzenKeepsRecordAndOldSettings()
        {
            string dir = TestUmgebung.NeueDatenbank();
            Typ.TabellePaket alt = PaketNeu(PaketZip(dir, "012.03", "de"));
            alt.Beschreibung = "Büro";
            ti.dbPaket.setDS_IDX(alt);
            // Ersetzen after its file dialog: read the new zip, version check, carry the old record over
            Typ.TabellePaket neu = ti.dbPaket.getDS_ausPaketIni(PaketZip(dir, "012.05", "en"), new Typ.TabellePaket());
            MethodInfo m = typeof(QuaterexDbPaket).GetMethod("Ersetzen_CheckVersion", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.True((bool)m.Invoke(ti.quaterexDbPaket, new object[] { alt.Version, neu.Version }));
            m = typeof(QuaterexDbPaket).GetMethod("Ersetzen_MoveDB", BindingFlags.Instance | BindingFlags.NonPublic);
            neu = (Typ.TabellePaket)m.Invoke(ti.quaterexDbPaket, new object[] { alt, neu });
            Assert.True(ti.dbPaket.setDS_IDX(neu));
            ti.dbPaket.Speichern();
            ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true);

            Assert.Equal(1, ti.dbPaket.GetNumberDS());
            Typ.TabellePaket ds = ti.dbPaket.GetDs_IDX(alt.IDX);
            Assert.Equal("012.05", ds.Version);
            Assert.Equal("Büro", ds.Beschreibung);
            Assert.Contains("Sprache=de", ds.Paket_Ini);
        }

        [Fact]
        public void GruppeRenameMovesTheShareFolderAndDeleteTakesItsComputers()
        {
            string dir = TestUmgebung.NeueDatenbank();
            Typ.TabelleGruppe g = GruppeNeu("Raum1");
            Typ.TabelleGruppe andere = GruppeNeu("Raum2");
            Directory.CreateDirectory(Path.Combine(dir, "Freigabe", "Raum1", "PC"));
            ComputerNeu("PC1", g.IDX);
            ComputerNeu("PC2", andere.IDX);

            // QuaterexDBGruppe.Bearbeiten after its dialog and message: rename folder, then record
            Typ.TabelleGruppeDb neu = ti.quaterexDbGruppe.ChangeTyp(g);
            neu.Name = "Raum9";
            Assert.True(DRANODOR.DRANODORFile.verzeichnisUmbenennen(
                ti.quaterexPath.ClientGetDirectory_FreigabeAuftrag(g.Name), ti.quaterexPath.ClientGetDirectory_FreigabeAuftrag(neu.Name)));
            Assert.True(ti.dbGruppe.setDS_IDX(neu));
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            Assert.True(Directory.Exists(Path.Combine(dir, "Freigabe", "Raum9", "PC")));
            Assert.False(Directory.Exists(Path.Combine(dir, "Freigabe", "Raum1")));
            Assert.Equal(Path.Combine(dir, "Freigabe", "Raum9"), ti.dbGruppe.GetDs_IDX(g.IDX).INI_Verzeichnis);

            // QuaterexDBGruppe.Löschen after its question
            Typ.TabelleGruppe ds = ti.dbGruppe.GetDs_IDX(g.IDX);
            DRANODOR.DRANODORFile.verzeichnisLöschen(ti.quaterexPath.ConsoleGetDirectory_FreigabeAuftrag(ds));
            ti.dbComputer.initTable_All();
            ti.dbComputer.deleteDS_idxGruppe(ds.IDX);
            ti.dbComputer.Speichern();
            ti.dbComputer.initTable_All();
            ti.dbGruppe.deleteDS(ds.IDX);
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            Assert.False(Directory.Exists(Path.Combine(dir, "Freigabe", "Raum9")));
            Assert.Equal(1, ti.dbGruppe.GetNumberDS());
            Assert.Equal("PC2", Assert.Single(ti.dbComputer.GetList).Computer.Name);
        }

        [Fact]
        public void GroupComboFiltersComputersAndSelectsTheGroup()
        {
            TestUmgebung.NeueDatenbank();
            Typ.TabelleGruppe g1 = GruppeNeu("Raum1");
            Typ.TabelleGruppe g2 = GruppeNeu("Raum2");
            ComputerNeu("PC1", g1.IDX);
            ComputerNeu("PC2", g2.IDX);
            ComputerNeu("PC3", g2.IDX);
            ti.dbGruppe.Init();

            ti.comboBox_ComputerGruppe.SelectedIndex = 2;   // "Raum2": the handler filters
            Assert.Equal(g2.IDX, ti.dbGruppe.VarGruppe.IDX);
            Assert.Same(ti.dbComputer.DtComputerGruppe, ti.dgv_Computer.DataSource);
            Assert.Equal(2, ti.dbComputer.DtComputerGruppe.Rows.Count);
            ti.comboBox_ComputerGruppe.SelectedIndex = 0;   // "Alle Gruppen": no group for Computer › Neu
            Assert.Equal(0, ti.dbGruppe.VarGruppe.IDX);
            Assert.Same(ti.dbComputer.DtComputerAll, ti.dgv_Computer.DataSource);
        }

        [Fact]
        public void RowEnterShowsTheRecordAndColumnWidthsGoToTheConfig()
        {
            TestUmgebung.NeueDatenbank();
            GruppeNeu("Raum1");
            TestUmgebung.Handler("DataGridView_Gruppe_RowEnter", new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("Datenbank Gruppe: Raum1", ti.labelStatus.Text);

            ti.dgv_Gruppe.Columns[1].Width = 137;
            Assert.Equal("137", QUATEREX_IniFile.readQuaterexCfg("DataGridView_Gruppe", "With_Column_1"));
        }

        [Fact]
        public void PaketeExportThenImportIntoAnotherDatabase()
        {
            string dirA = TestUmgebung.NeueDatenbank();
            Typ.TabellePaket paket = PaketNeu(PaketZip(dirA, "012.03", "de"));
            // ExportMain after its file dialog: a copy of the template, the checked packages added
            string export = Path.Combine(dirA, "export.mdb");
            File.Copy(Path.Combine(DRANODOR.DRANODORFile.application_getVerzeichnisQUATEREX(), "QUATEREX_Leer_V27.mdb"), export);
            QUATEREX_PaketeExportImportFilern filer = new QUATEREX_PaketeExportImportFilern();
            DbPaket dbExport = filer.ImportDatei_Init(export);
            dbExport.addDS(paket);
            dbExport.Speichern();

            // Pakete Import in a second database: the tree of the file, the package checked
            TestUmgebung.NeueDatenbank();
            DbPaket dbImport = filer.ImportDatei_Init(export);
            TriStateCheckBoxesTreeView baum = new TriStateCheckBoxesTreeView();
            baum.UseTriStateCheckBoxes = true;
            filer.InitTree(baum, dbImport);
            baum.SetNodeCheckState(baum.Nodes.Find("Testpaket", true)[0], CheckState.Checked);
            Assert.Equal(1, filer.ImportMain(dbImport));
            Typ.TabellePaket ds = ti.dbPaket.GetDs_Name("Testpaket");
            Assert.Equal("012.03", ds.Version);
            Assert.Equal(paket.Paket_Ini, ds.Paket_Ini);

            // imported again: the existing record takes only the package ini
            ds.Beschreibung = "lokal";
            ti.dbPaket.setDS_IDX(ds);
            ti.dbPaket.Speichern();
            Assert.Equal(1, filer.ImportMain(dbImport));
            Assert.Equal(1, ti.dbPaket.GetNumberDS());
            Assert.Equal("lokal", ti.dbPaket.GetDs_Name("Testpaket").Beschreibung);
        }

        [Fact]
        public void SupportdateiHoldsTheDatabase()
        {
            string dir = TestUmgebung.NeueDatenbank();
            string zip = Path.Combine(dir, "Support.zip");
            Assert.True(ti.quaterexSupport.Erstellen(zip));
            using (ZipFile z = new ZipFile(zip))
            {
                Assert.NotNull(z.GetEntry("Test.mdb"));
            }
        }
    }
}
