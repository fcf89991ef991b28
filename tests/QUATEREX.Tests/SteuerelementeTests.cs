using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QUATEREX.Tests
{
    public class SteuerelementeTests
    {
        [Fact]
        public void TriStateLivesOnTheNodeAndAClickSetsChildrenAndParent()
        {
            Form form = new Form();
            TriStateCheckBoxesTreeView baum = new TriStateCheckBoxesTreeView { UseTriStateCheckBoxes = true, Dock = DockStyle.Fill };
            form.Controls.Add(baum);
            TreeNode wurzel = baum.Nodes.Add("Wurzel");
            TreeNode eltern = wurzel.Nodes.Add("Gruppe");
            eltern.Nodes.Add("PC1");
            eltern.Nodes.Add("PC2");
            wurzel.Nodes.Add("Gruppe2");
            baum.ExpandAll();
            form.Show();
            Application.DoEvents();

            // a throw-away instance sets the state, the tree itself reads it; the parent is indeterminate
            new TriStateCheckBoxesTreeView().SetNodeCheckState(eltern.Nodes[0], CheckState.Checked);
            Assert.Equal(CheckState.Checked, baum.GetNodeCheckState(eltern.Nodes[0]));
            Assert.Equal(CheckState.Indeterminate, baum.GetNodeCheckState(eltern));

            // a click on the parent's box checks it and its children; the root stays indeterminate
            List<TreeNode> gemeldet = new List<TreeNode>();
            baum.AfterTriStateCheck += (s, e) => gemeldet.Add(e.Node);
            MethodInfo onMouseDown = typeof(TreeView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            onMouseDown.Invoke(baum, new object[] { new MouseEventArgs(MouseButtons.Left, 1, eltern.Bounds.Left - 8, eltern.Bounds.Top + eltern.Bounds.Height / 2, 0) });
            Assert.Equal(CheckState.Checked, baum.GetNodeCheckState(eltern));
            Assert.Equal(CheckState.Checked, baum.GetNodeCheckState(eltern.Nodes[1]));
            Assert.Equal(CheckState.Indeterminate, baum.GetNodeCheckState(wurzel));
            Assert.Contains(eltern.Nodes[1], gemeldet);
            form.Close();
        }

        [Fact]
        public void PlanningTreeShowsAPackagePlannedOnAllSomeOrNoneOfTheSelectedComputers()
        {
            Testdaten.Anlegen();
            int pc1 = Testdaten.Computer("PC1"), pc2 = Testdaten.Computer("PC2");
            ti.dbComputer.SetDsList_Check(pc1, CheckState.Checked);
            ti.dbComputer.SetDsList_Check(pc2, CheckState.Checked);
            ti.dbWork.SetDs_Soll(pc1, Testdaten.Paket("Paket A"), true);
            ti.dbWork.SetDs_Soll(pc2, Testdaten.Paket("Paket A"), true);
            ti.dbWork.SetDs_Soll(pc1, Testdaten.Paket("Paket B"), true);

            ti.treePlanungPaketeSoftware.SetCheckAlle();

            TreeView baum = ti.varTreePlanungPaketSoftware.treeView;
            TriStateCheckBoxesTreeView zustand = new TriStateCheckBoxesTreeView();
            Assert.Equal(CheckState.Checked, zustand.GetNodeCheckState(baum.Nodes.Find("Paket A", false)[0]));
            Assert.Equal(CheckState.Indeterminate, zustand.GetNodeCheckState(baum.Nodes.Find("Paket B", false)[0]));
            Assert.Equal(CheckState.Unchecked, zustand.GetNodeCheckState(baum.Nodes.Find("Paket C", false)[0]));
        }

        [Fact]
        public void EveryDialogOpensAndCloses()
        {
            Testdaten.Anlegen();
            ti.varEinstellung.LetzteAuswahlSpeichern = true;
            ti.quaterexDbAuswahl.Save_LastAuswahl();
            ti.dbAuswahl.Init();

            // the saved selections come from the loaded AUSWAHL table
            Form_ComputerAuswahl auswahl = new Form_ComputerAuswahl();
            Assert.Equal("Letzte Auswahl", ((ListView)auswahl.Controls["ListView_Auswahl"]).Items[0].Text);
            Form[] formen =
            {
                new Form_Status(), auswahl, new Form_DS_Auswahl("Auswahl"), new Form_Passsword_DB(),
                new Password_Get("Kennwort"), new Form_Beenden(), new Form_DB_Update(ti.varStart.Path_Datenbank, ""),
                new Form_DS_Computer("Computer"), new Form_DS_Gruppe("Gruppe"), new Form_DS_Paket("Paket"),
                new Form_Einstellungen("TabPage_Freigabe"), new Form_Einstellungen_Auftrag("Auftrag"),
                new Form_PaketExport(), new Form_PaketFiltern(), new Form_Passsword_Set("Kennwort", true),
                new Form_ShowDatei("Datei", 400),
            };
            foreach (Form form in formen)
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible, form.Name);
                form.Close();
                Assert.True(form.IsDisposed, form.Name);
            }
        }
    }
}
