/*
 * Runs the jobs of the Datenbank tabs' context menus and of the Datenbank and Hilfe menus through
 * their click handlers, on a database set up by NeueDatenbank or Testdaten.Anlegen. Each call to
 * Antworten names the action and then one answerer for each dialog or message box the handler
 * opens, so the number and order of answerers must match what the handler shows. After each job
 * the tests check the tables behind ti, the share folders on disk and the zip files that were
 * written. Inside a test the steps form a chain: the record, selected row or chosen group that one
 * step leaves is the input of the next.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using static QUATEREX.Tests.TestUmgebung;

namespace QUATEREX.Tests
{
    // The jobs of the Datenbank tabs and the Datenbank/Hilfe menus, through their handlers, with the
    // dialogs and message boxes answered as the user does.
    [Collection("Programm")]
    public class DatenbankTests
    {
        // A package zip as the package builder makes it: DranodorPacket.ini with PACKET, RETURN_CODE
        // and the settings in DIALOG.RESULTS.
        private static string PaketZip(string dir, string version, string sprache, string name = "Testpaket")
        {
            // The zip lands in dir/Pakete as name_version.zip, for example "Testpaket_012.03.zip".
            // File.Create does not create folders, so Pakete must already exist under dir.
            string zip = Path.Combine(dir, "Pakete", name + "_" + version + ".zip");
            // Install always carries the "Testpaket_" prefix, so a package made with another name
            // or an empty name still points at a Testpaket file. PACKET holds the identity,
            // RETURN_CODE holds the OK code, and DIALOG.RESULTS holds the settings that Ersetzen
            // is expected to keep.
            string ini = "[PACKET]\r\nName=" + name + "\r\nID=TP01\r\nVersion=" + version + "\r\nInstall=Testpaket_" + version +
                ".zip\r\nCreator=Test_1\r\nUninstallCmd=un.cmd\r\nTyp=Software\r\n[RETURN_CODE]\r\nOK=3010\r\n" +
                "[DIALOG.RESULTS]\r\nQUATEREX_1Pfad=C:\\Test\r\nSprache=" + sprache + "\r\n";
            using (ZipOutputStream z = new ZipOutputStream(File.Create(zip)))
            {
                // The ini text is pure ASCII, so the default code page gives the same bytes on
                // every platform.
                byte[] daten = System.Text.Encoding.Default.GetBytes(ini);
                // The package ini is the only entry in the archive.
                z.PutNextEntry(new ZipEntry("DranodorPacket.ini"));
                z.Write(daten, 0, daten.Length);
            }
            // The archive is finished by the using block before its path is handed to a file
            // dialog answer.
            return zip;
        }

        // Pakete › Neu: the zip chosen, Form_DS_Paket saved with a description
        private static void PaketNeu(string zip)
        {
            // The answers come in this order: the file dialog receives the zip path, and then
            // Form_DS_Paket receives the description and is saved.
            Antworten(() => Handler("ContexMenuPakete_Neu_Click"), Datei(zip),
                Ausfüllen("paketButton_Speichern", "TextBox_Beschreibung", "Büro"));
        }

        // Gruppen › Neu: Form_DS_Gruppe filled, then the message that lists the share folders made
        private static Typ.TabelleGruppe GruppeNeu(string name)
        {
            // The last answer closes the message that lists the share folders that were made.
            Antworten(() => Handler("ContexMenuGruppe_Neu_Click"),
                Ausfüllen("Button_GruppeOK", "gruppeTextBox1", name, "gruppeTextBox3", "admin"), f => DialogResult.OK);
            // Returning the record by name lets a test keep its IDX for later lookups.
            return ti.dbGruppe.GetDs_Name(name);
        }

        /// <summary>
        /// These are three jobs on one package record: Neu, a refused duplicate, Ersetzen with a
        /// newer version, and a Bearbeiten that first fails on an empty name.
        /// </summary>
        [Fact]
        public void PaketNeuReadsTheZipAndErsetzenKeepsRecordAndOldSettings()
        {
            string dir = NeueDatenbank();
            PaketNeu(PaketZip(dir, "012.03", "de"));
            Typ.TabellePaket alt = ti.dbPaket.GetDs_Name("Testpaket");
            Assert.True(alt.IDX > 0);
            Assert.Equal("TP01", alt.ID);
            Assert.Equal("012.03", alt.Version);
            Assert.Equal("Testpaket_012.03.zip", alt.DateiName);
            Assert.Equal("Büro", alt.Beschreibung);
            // The package ini holds no priority, so 3 is the value the program gives a new
            // package.
            Assert.Equal(3, alt.Prioritaet);
            Assert.True(alt.Uninstall);
            Assert.Equal(3010u, alt.ReturCodeOK);
            Assert.Contains("QUATEREX_1Pfad=C:\\Test", alt.Paket_Ini);

            // the same package again is refused
            Antworten(() => Handler("ContexMenuPakete_Neu_Click"), Datei(PaketZip(dir, "012.03", "de")), f => DialogResult.OK);
            // The only answer is OK for the refusal message, and the count stays at 1. If
            // Form_DS_Paket were opened anyway, no answer would be given for it.
            Assert.Equal(1, ti.dbPaket.GetNumberDS());

            // Ersetzen on its row: a newer package version takes the record, the old settings stay
            Zeile(ti.dgv_Paket, "Testpaket");
            // Zeile selects the row that Ersetzen acts on, and the dialog is saved without
            // changes.
            Antworten(() => Handler("ContexMenuPakete_Ersetzen_Click"), Datei(PaketZip(dir, "012.05", "en")),
                Ausfüllen("paketButton_Speichern"));
            // The IDX stays the same, so Ersetzen updates the existing record in place.
            Assert.Equal(1, ti.dbPaket.GetNumberDS());
            Typ.TabellePaket ds = ti.dbPaket.GetDs_IDX(alt.IDX);
            Assert.Equal("012.05", ds.Version);
            Assert.Equal("Büro", ds.Beschreibung);
            // The new zip says Sprache=en, yet the stored ini keeps Sprache=de. The old
            // DIALOG.RESULTS settings therefore win over those in the newer package.
            Assert.Contains("Sprache=de", ds.Paket_Ini);

            // Bearbeiten: saved without a name, the message, the dialog stays open and is saved with the name
            Zeile(ti.dgv_Paket, "Testpaket");
            // This starts at OK, so the check below passes only if the first save really left the
            // dialog at None.
            DialogResult nachMeldung = DialogResult.OK;
            // A single answer clicks Speichern twice on the same open dialog. The message in
            // between is answered by the second answerer, f => DialogResult.OK.
            Antworten(() => Handler("ContexMenuPakete_Bearbeiten_Click"), f =>
            {
                Ausfüllen("paketButton_Speichern", "TextBox_Name", "", "TextBox_Beschreibung", "Lager")(f);
                nachMeldung = f.DialogResult;
                return Ausfüllen("paketButton_Speichern", "TextBox_Name", "Testpaket")(f);
            }, f => DialogResult.OK);
            // None shows that the failed save kept the dialog open.
            Assert.Equal(DialogResult.None, nachMeldung);
            // "Lager" was typed during the failed attempt, and the dialog kept it until the second
            // save succeeded.
            Assert.Equal("Lager", ti.dbPaket.GetDs_IDX(alt.IDX).Beschreibung);
        }

        /// <summary>
        /// A job exists for a package name before any package record does. It is linked when the
        /// package is made and unlinked again when the package is deleted.
        /// </summary>
        [Fact]
        public void PaketNeuAndLöschenRelinkTheJobsOfThePackage()
        {
            string dir = Testdaten.Anlegen();
            int pc1 = Testdaten.Computer("PC1");
            // a job that the client reported for a package without a record
            ti.dbWork.SetDs(new Typ.TabelleAuftrag { IDX_Computer = pc1, PaketName = "Testpaket", ID = "TP01", Version = "012.03", Mode = 2, Status = 5 });
            // The job is stored before the package exists, so Neu must find it in the database.
            ti.dbAuftrag.Speichern();

            // Pakete › Neu with two files, the second without a name in its package ini: the first is saved
            Antworten(() => Handler("ContexMenuPakete_Neu_Click"),
                Datei("\"" + PaketZip(dir, "012.03", "de") + "\" \"" + PaketZip(dir, "001.01", "de", "") + "\""),
                Ausfüllen("paketButton_Speichern"));
            // The file answer is a quoted list of two zips. The second zip has an empty Name, and
            // only one Ausfüllen is given, so only the first package reaches the dialog and is
            // saved.
            Typ.TabellePaket paket = ti.dbPaket.GetDs_Name("Testpaket");
            Assert.True(paket.IDX > 0);
            Typ.ListWork job = ti.dbWork.GetDsList(pc1, "Testpaket");
            // Linking sets IDX_Paket on the job, and the job's package view carries the data of
            // the record, such as ReturCodeOK.
            Assert.Equal(paket.IDX, job.Auftrag.IDX_Paket);
            Assert.Equal(paket.IDX, job.Paket.IDX);
            Assert.Equal(3010u, job.Paket.ReturCodeOK);
            // Once linked, the name no longer appears among the packages without a record.
            Assert.Empty(ti.dbPaket.ListOhneDs_Gesamt);

            // Löschen of the installed package, confirmed: the job is one without a package record again
            Zeile(ti.dgv_Paket, "Testpaket");
            // The single answer confirms the deletion.
            Antworten(() => Handler("ContexMenuPakete_Löschen_Click"), f => DialogResult.OK);
            job = ti.dbWork.GetDsList(pc1, "Testpaket");
            // After Löschen the job keeps its name but points to IDX 0, and it is listed again in
            // ListOhneDs_Gesamt.
            Assert.Equal(0, job.Auftrag.IDX_Paket);
            Assert.Equal(0, job.Paket.IDX);
            Assert.Equal("Testpaket", Assert.Single(ti.dbPaket.ListOhneDs_Gesamt).Name);
        }

        /// <summary>
        /// A group's share folder follows its name through a rename and disappears when the group
        /// is deleted. Deleting the group also removes its computers.
        /// </summary>
        [Fact]
        public void GruppeRenameMovesTheShareFolderKeepsItsOptionsAndDeleteTakesItsComputers()
        {
            string dir = NeueDatenbank();
            // Making a group creates Freigabe/<name>/PC under the database folder.
            Typ.TabelleGruppe g = GruppeNeu("Raum1");
            Assert.True(Directory.Exists(Path.Combine(dir, "Freigabe", "Raum1", "PC")));
            GruppeNeu("Raum2");
            // a group name is taken once only: the error, then the dialog is cancelled
            Antworten(() => Handler("ContexMenuGruppe_Neu_Click"), f =>
            {
                // The OK click with the taken name raises the error, which the second answerer
                // closes. Abbrechen then ends the dialog without a record.
                Ausfüllen("Button_GruppeOK", "gruppeTextBox1", "Raum2", "gruppeTextBox3", "admin")(f);
                return Ausfüllen("Button_GruppeAbbrechen")(f);
            }, f => DialogResult.OK);
            Assert.Equal(2, ti.dbGruppe.GetNumberDS());
            // the job options of the group (set in the Erzeugen tab)
            Typ.TabelleGruppeDb mitOptionen = ti.quaterexDbGruppe.ChangeTyp(g);
            mitOptionen.Optionen = new Typ.Optionen { PCausschalten = true, InstallSofort = true, InstallTag = "Montag" };
            ti.dbGruppe.setDS_IDX(mitOptionen);
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();

            // The group chosen in the combo box is the group that Computer › Neu puts the new
            // computer into.
            ti.comboBox_ComputerGruppe.SelectedIndex = ti.comboBox_ComputerGruppe.Items.IndexOf("Raum1");
            Antworten(() => Handler("ContexMenuComputer_Neu_Click"), Ausfüllen("computerButton_OK", "computerTextBox2", "PC1"));
            ti.comboBox_ComputerGruppe.SelectedIndex = ti.comboBox_ComputerGruppe.Items.IndexOf("Raum2");
            Antworten(() => Handler("ContexMenuComputer_Neu_Click"), Ausfüllen("computerButton_OK", "computerTextBox2", "PC2"));

            // Bearbeiten on its row: renamed, the message on the folder
            Zeile(ti.dgv_Gruppe, "Raum1");
            // The third answer closes the message about the moved folder.
            Antworten(() => Handler("ContexMenuGruppe_Bearbeiten_Click"),
                Ausfüllen("Button_GruppeOK", "gruppeTextBox1", "Raum9"), f => DialogResult.OK);
            Typ.TabelleGruppe raum9 = ti.dbGruppe.GetDs_IDX(g.IDX);
            Assert.Equal("Raum9", raum9.Name);
            // The rename must not reset the job options stored just before.
            Assert.True(raum9.Optionen.PCausschalten && raum9.Optionen.InstallSofort);
            Assert.Equal("Montag", raum9.Optionen.InstallTag);
            Assert.True(Directory.Exists(Path.Combine(dir, "Freigabe", "Raum9", "PC")));
            Assert.False(Directory.Exists(Path.Combine(dir, "Freigabe", "Raum1")));
            // INI_Verzeichnis follows the new folder name.
            Assert.Equal(Path.Combine(dir, "Freigabe", "Raum9"), raum9.INI_Verzeichnis);

            // Löschen on its row, confirmed
            Zeile(ti.dgv_Gruppe, "Raum9");
            // The confirmation removes the folder, the group record and the group's computer PC1.
            // PC2 in Raum2 remains.
            Antworten(() => Handler("ContexMenuGruppe_Löschen_Click"), f => DialogResult.OK);
            Assert.False(Directory.Exists(Path.Combine(dir, "Freigabe", "Raum9")));
            Assert.Equal(1, ti.dbGruppe.GetNumberDS());
            Assert.Equal("PC2", Assert.Single(ti.dbComputer.GetList).Computer.Name);

            // a row added to the table and not yet to the list: an IDX that is in neither gives -1
            ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = "Raum3" });
            // getNrDS_IDX looks up the deleted group's IDX after an addDS with no Speichern or
            // Init. That IDX is in neither the table nor the list, so the result is -1.
            Assert.Equal(-1, ti.dbGruppe.getNrDS_IDX(g.IDX));
        }

        /// <summary>
        /// Covers computers: none can be made without a group, they are created per group, edited
        /// and deleted, and the combo box switches the grid between the group table and the full
        /// table.
        /// </summary>
        [Fact]
        public void ComputerNewEditDeleteAndTheGroupComboFilters()
        {
            NeueDatenbank();
            Typ.TabelleGruppe g1 = GruppeNeu("Raum1");
            Typ.TabelleGruppe g2 = GruppeNeu("Raum2");
            // without a group chosen ("Alle Gruppen") no computer is made: the error
            ti.comboBox_ComputerGruppe.SelectedIndex = 0;
            // The answer fits either window: Cancel if Form_DS_Computer appears, and OK for the
            // error box.
            Antworten(() => Handler("ContexMenuComputer_Neu_Click"), f => f is Form_DS_Computer ? DialogResult.Cancel : DialogResult.OK);
            Assert.Empty(ti.dbComputer.GetList);
            // Index 0 is "Alle Gruppen", so index 1 is the first group, and VarGruppe follows the
            // selection.
            ti.comboBox_ComputerGruppe.SelectedIndex = 1;
            Assert.Equal(g1.IDX, ti.dbGruppe.VarGruppe.IDX);
            Antworten(() => Handler("ContexMenuComputer_Neu_Click"), Ausfüllen("computerButton_OK", "computerTextBox2", "PC1"));
            ti.comboBox_ComputerGruppe.SelectedIndex = 2;
            foreach (string pc in new[] { "PC2", "PC3" })
                Antworten(() => Handler("ContexMenuComputer_Neu_Click"), Ausfüllen("computerButton_OK", "computerTextBox2", pc));
            // Switching away and back makes the grid load Raum2's table again after the two new
            // computers.
            ti.comboBox_ComputerGruppe.SelectedIndex = 0;
            ti.comboBox_ComputerGruppe.SelectedIndex = 2;
            Assert.Equal(g2.IDX, ti.dbGruppe.VarGruppe.IDX);
            Assert.Same(ti.dbComputer.DtComputerGruppe, ti.dgv_Computer.DataSource);
            // The grid shows only Raum2's two computers, PC2 and PC3.
            Assert.Equal(2, ti.dgv_Computer.Rows.Count);
            Typ.TabelleComputer pc2 = ti.dbComputer.getDS_Name("PC2");
            Assert.Equal(g2.IDX, pc2.idxGruppe);
            // A new computer starts with the group's accounts, and its ini file name is the
            // computer name plus ".ini".
            Assert.True(pc2.Gruppe_Kennworte);
            Assert.Equal("PC2.ini", pc2.INI_Datei);

            // Bearbeiten: its own account instead of the group's
            Zeile(ti.dgv_Computer, "PC2");
            // Clearing computerCheckBox gives the computer its own Windows user instead of the
            // group's.
            Antworten(() => Handler("ContexMenuComputer_Bearbeiten_Click"),
                Ausfüllen("computerButton_OK", "computerCheckBox", false, "computerTextBox4", "user2"));
            pc2 = ti.dbComputer.getDS_IDX(pc2.IDX);
            Assert.False(pc2.Gruppe_Kennworte);
            Assert.Equal("user2", pc2.WIN_Benutzer);

            // Löschen, confirmed; "Alle Gruppen" shows the rest
            Zeile(ti.dgv_Computer, "PC2");
            Antworten(() => Handler("ContexMenuComputer_Löschen_Click"), f => DialogResult.OK);
            ti.comboBox_ComputerGruppe.SelectedIndex = 0;
            // "Alle Gruppen" sets VarGruppe to IDX 0 and binds the grid to the full table, which
            // shows PC1 and PC3.
            Assert.Equal(0, ti.dbGruppe.VarGruppe.IDX);
            Assert.Same(ti.dbComputer.DtComputerAll, ti.dgv_Computer.DataSource);
            Assert.Equal(new[] { "PC1", "PC3" }, ti.dbComputer.GetList.Select(l => l.Computer.Name).OrderBy(n => n));
        }

        [Fact]
        public void RowEnterShowsTheRecordAndColumnWidthsGoToTheConfig()
        {
            NeueDatenbank();
            GruppeNeu("Raum1");
            // The handler is called directly for column 1, row 0, which is the one group row.
            Handler("DataGridView_Gruppe_RowEnter", new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("Datenbank Gruppe: Raum1", ti.labelStatus.Text);

            // Setting the width raises the grid's width handler, which writes the value to the
            // config under "With_Column_1".
            ti.dgv_Gruppe.Columns[1].Width = 137;
            Assert.Equal("137", QUATEREX_IniFile.readQuaterexCfg("DataGridView_Gruppe", "With_Column_1"));
        }

        /// <summary>
        /// A package exported from one database is imported into a second one. Importing it again
        /// updates only the package ini of the existing record.
        /// </summary>
        [Fact]
        public void PaketeExportThenImportIntoAnotherDatabase()
        {
            string dirA = NeueDatenbank();
            PaketNeu(PaketZip(dirA, "012.03", "de"));
            Typ.TabellePaket paket = ti.dbPaket.GetDs_Name("Testpaket");
            // Export: the package checked in the dialog's tree, Speichern, the file, the count
            string export = Path.Combine(dirA, "export.mdb");
            // The answers come in this order: the export dialog ticks the package and saves, the
            // file dialog gets the path, and the count message is closed.
            Antworten(() => Handler("Menu_DatenbankPaketeExport_Click"),
                f => { Ankreuzen(Feld<TreeView>(f, "TreeView_Pakete"), "Testpaket"); return Ausfüllen("Button_Speichern")(f); },
                Datei(export), f => DialogResult.OK);

            // Import into a second database
            NeueDatenbank();
            // The second NeueDatenbank replaced the open database, while the export file stays in
            // dirA.
            Importieren(export);
            Typ.TabellePaket ds = ti.dbPaket.GetDs_Name("Testpaket");
            Assert.Equal("012.03", ds.Version);
            Assert.Equal(paket.Paket_Ini, ds.Paket_Ini);

            // imported again: the existing record takes only the package ini
            ds.Beschreibung = "lokal";
            ti.dbPaket.setDS_IDX(ds);
            ti.dbPaket.Speichern();
            // The local Beschreibung survives the second import, and no second record is added.
            Importieren(export);
            Assert.Equal(1, ti.dbPaket.GetNumberDS());
            Assert.Equal("lokal", ti.dbPaket.GetDs_Name("Testpaket").Beschreibung);
        }

        // Datenbank › Pakete Import: the file, the package checked in the dialog's tree, the count
        private static void Importieren(string export)
        {
            // On import the file dialog comes first and the tree dialog second. The tree dialog is
            // closed with OK after the tick, and the count message is answered last.
            Antworten(() => Handler("Menu_DatenbankPaketeImport_Click"), Datei(export),
                f => { Ankreuzen(f.Controls.OfType<TreeView>().Single(), "Testpaket"); return DialogResult.OK; }, f => DialogResult.OK);
        }

        private static void Ankreuzen(TreeView baum, string name)
        {
            // Find searches all levels for a node whose key is the name, and [0] throws if there
            // is none. The separate instance only sets the check state on the node that was found.
            new TriStateCheckBoxesTreeView().SetNodeCheckState(baum.Nodes.Find(name, true)[0], CheckState.Checked);
        }

        /// <summary>
        /// The support zip bundles the open database and the PC inis from the temp folder.
        /// </summary>
        [Fact]
        public void SupportdateiHoldsTheDatabaseAndThePcInis()
        {
            string dir = NeueDatenbank();
            // The ini is placed where the support job collects PC inis. It is deleted right after
            // the handler so that it does not reach other tests.
            string pcIni = Path.Combine(DRANODOR.DRANODORFile.userTmp_getVerzeichnis("QUATEREX\\PcIni"), "PC9.ini");
            Directory.CreateDirectory(Path.GetDirectoryName(pcIni));
            File.WriteAllText(pcIni, "[DESCRIPTION]\r\nGUID=5\r\n");
            string zip = Path.Combine(dir, "Support.zip");
            Antworten(() => Handler("Menu_HilfeSupportdatei_Click"), Datei(zip), f => DialogResult.OK);
            File.Delete(pcIni);
            using (ZipFile z = new ZipFile(zip))
            {
                // The open database is stored as Test.mdb, and the PC inis sit under PcIni/.
                Assert.NotNull(z.GetEntry("Test.mdb"));
                Assert.NotNull(z.GetEntry("PcIni/PC9.ini"));
            }
        }

        // The zip helper of the support file, on an older larger archive and with a filter
        [Fact]
        public void ZipFolderWritesOverALargerArchiveAndFiltersSubfoldersToo()
        {
            // ZipFolder must replace an older archive that is larger than the new one, and its
            // filter must also apply inside subfolders.
            string dir = Ordner();
            Directory.CreateDirectory(Path.Combine(dir, "Quelle", "PcIni"));
            File.WriteAllText(Path.Combine(dir, "Quelle", "QUATEREX.cfg"), "[Datei]");
            File.WriteAllText(Path.Combine(dir, "Quelle", "PcIni", "PC1.ini"), "[DESCRIPTION]");
            File.WriteAllText(Path.Combine(dir, "Quelle", "PcIni", "PC1.log"), "Log");
            string zip = Path.Combine(dir, "Support.zip");
            using (ZipOutputStream alt = new ZipOutputStream(File.Create(zip)))
            {
                // Level 0 stores the 100000 zero bytes uncompressed, so the old file is clearly
                // larger than the new archive.
                alt.SetLevel(0);
                alt.PutNextEntry(new ZipEntry("Alt.txt"));
                alt.Write(new byte[100000], 0, 100000);
            }

            DRANODOR.DKSzipFile.ZipFolder(Path.Combine(dir, "Quelle"), zip, 4096, 9, null, ".ini");
            using (ZipFile z = new ZipFile(zip))
            {
                // Only PC1.ini is left. The cfg and the log do not match ".ini", and Alt.txt is
                // gone, so the archive was written anew rather than added to.
                Assert.Equal(new[] { "PcIni/PC1.ini" }, z.Cast<ZipEntry>().Select(e => e.Name));
            }
        }
    }
}
