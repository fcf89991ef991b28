/*
 * Tests planning the way a user does it. Computers are checked in the Auswahl tree and taken over
 * with Weiter, then packages are checked in the planning tree, which creates or changes job
 * records in dbWork. Konto builds two groups, three computers and two packages and reopens the
 * database, and every test starts from it. Handlers are called by name with mouse-click event
 * arguments after the tree's check state has been set in code.
 */
using System.Windows.Forms;
using Xunit;

namespace QUATEREX.Tests
{
    [Collection("Programm")]
    public class PlanungTests
    {
        // Gruppe G1 mit PC1, PC2, Gruppe G2 mit PC3, Softwarepaket "Soft" und Konfigurationspaket "Konf",
        // angelegt über die Datenbankklassen unter den Dialogen, dann neu geöffnet wie Datei › Öffnen.
        private static string Konto(string g1 = "G1")
        {
            // g1 names the first group, and a dotted name such as "G1.U" makes it a subgroup; the
            // returned path lets a test open the file again.
            string db = System.IO.Path.Combine(TestUmgebung.NeueDatenbank(), "Test.mdb");
            foreach (string g in new[] { g1, "G2" })
                ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = g });
            ti.dbGruppe.Speichern();
            // Init reloads the groups so that GetDs_Name below finds each saved group with its
            // IDX.
            ti.dbGruppe.Init();
            foreach (string pc in new[] { "PC1", "PC2", "PC3" })
                ti.dbComputer.addDS(new Typ.TabelleComputer { Name = pc, INI_Datei = pc + ".ini",
                    idxGruppe = ti.dbGruppe.GetDs_Name(pc == "PC3" ? "G2" : g1).IDX });
            ti.dbComputer.Speichern();
            foreach (string p in new[] { "Soft", "Konf" })
                ti.dbPaket.addDS(new Typ.TabellePaket { Name = p, ID = p + "-ID", Version = "001.01", DateiName = p + ".zip",
                    Wartungspaket = p == "Konf", Paket_Ini = "[PACKET]\r\nName=" + p + "\r\n", Hiweis = "" });
            ti.dbPaket.Speichern();
            TestUmgebung.Öffnen(db);
            return db;
        }

        private static int Pc(string name) { return ti.dbComputer.getDS_Name(name).IDX; }

        // Häkchen im Auswahlbaum wie ein Klick auf das Kästchen des Computers
        private static void Auswählen(params string[] namen)
        {
            var baum = (TriStateCheckBoxesTreeView)ti.varTreeAuswahlComputer.treeView;
            foreach (string n in namen)
            {
                // Searches the whole tree and takes the first match; a name that is not found
                // throws on the [0].
                TreeNode node = baum.Nodes.Find(n, true)[0];
                baum.SetNodeCheckState(node, CheckState.Checked);
                // The check is set before the handler runs, so the handler sees the node already
                // checked.
                TestUmgebung.Handler("TreeView_AuswahlComputer_AfterTriStateCheck",
                    new TreeViewTriStateEventArgs(node, CheckState.Checked, TreeViewAction.ByMouse));
            }
            // Weiter takes the checked computers into the planning tree. Checks from an earlier
            // call stay set, and the PC3 step relies on that.
            TestUmgebung.Handler("Button_AuswahlWeiter_Click");
        }

        private static TreeNode PaketKnoten(string name)
        {
            // Only top-level nodes are searched, which is where the package nodes sit.
            return ti.varTreePlanungPaketSoftware.treeView.Nodes.Find(name, false)[0];
        }

        [Fact]
        public void PaketFürDieAusgewähltenComputerPlanen()
        {
            Konto();
            // der Paketfilter braucht die Liste der Pakete ohne Datensatz
            TestUmgebung.Handler("ContextMenu_AuswahlComputer_FilterZurücksetzen_Click");
            Auswählen("PC1", "PC2");
            // Two computers, both of group G1, sit two levels below the first root.
            Assert.Equal(2, ti.varTreePlanungAuswahl.treeView.Nodes[0].Nodes[0].Nodes.Count);

            var baum = (TriStateCheckBoxesTreeView)ti.varTreePlanungPaketSoftware.treeView;
            TreeNode soft = PaketKnoten("Soft");
            var vorher = new TreeViewCancelEventArgs(soft, false, TreeViewAction.ByMouse);
            TestUmgebung.Handler("TreeView_PlanungPaket_Software_BeforeCheck", vorher);
            // The check is not cancelled, because Soft may be planned for this selection.
            Assert.False(vorher.Cancel);
            baum.SetNodeCheckState(soft, CheckState.Checked);
            TestUmgebung.Handler("TreeView_PlanungPaket_Software_AfterCheck", new TreeViewEventArgs(soft, TreeViewAction.ByMouse));

            // die Zeilen stehen in PCINI: neu geladen aus der Datenbank
            ti.dbAuftrag.init_All();
            // There is one record for each selected computer and none for PC3.
            Assert.Equal(2, ti.dbWork.GetListPaket("Soft").Count);
            Assert.True(ti.dbWork.GetDs_Soll(Pc("PC1"), "Soft"));
            Assert.True(ti.dbWork.GetDs_Soll(Pc("PC2"), "Soft"));
            Assert.False(ti.dbWork.GetDs_Soll(Pc("PC3"), "Soft"));
            // der Statusbaum der Planung zeigt das Paket beim Computer
            Assert.NotEmpty(ti.varTreePlanungStatus.treeView.Nodes[0].Nodes.Find("Soft", true));

            // SetCheckAlle sets the package checks from the records: both selected computers have
            // Soft, so Soft is Checked.
            ti.treePlanungPaketeSoftware.SetCheckAlle();
            Assert.Equal(CheckState.Checked, baum.GetNodeCheckState(PaketKnoten("Soft")));

            // ein weiterer ausgewählter Computer ohne das Paket: teilweise
            Auswählen("PC3");
            // PC3 is added to PC1 and PC2 but has no Soft record, so the package shows
            // Indeterminate.
            Assert.Equal(CheckState.Indeterminate, baum.GetNodeCheckState(PaketKnoten("Soft")));
        }

        [Fact]
        public void EinNeuerAuftragStehtMitComputerGruppeUndPaketInDerArbeitsliste()
        {
            Konto();
            // geplant ohne vorhandenen Auftrag, ohne Neuladen
            ti.dbWork.SetDs_Soll(Pc("PC3"), ti.dbPaket.GetDs_Name("Soft").IDX, true);
            // Without init_All, the new record must already be listed under G2; Assert.Single also
            // fails on zero or two records.
            Typ.ListWork neu = Assert.Single(ti.dbWork.GetListGruppe(ti.dbGruppe.GetDs_Name("G2").IDX));
            Assert.Equal("PC3", neu.Computer.Name);
            Assert.Equal("Soft", neu.NodeStatus.Text);
            Assert.Equal("Soft", neu.NodeÜberwachen.Text);

            // alle Aufträge des Computers zum Löschen markiert
            ti.dbWork.DeleteSet_Computer(Pc("PC3"), true);
            // Marked records stay in the list with Delete set instead of being removed.
            Assert.True(Assert.Single(ti.dbWork.GetListComputer(Pc("PC3"))).Delete);
        }

        [Fact]
        public void ComputerEinerUntergruppe()
        {
            // G1.U steht als G1 > U im Auswahlbaum, PC1 und PC2 darunter
            string db = Konto("G1.U");
            // GetNodeIdx finds the group node by its IDX, and the name is split at the dot into
            // parent G1 and child U.
            TreeNode u = ti.treeAuswahlComputer.GetNodeIdx(ti.dbGruppe.GetDs_Name("G1.U").IDX);
            Assert.Equal("G1", u.Parent.Name);
            Assert.Equal("U", u.Name);

            Auswählen("PC1");
            Assert.NotEmpty(ti.varTreePlanungAuswahl.treeView.Nodes.Find("PC1", true));
            // Datei › Öffnen baut den Baum ohne Häkchen neu: Weiter plant für keinen Computer mehr
            TestUmgebung.Öffnen(db);
            TestUmgebung.Handler("Button_AuswahlWeiter_Click");
            Assert.Empty(ti.varTreePlanungAuswahl.treeView.Nodes.Find("PC1", true));
        }

        [Fact]
        public void StatusbaumOhneGewähltenKnoten()
        {
            Konto();
            ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = "Vorlage" });
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            // The finally resets the computer filter even if an assert fails, so the filter does
            // not stay set for later tests.
            try
            {
                // Filter "Computer mit Paketen": PC1 ohne Paket fehlt im Statusbaum, der bei seiner Wahl leer bleibt
                TestUmgebung.Antworten(() => TestUmgebung.Handler("ContextMenu_AuswahlComputer_Filter_Click"), f =>
                {
                    TestUmgebung.Feld<RadioButton>(f, "RadioButton_ComputerMitPakete").Checked = true;
                    TestUmgebung.Feld<Button>(f, "Button_OK").PerformClick();
                    // The choice is confirmed by clicking the form's own OK button rather than
                    // through the returned value.
                    return DialogResult.None;
                });
                // Setting SelectedNode in code stands for the user choosing PC1.
                ti.varTreeAuswahlComputer.treeView.SelectedNode = ti.varTreeAuswahlComputer.treeView.Nodes.Find("PC1", true)[0];
                Assert.Empty(ti.varTreeAuswahlStatus.treeView.Nodes);

                // das Paket für PC1 planen aktualisiert den leeren Statusbaum
                Auswählen("PC1");
                var baum = (TriStateCheckBoxesTreeView)ti.varTreePlanungPaketSoftware.treeView;
                TreeNode soft = PaketKnoten("Soft");
                baum.SetNodeCheckState(soft, CheckState.Checked);
                TestUmgebung.Handler("TreeView_PlanungPaket_Software_AfterCheck", new TreeViewEventArgs(soft, TreeViewAction.ByMouse));
                Assert.True(ti.dbWork.GetDs_Soll(Pc("PC1"), "Soft"));
                // Planning for PC1 refreshes the status tree while no listed computer is chosen,
                // and the tree stays empty.
                Assert.Empty(ti.varTreeAuswahlStatus.treeView.Nodes);

                // die Gruppe Vorlage allein im Statusbaum, ohne sie aus dem Baum zu nehmen
                ti.treeAuswahlStatus.SetKnotentoTree_Vorlage();
                Assert.Equal("Vorlage", ti.varTreeAuswahlStatus.treeView.Nodes[0].Name);
                // The shown Vorlage node is still a child of NodeRoot.
                Assert.Same(ti.treeAuswahlStatus.NodeRoot, ti.treeAuswahlStatus.NodeRoot.Nodes.Find("Vorlage", false)[0].Parent);
            }
            finally
            {
                TestUmgebung.Handler("ContextMenu_AuswahlComputer_FilterZurücksetzen_Click");
            }
        }

        [Fact]
        public void FehlerhaftePaketeNurDieFehlerhaftenZeilen()
        {
            Konto();
            Typ.TabellePaket soft = ti.dbPaket.GetDs_Name("Soft");
            // PC1 und PC3 fehlerhaft, PC2 in Ordnung; ausgewählt sind PC1 und PC2
            foreach (string pc in new[] { "PC1", "PC2", "PC3" })
                ti.dbWork.SetDs(new Typ.TabelleAuftrag { IDX_Computer = Pc(pc), IDX_Paket = soft.IDX, PaketName = "Soft",
                    ID = soft.ID, Mode = 2, Status = pc == "PC2" ? 5 : 3, Error = pc == "PC2" ? 0 : 1 });
            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();
            Auswählen("PC1", "PC2");
            // The context-menu handlers below take the package from LastNode, which is set here to
            // Soft.
            ti.treePlanungPaketeSoftware.LastNode = PaketKnoten("Soft");

            TestUmgebung.Handler("ContextMenu_PLanungPaketSoftware_ForceError_Click");
            Assert.True(ti.dbWork.GetDs(Pc("PC1"), "Soft").PlanungForce);
            // An error action touches only records that are both selected and faulty: PC2 has no
            // error, and PC3 is not selected.
            Assert.False(ti.dbWork.GetDs(Pc("PC2"), "Soft").PlanungForce);
            Assert.False(ti.dbWork.GetDs(Pc("PC3"), "Soft").PlanungForce);

            TestUmgebung.Handler("ContextMenu_PLanungPaketSoftware_ClrRegError_Click");
            Typ.TabelleAuftrag pc1 = ti.dbWork.GetDs(Pc("PC1"), "Soft");
            // ClrRegError sets PlanungClrReg and also clears PlanungForce on the same record.
            Assert.True(pc1.PlanungClrReg && !pc1.PlanungForce);
            Assert.False(ti.dbWork.GetDs(Pc("PC2"), "Soft").PlanungClrReg);

            TestUmgebung.Handler("ContextMenu_PLanungPaketSoftware_DisableError_Click");
            Assert.True(ti.dbWork.GetDs(Pc("PC1"), "Soft").ErrorDisable);
            Assert.False(ti.dbWork.GetDs(Pc("PC2"), "Soft").ErrorDisable);
            Assert.False(ti.dbWork.GetDs(Pc("PC3"), "Soft").ErrorDisable);

            // gespeichert: nach dem Neuladen aus der Datenbank dieselben Flags
            ti.dbAuftrag.init_All();
            Assert.True(ti.dbWork.GetDs(Pc("PC1"), "Soft").ErrorDisable);
            Assert.False(ti.dbWork.GetDs(Pc("PC2"), "Soft").ErrorDisable);
        }

        [Fact]
        public void VorlageÜbernehmenPlantIhrePakete()
        {
            Konto();
            Auswählen("PC1");
            // The template holds the software package and the Wartungspaket Konf.
            ti.quaterexPlanungVorlage.SetPaket(ti.dbPaket.GetDs_Name("Soft"), true);
            ti.quaterexPlanungVorlage.SetPaket(ti.dbPaket.GetDs_Name("Konf"), true);

            // Übernehmen plans the template's packages for the selected computer PC1 only.
            TestUmgebung.Handler("Button_PlanungVorlage_Übernehmen_Click");

            Assert.True(ti.dbWork.GetDs_Soll(Pc("PC1"), "Soft"));
            Assert.True(ti.dbWork.GetDs_Soll(Pc("PC1"), "Konf"));
            Assert.Empty(ti.dbWork.GetListComputer(Pc("PC2")));
            // Afterwards the planning tree shows Soft as checked.
            Assert.Equal(CheckState.Checked,
                ((TriStateCheckBoxesTreeView)ti.varTreePlanungPaketSoftware.treeView).GetNodeCheckState(PaketKnoten("Soft")));
        }
    }
}
