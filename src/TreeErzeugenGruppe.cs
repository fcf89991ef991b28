/*
 * Manages the tri-state checkbox tree of groups on ti.varForm_Erzeugen.Gruppe. NewTree lists,
 * under one root, clones of the groups that have work rows in ti.dbWork, and the check-state
 * readers report which groups are checked. NodeMouseClick records the last clicked node in
 * nodeLast, rebuilds ti.treeErzeugenComputer for it and opens the root or group context menu on
 * clicks other than the left button. The context-menu handlers expand or collapse the computer
 * tree of the same form, and the settings handlers open Form_Einstellungen_Auftrag for nodeLast.
 * AuftragEnable, GetGruppeNumberCheck and ExpandAll expect NewTree to have built the root first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QUATEREX
{
    public class TreeErzeugenGruppe
    {
        /// <summary>
        /// The form's tree view from ti.varForm_Erzeugen.Gruppe, set once in the constructor, which
        /// therefore needs that form to exist.
        /// </summary>
        TreeView treeView;
        TreeNode nodeRoot;
        /// <summary>
        /// Node of the last click; the EinstellungenAuftrag handlers read it, so a node must be
        /// clicked before they run.
        /// </summary>
        TreeNode nodeLast;

        /// <summary>
        /// All check-state reads and writes in this class go through this helper.
        /// </summary>
        TriStateCheckBoxesTreeView TriStateCheckBoxe;            //------------------------------------------------------

        public bool AuftragEnable
        {
            get
            {
                // Reflects the root node's state: anything other than Unchecked, including
                // Indeterminate, counts as enabled.
                if (TriStateCheckBoxe.GetNodeCheckState(this.treeView.Nodes[0]) == CheckState.Unchecked)

                    return false;
                else
                    return true;
            }
        }
        //## Konstruktor
        public TreeErzeugenGruppe()
        {
            this.TriStateCheckBoxe = new TriStateCheckBoxesTreeView();
            this.TriStateCheckBoxe.UseTriStateCheckBoxes = true;

            ti.varForm_Erzeugen.Gruppe.treeView.ImageList = ti.imageList;
            this.treeView = ti.varForm_Erzeugen.Gruppe.treeView;
        }

        public bool GetGruppeCheck(String name)
        {
            TreeNode[] nodesGruppe = ti.varForm_Erzeugen.Gruppe.treeView.Nodes.Find(name, true);
            if (nodesGruppe.Length <= 0)
                return false;

            // Convert.ToBoolean on the CheckState value maps Unchecked (0) to false and Checked or
            // Indeterminate to true; a name found nowhere in the tree gives false.
            return Convert.ToBoolean(TriStateCheckBoxe.GetNodeCheckState(nodesGruppe[0]));
        }

        public int GetGruppeNumberCheck()
        {
            // Counts only direct children of the root; -1 signals that the root has no group
            // nodes, which is distinct from 0 checked.
            int sumNode = ti.varForm_Erzeugen.Gruppe.treeView.Nodes[0].Nodes.Count;
            if (sumNode <= 0)
                return -1;

            int sumEnable = 0;
            for (int i = 0; i < sumNode; i++)
            {
                TreeNode node = ti.varForm_Erzeugen.Gruppe.treeView.Nodes[0].Nodes[i];
                if (Convert.ToBoolean(TriStateCheckBoxe.GetNodeCheckState(node)) == false)
                    continue;

                sumEnable++;
            }
            return sumEnable;
        }

        //## TreeView

        public void NewTree()
        {
            TreeNode nodeGruppe = null;

            treeView.BeginUpdate();
            treeView.Nodes.Clear();

            nodeRoot = MakeNodeRoot(treeView);

            List<Typ.ListGruppe> listGruppen = ti.dbGruppe.ListGesamt;
            foreach (Typ.ListGruppe ds in listGruppen)
            {
                List<Typ.ListWork> listWorks = ti.dbWork.GetListAuftrag(ds.Gruppe.IDX);
                if (listWorks.Count <= 0)
                    continue;

                // The group's stored node is cloned because a TreeNode can belong to only one
                // tree; groups without any work rows were skipped above.
                nodeGruppe = (TreeNode)ds.Node.Clone();
                nodeGruppe.ImageIndex = 22;
                nodeGruppe.SelectedImageIndex = 22;
                nodeRoot.Nodes.Add(nodeGruppe);
                TriStateCheckBoxe.SetNodeCheckState(nodeGruppe, CheckState.Unchecked);
            }

            // nodeGruppe is the last group added, which is the only child when there is one, so a
            // lone group starts checked.
            if (nodeRoot.Nodes.Count == 1)  // wenn nur eine Gruppe vorhanden .
                TriStateCheckBoxe.SetNodeCheckState(nodeGruppe, CheckState.Checked);

            nodeRoot.ExpandAll();

            treeView.EndUpdate();
            treeView.SelectedNode = treeView.Nodes[0];
        }

        TreeNode MakeNodeRoot(TreeView treeView)
        {
            TreeNode nodeRoot = treeView.Nodes.Add("Alle Gruppen");
            nodeRoot.Name = "Root";
            nodeRoot.ImageIndex = 22;
            nodeRoot.SelectedImageIndex = 22;
            ti.quaterexMakeNode.setTag(nodeRoot, "Root", 0, 0, 0);
            TriStateCheckBoxe.SetNodeCheckState(nodeRoot, CheckState.Unchecked);
            return nodeRoot;
        }

        //## ClickMouse
        public void NodeMouseClick(System.Drawing.Point point, MouseButtons mouseButton, TreeNode node)
        {
            ti.varForm_Erzeugen.Gruppe.treeView.SelectedNode = node;
            // The computer tree is rebuilt only when a different node is clicked, so repeated
            // clicks on the same node keep its current state.
            if (nodeLast != node)
                ti.treeErzeugenComputer.SetTree(node);

            nodeLast = node;

            // Left clicks only select; any other button opens the context menu for the node's tag
            // type, and node types other than Root and Gruppe get no menu.
            if (mouseButton == MouseButtons.Left)
                return;

            string knotenTyp = ti.quaterexMakeNode.getTag(nodeLast).knotenTyp;
            if (knotenTyp == "Root")
                ti.varForm_Erzeugen.Gruppe.contextMenuRoot.Show(ti.varForm_Erzeugen.Gruppe.treeView, point);
            else if (knotenTyp == "Gruppe")
                ti.varForm_Erzeugen.Gruppe.contexMenuGruppe.Show(ti.varForm_Erzeugen.Gruppe.treeView, point);
        }

        public void ExpandAll()
        {
            nodeRoot.ExpandAll();
        }


        //## ContextMenu --------------------------------------------------
        //## ContextMenu_Gruppen

        public void AlleÖffnen_Alle()
        {
            ti.varForm_Erzeugen.Computer.treeView.ExpandAll();
            ti.treeErzeugenComputer.SelectFirstNode();
        }

        public void OptionenÖffnen_Alle()
        {
            ti.varForm_Erzeugen.Computer.treeView.CollapseAll();
            // Assumes each top-level node in the computer tree has at least two children; the
            // child at index 1 is expanded here, and GruppeÖffnen_Alle also expands the one at
            // index 2.
            foreach (TreeNode node in ti.varForm_Erzeugen.Computer.treeView.Nodes)
            {
                node.Expand();
                node.Nodes[1].Expand();
            }
            ti.treeErzeugenComputer.SelectFirstNode();
        }

        public void PaketeÖffnen_Alle()
        {
            ti.treeErzeugenComputer.Expand_Pakete();
        }

        public void GruppeÖffnen_Alle()
        {
            ti.varForm_Erzeugen.Computer.treeView.CollapseAll();
            foreach (TreeNode node in ti.varForm_Erzeugen.Computer.treeView.Nodes)
            {
                node.Expand();
                node.Nodes[1].Expand();
                node.Nodes[2].Expand();
            }
            ti.treeErzeugenComputer.SelectFirstNode();
        }

        public void AlleSchließen_Alle()
        {
            ti.varForm_Erzeugen.Computer.treeView.CollapseAll();
        }

        //## ContextMenu_Gruppe

        public void AlleÖffnen_Gruppe()
        {
            ti.varForm_Erzeugen.Computer.treeView.ExpandAll();
            ti.treeErzeugenComputer.SelectFirstNode();
        }

        public void GruppeÖffnen_Gruppe()
        {
            ti.varForm_Erzeugen.Computer.treeView.CollapseAll();
            // Only the first top-level computer node is opened, together with its children at
            // index 1 and 2.
            ti.varForm_Erzeugen.Computer.treeView.Nodes[0].Expand();
            ti.varForm_Erzeugen.Computer.treeView.Nodes[0].Nodes[1].Expand();
            ti.varForm_Erzeugen.Computer.treeView.Nodes[0].Nodes[2].Expand();
        }

        //## Gruppe ---------------------------------------------

        public void EinstellungenAuftrag_Alle()
        {
            // The form is titled from nodeLast's text, so a node must have been clicked before
            // this runs.
            Form_Einstellungen_Auftrag form = new Form_Einstellungen_Auftrag(nodeLast.Text);
            form.ShowDialog();
            form = null;
        }


        public void EinstellungenAuftrag_Gruppe()
        {
            // The group index comes from nodeLast's tag, and the group's list entry from
            // ti.dbGruppe.GetDsList_IDX.
            int idxGruppe = ti.quaterexMakeNode.getTag(nodeLast).idxGruppe;
            Typ.ListGruppe ds = ti.dbGruppe.GetDsList_IDX(idxGruppe);
            Form_Einstellungen_Auftrag form = new Form_Einstellungen_Auftrag(nodeLast.Text, ds);
            form.ShowDialog();
            form = null;
        }
    }
}
