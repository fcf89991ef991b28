/*
 * Each test here builds a fresh database with GruppeMitGeplantemPaket, then drives the main form
 * through TestUmgebung: Handler calls a form event handler by name, Antworten answers the dialogs
 * that appear in the given order, and Feld reads private controls of Form1_Main for the
 * assertions. Erzeugen stands for one full run of the Erzeugen tab: the start click, then two
 * timer ticks. The checks look at the job ini written into the group's share folder, at tree icons
 * and at records after the database is reopened. The Collection attribute keeps these tests from
 * running in parallel with the others of that collection, since all of them work on the program
 * state reached through ti.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRANODOR;
using Xunit;

namespace QUATEREX.Tests
{
    // Erzeugen, Überwachen and Vorlagen: a group "Raum1" with computer PC1 and the package "Editor"
    // planned for it, put in through the table classes below the dialogs and loaded as Datei › Öffnen does.
    [Collection("Programm")]
    public class AuftragTests
    {
        /// <summary>
        /// The value under [DIALOG.RESULTS] is expected again as Editor.ENVIRONMENT in the job and
        /// as a template setting. The relative Install path is expected in the job joined to the
        /// Pakete folder.
        /// </summary>
        private const string PaketIni = "[PACKET]\r\nID={E1}\r\nName=Editor\r\nVersion=1.0\r\nInstall=Editor\\setup.cmd\r\n" +
                                        "[DIALOG.RESULTS]\r\nQUATEREX_1_ZIEL=C:\\Editor\r\n";

        /// <summary>
        /// Returns the new database folder. The group is saved and reloaded before the computer is
        /// added, so that GetDs_Name finds the stored group and its IDX for PC1's idxGruppe.
        /// </summary>
        private static string GruppeMitGeplantemPaket()
        {
            string dir = TestUmgebung.NeueDatenbank();
            Typ.TabelleGruppeDb g = new Typ.TabelleGruppeDb { Name = "Raum1", PCW_Kennwort = "pcw-gruppe", WIN_Benutzer = "admin", WIN_Kennwort = "win-gruppe", WIN_Domaine = "" };
            g.Optionen = new Typ.Optionen { InstallSofort = true, AbbruchStart = "3", AbbruchZeit = "60", InstallTag = "", InstallZeitVon = "", InstallZeitBis = "" };
            ti.dbGruppe.addDS(g);
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            ti.dbComputer.addDS(new Typ.TabelleComputer { Name = "PC1", idxGruppe = ti.dbGruppe.GetDs_Name("Raum1").IDX, Beschreibung = "",
                PCW_Kennwort = "pcw-pc1", WIN_Benutzer = "user1", WIN_Kennwort = "win-pc1", WIN_Domaine = "", INI_Datei = "PC1.ini",
                GUID_Last_Auftrag = "", Trigger_Auftrag = "", MAC_Adresse = "" });
            ti.dbComputer.Speichern();
            ti.dbPaket.addDS(new Typ.TabellePaket { Name = "Editor", ID = "{E1}", Version = "1.0", DateiName = "Editor", Beschreibung = "",
                Creator = "", SetupOK = "", Hiweis = "", Paket_Ini = PaketIni });
            ti.dbPaket.Speichern();
            // The group's share folder with its PC and LOG subfolders; the job is written into
            // Freigabe\Raum1 and the client reports into PC.
            Directory.CreateDirectory(Path.Combine(dir, "Freigabe", "Raum1", "PC"));
            Directory.CreateDirectory(Path.Combine(dir, "Freigabe", "Raum1", "LOG"));
            // An empty file in Pakete named after the package's DateiName, so that the package's
            // file is present on disk.
            File.WriteAllText(Path.Combine(dir, "Pakete", "Editor"), "");
            TestUmgebung.Öffnen(Path.Combine(dir, "Test.mdb"));

            // geplant wie im Planung-Tab, dann die Bäume des Erzeugen-Tabs wie Planung › Weiter
            ti.dbWork.SetDs_Soll(ti.dbComputer.getDS_Name("PC1").IDX, ti.dbPaket.GetDs_Name("Editor").IDX, true);
            // The planning is saved and reloaded before the Erzeugen trees are built, so that the
            // trees show PC1 with Editor planned.
            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();
            ti.treeErzeugenGruppe.NewTree();
            ti.treeErzeugenComputer.NewAll();
            return dir;
        }

        /// <summary>Erzeugen › Start and the timer's steps: one for the group, one that ends.</summary>
        private static void Erzeugen()
        {
            // One timer tick handles the group and the next one ends the run, so two ticks are
            // enough for the single group Raum1.
            TestUmgebung.Handler("Button_ErzeugenStart_Click");
            TestUmgebung.Handler("Timer_Tick");
            TestUmgebung.Handler("Timer_Tick");
        }

        /// <summary>
        /// A private instance field of the running main form, read by reflection; a wrong name
        /// makes GetField return null and the GetValue call throw.
        /// </summary>
        private static T Feld<T>(string name)
        {
            return (T)typeof(Form1_Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(TestUmgebung.Programm());
        }

        [Fact]
        public void StartWritesTheGroupsJobIntoTheShareAndCountsTheGuidUp()
        {
            // a job written before in this session, from another database, must leave nothing in this one
            GruppeMitGeplantemPaket();
            Erzeugen();
            string dir = GruppeMitGeplantemPaket();
            string pcDir = Path.Combine(dir, "Freigabe", "Raum1", "PC");
            // A stale Init_PC1 marker; the run is expected to delete it.
            File.WriteAllText(Path.Combine(pcDir, "Init_PC1"), "");
            // The run is expected to count the global Guid up by exactly one and write that value
            // as the job's GUID.
            int guid = ti.dbGlobal.DS.Guid + 1;

            Erzeugen();

            DRANODORIniFile ini = new DRANODORIniFile(Path.Combine(dir, "Freigabe", "Raum1", "QUATEREX_Raum1.ini"));
            Assert.Equal(guid.ToString(), ini.IniReadValue("CONFIG", "GUID", ""));
            Assert.Equal("admin", ini.IniReadValue("CONFIG", "LogonUser", ""));
            string[,] kennworte = { { "CONFIG", "Password", "pcw-gruppe" }, { "CONFIG", "LogonPassword", "win-gruppe" },
                                    { "CONFIG.PC1", "Password", "pcw-pc1" }, { "CONFIG.PC1", "LogonPassword", "win-pc1" } };
            // Every password must be stored encrypted, unequal to the plain text, and still
            // decrypt back to it through MakeDeCrypt.
            for (int i = 0; i < kennworte.GetLength(0); i++)
            {
                string verschlüsselt = ini.IniReadValue(kennworte[i, 0], kennworte[i, 1], "");
                Assert.NotEqual(kennworte[i, 2], verschlüsselt);
                Assert.Equal(kennworte[i, 2], ti.quaterexMakeIni.MakeDeCrypt(verschlüsselt));
            }
            Assert.Equal("user1", ini.IniReadValue("CONFIG.PC1", "LogonUser", ""));
            int idxPaket = ti.dbPaket.GetDs_Name("Editor").IDX;
            Assert.Equal("Editor", ini.IniReadValue("INSTALL.PC1", "Install" + idxPaket, ""));
            Assert.Equal("{E1}", ini.IniReadValue("Editor", "ID", ""));
            Assert.Equal(Path.Combine(dir, "Pakete", "Editor\\setup.cmd"), ini.IniReadValue("Editor", "Install", ""));
            Assert.Equal("C:\\Editor", ini.IniReadValue("Editor.ENVIRONMENT", "QUATEREX_1_ZIEL", ""));

            Assert.False(File.Exists(Path.Combine(pcDir, "Init_PC1")));
            Assert.Contains("Raum1", Feld<RichTextBox>("RichtTextBox_ErzeugenAufträge").Text);
            // The timer is off once the second tick has ended the run.
            Assert.False(Feld<Timer>("Timer_Erzeugen").Enabled);

            // Guid and the job's GUID are in the database, not only in the tables
            TestUmgebung.Öffnen(Path.Combine(dir, "Test.mdb"));
            Assert.Equal(guid, ti.dbGlobal.DS.Guid);
            Typ.TabelleAuftrag auftrag = ti.dbWork.GetDs(ti.dbComputer.getDS_Name("PC1").IDX, idxPaket);
            Assert.Equal(guid, auftrag.Guid_Auftrag);
            Assert.True(auftrag.AufragTmp && auftrag.AuftragSoll);
        }

        [Fact]
        public void StartWritesNoJobWhenTheShareFolderIsMissingOrAPackageRecordIsIncomplete()
        {
            string dir = GruppeMitGeplantemPaket();
            string gruppeDir = Path.Combine(dir, "Freigabe", "Raum1");
            string auftrag = Path.Combine(gruppeDir, "QUATEREX_Raum1.ini");
            RichTextBox aufträge = Feld<RichTextBox>("RichtTextBox_ErzeugenAufträge");
            // the group's share folder is gone: the job cannot be copied there
            Directory.Delete(gruppeDir, true);
            Erzeugen();
            Assert.Contains("Raum1>: kein Auftrag", aufträge.Text);

            // a package without an ID planned too: its message, and no job goes into the share
            Directory.CreateDirectory(Path.Combine(gruppeDir, "PC"));
            ti.dbPaket.addDS(new Typ.TabellePaket { Name = "Leer", ID = "", Version = "1.0", DateiName = "Editor", Beschreibung = "",
                Creator = "", SetupOK = "", Hiweis = "", Paket_Ini = "" });
            ti.dbPaket.Speichern();
            ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true);
            ti.dbWork.SetDs_Soll(ti.dbComputer.getDS_Name("PC1").IDX, ti.dbPaket.GetDs_Name("Leer").IDX, true);
            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();
            // The package's message is one dialog, answered with OK; no job file may appear
            // afterwards.
            TestUmgebung.Antworten(Erzeugen, f => DialogResult.OK);
            Assert.False(File.Exists(auftrag));
            Assert.Contains("Raum1>: kein Auftrag", aufträge.Text);
        }

        [Fact]
        public void MonitorTreeShowsWhatTheClientsPcIniReports()
        {
            string dir = GruppeMitGeplantemPaket();
            Erzeugen();
            TestUmgebung.Handler("Button_ErzeugenWeiter_Click");
            TreeNode paket() => ti.TreeView_ÜberwachenAuftrag.Nodes["Raum1"].Nodes["PC1"].Nodes["Editor"];
            // The icon of the planned package once Weiter has built the monitor tree, before any
            // client report exists.
            Assert.Equal(5, paket().ImageIndex);

            // the client has run the job of this GUID without error
            int guid = ti.dbGlobal.DS.Guid;
            // A client report with the same GUID as the written job, so it counts as the answer to
            // that job; Status 5 and Error 0 are the values the icons below are checked against.
            File.WriteAllText(Path.Combine(dir, "Freigabe", "Raum1", "PC", "PC1.ini"),
                "[DESCRIPTION]\r\nGUID=" + guid + "\r\n[PACKETS]\r\nPaket1=REPOSITORY\\Editor\r\n" +
                "[REPOSITORY\\Editor]\r\nName=Editor\r\nID={E1}\r\nVersion=1.0\r\nGUID=" + guid + "\r\n" +
                "Mode=2\r\nStatus=5\r\nError=0\r\nRetCode=0\r\nActDate=01.02.2024-10:00:00\r\n");
            TreeNode gruppe = ti.TreeView_ÜberwachenGruppe.Nodes[0].Nodes["Raum1"];
            // The group is clicked first, so that the Aktualisieren context menu works on Raum1.
            TestUmgebung.Handler("TreeView_ÜberwachenGruppe_NodeMouseClick", new TreeNodeMouseClickEventArgs(gruppe, MouseButtons.Left, 1, 0, 0));
            TestUmgebung.Handler("ContextMenu_ÜberwachenGruppe_Aktualisieren_Click");

            // Refreshing rebuilds the tree for the clicked group alone, and the package and
            // computer icons follow the report.
            Assert.Single(ti.TreeView_ÜberwachenAuftrag.Nodes);
            Assert.Equal(34, paket().ImageIndex);
            Assert.Equal(1, ti.TreeView_ÜberwachenAuftrag.Nodes["Raum1"].Nodes["PC1"].ImageIndex);
        }

        [Fact]
        public void PaketeAbgleichenOfAGroupDeletesItsJobAndTheRowsWithoutId()
        {
            string dir = GruppeMitGeplantemPaket();
            Erzeugen();
            string auftrag = Path.Combine(dir, "Freigabe", "Raum1", "QUATEREX_Raum1.ini");
            Assert.True(File.Exists(auftrag));
            int pc1 = ti.dbComputer.getDS_Name("PC1").IDX;
            // a package the client reported without an ID
            ti.dbWork.SetDs(new Typ.TabelleAuftrag { IDX_Computer = pc1, PaketName = "Alt", Mode = 2, Status = 5 });
            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();
            Assert.Null(ti.dbWork.GetDs(pc1, "Alt").ID);
            // The context menu handler acts on the remembered node, so Raum1 is set as LastNodes
            // first.
            ti.treeAuswahlComputer.LastNodes = ti.varTreeAuswahlComputer.treeView.Nodes.Find("Raum1", true)[0];

            // the warning, then Cancel on the question for the group's job: it stops, nothing goes
            TestUmgebung.Antworten(() => TestUmgebung.Handler("ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen_Click"),
                f => DialogResult.OK, f => DialogResult.Cancel);
            Assert.True(File.Exists(auftrag));
            // Both rows, Editor and Alt, are still there after the cancel.
            Assert.Equal(2, ti.dbAuftrag.GetNumberDS());

            TestUmgebung.Antworten(() => TestUmgebung.Handler("ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen_Click"),
                f => DialogResult.OK, f => DialogResult.OK);
            // With both answers OK the job file is gone. After the reload, Editor is PC1's only
            // row, and it is neither planned nor part of a job.
            Assert.False(File.Exists(auftrag));
            ti.dbAuftrag.init_All();
            Typ.TabelleAuftrag editor = Assert.Single(ti.dbWork.GetListComputer(pc1)).Auftrag;
            Assert.Equal("Editor", editor.PaketName);
            // not installed by the client: no longer planned, no longer in a job
            Assert.False(editor.PlanungSoll || editor.AufragTmp);
        }

        [Fact]
        public void TemplateSavedAndLoadedAgainHoldsTheSamePackages()
        {
            string dir = GruppeMitGeplantemPaket();
            // An empty template list, so the only entry is the one added below.
            ti.quaterexVorlageVorlage.GetList = new System.Collections.Generic.List<Typ.ListVorlage>();
            TreeView install = Feld<TreeView>("TreeView_VorlagePaketeInstallieren");
            TreeNode node = install.Nodes["Editor"];
            // The check state is set first and the handler is then called by hand with ByMouse, as
            // a user's click would trigger it.
            node.Checked = true;
            TestUmgebung.Handler("TreeView_VorlagePaketeInstallieren_AfterCheck", new TreeViewEventArgs(node, TreeViewAction.ByMouse));
            Assert.Equal("Editor", Feld<TreeView>("TreeView_VorlageStatus").Nodes[0].Nodes["Software Installieren"].Nodes[0].Name);

            // Speichern into a file; unchecked the package leaves the template; Laden brings it back
            string datei = Path.Combine(dir, "Test.dkivrl");
            // The save file dialog is answered with the path, and the confirmation after it with
            // OK.
            TestUmgebung.Antworten(() => TestUmgebung.Handler("Button_Speichen_Click"), TestUmgebung.Datei(datei), f => DialogResult.OK);
            node = install.Nodes["Editor"];
            node.Checked = false;
            TestUmgebung.Handler("TreeView_VorlagePaketeInstallieren_AfterCheck", new TreeViewEventArgs(node, TreeViewAction.ByMouse));
            // Unchecking removes the package from the list, so the load below has to bring it back
            // from the file.
            Assert.Empty(ti.quaterexVorlageVorlage.GetList);
            TestUmgebung.Antworten(() => TestUmgebung.Handler("Button_Laden_Click"), TestUmgebung.Datei(datei));

            Typ.ListVorlage v = ti.quaterexVorlageVorlage.GetList.Single();
            Assert.Equal(ti.dbPaket.GetDs_Name("Editor").IDX, v.PaketIdx);
            Assert.True(v.Soll);
            Assert.Equal("1.0", v.PaketVersion);
            Assert.Equal("C:\\Editor", v.Setting.Single(s => s.Key == "QUATEREX_1_ZIEL").Value);
            Assert.True(install.Nodes["Editor"].Checked);
        }

        [Fact]
        public void OldTemplateStaysWhenItsConversionIsCancelledAndAFailedSaveIsShown()
        {
            string dir = GruppeMitGeplantemPaket();
            // Laden of a version 2 template with a package the database lacks: convert, the note, Cancel at that package
            string alt = Path.Combine(dir, "Alt.dkivrl");
            // A version 2 template naming Editor and a package Fehlt that the database lacks.
            string inhalt = "[HEAD]\r\nVersion=2\r\n[Editor]\r\npaketInstall=True\r\n[Fehlt]\r\npaketInstall=False\r\n";
            File.WriteAllText(alt, inhalt);
            // Answers in order: the file to open, OK to converting, OK to the note, then Cancel
            // when Fehlt comes up.
            TestUmgebung.Antworten(() => TestUmgebung.Handler("Button_Laden_Click"), TestUmgebung.Datei(alt),
                f => DialogResult.OK, f => DialogResult.OK, f => DialogResult.Cancel);
            // After the cancel the old file is byte for byte unchanged and no converted copy
            // exists beside it.
            Assert.Equal(inhalt, File.ReadAllText(alt));
            Assert.False(File.Exists(Path.Combine(dir, "Alt_2.dkivrl")));

            // Editor in the template, then deleted from the database: Speichern cannot read its settings and says so
            ti.quaterexVorlageVorlage.GetList = new System.Collections.Generic.List<Typ.ListVorlage>();
            TreeNode node = Feld<TreeView>("TreeView_VorlagePaketeInstallieren").Nodes["Editor"];
            node.Checked = true;
            TestUmgebung.Handler("TreeView_VorlagePaketeInstallieren_AfterCheck", new TreeViewEventArgs(node, TreeViewAction.ByMouse));
            // Editor is selected in the package grid, and the Delete key with OK removes it from
            // the database while the template still lists it.
            TestUmgebung.Zeile(ti.dgv_Paket, "Editor");
            TestUmgebung.Antworten(() => TestUmgebung.Handler("DataGridView_Paket_KeyDown", new KeyEventArgs(Keys.Delete)), f => DialogResult.OK);
            string titel = null;
            // The title of the message Speichern shows is captured to assert that a file error was
            // reported.
            TestUmgebung.Antworten(() => TestUmgebung.Handler("Button_Speichen_Click"), TestUmgebung.Datei(Path.Combine(dir, "Neu.dkivrl")),
                f => { titel = f.Text; return DialogResult.OK; });
            Assert.Equal("Dateifehler", titel);
        }
    }
}
