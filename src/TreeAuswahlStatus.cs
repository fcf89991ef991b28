/*
 * Builds and refreshes a status tree of groups, their computers and each computer's package job
 * nodes, filtered by the flags in ti.show. NewTree creates a root through ti.treeAuswahl and fills
 * it from ti.dbGruppe, ti.dbComputer and ti.dbWork. The UpdateTree methods later edit that held
 * root in place. The view shows either the root itself or a clone of one node found by name, so
 * after each update RefreshTriewView clones it again. A right-click on a package node stores the
 * node, mouse position and work record, which the context-menu actions read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace QUATEREX
{
    public class TreeAuswahlStatus
    {
        const string NODEROOT_NAME = "Alle Gruppe";

        /// <summary>
        /// Supplies the tree view and the package context menu this class works on; every method
        /// reaches the controls through it.
        /// </summary>
        private ti.Var_TreeAuswahlStatus var;
        private TreeNode _nodeRoot;
        /// <summary>
        /// lastNodePaket and lastDsWork are set only by a right-click on a package node, while
        /// lastNodePoint is set on every click; StatusAnzeigen and EinstellungenAnzeigen rely on a
        /// prior right-click.
        /// </summary>
        private TreeNode lastNodePaket;
        private Point lastNodePoint;
        private Typ.ListWork lastDsWork;

        #region Get/Set

        public ti.Var_TreeAuswahlStatus VarTree
        {
            set { this.var = value; }
            get { return var; }
        }
        public TreeNode NodeRoot
        {
            get { return _nodeRoot; }
        }

        #endregion

        public TreeAuswahlStatus(ti.Var_TreeAuswahlStatus var)
        {
            this.var = var;
            // Attaching the shared image list makes the ImageIndex values set below (1, 2, 22, 43)
            // refer to its images.
            this.var.treeView.ImageList = ti.imageList;
        }

        #region NewTree
        /// <summary>
        /// Rebuilds everything from the data sources; BeginUpdate/EndUpdate keeps the view from
        /// redrawing while nodes are cleared and added.
        /// </summary>
        public void NewTree()
        {
            ti.StatusMain_StrInit("Auswahl Status");

            var.treeView.BeginUpdate();
            var.treeView.Nodes.Clear();

            // The root made here is the node that UpdateTree_Pakete, UpdateTree_ComputerText and
            // SetNodeToTreeView work on later.
            _nodeRoot = ti.treeAuswahl.MakeNodeRoot();

            AddNodeGruppe();

            _nodeRoot.ExpandAll();
            var.treeView.EndUpdate();
        }
        private void AddNodeGruppe()
        {
            // The result of AddNodeComputer is ignored here, so a group is not filtered by whether
            // any of its computers were added.
            List<Typ.ListGruppe> listGruppe = ti.dbGruppe.ListGesamt;

            foreach (Typ.ListGruppe listDsGruppe in listGruppe)
            {
                TreeNode nodeGruppe = ti.treeAuswahl.MakeNodeGruppe(_nodeRoot, listDsGruppe.Gruppe.IDX, listDsGruppe.Gruppe.Name);

                AddNodeComputer(listDsGruppe.Gruppe.IDX, nodeGruppe);
            }
        }
        /// <summary>
        /// Adds clones of the stored computer nodes, so the cached nodes in ti.dbComputer stay out
        /// of this tree, and returns true if at least one computer was added. With both show flags
        /// off no computer is added; with only ComputerMitPakete, computers with at least one shown
        /// package; with only ComputerOhnePakete, those with none; with both, every computer.
        /// </summary>
        private bool AddNodeComputer(int idxGruppe, TreeNode nodeGruppe)
        {
            int countAdd = 0;

            List<Typ.ListComputer> listComputer = ti.dbComputer.getList_idxGruppe(idxGruppe);

            foreach (Typ.ListComputer listDsComputer in listComputer)
            {
                TreeNode nodeComputer = (TreeNode)listDsComputer.Node.Clone();
                // The clone gets image 2 when ti.dbWork reports an error for this computer,
                // otherwise image 1.
                nodeComputer = SetImageError_Computer(ti.dbWork.GetError_Computer(listDsComputer.Computer.IDX), nodeComputer);

                if (!ti.show.ComputerOhnePakete & !ti.show.ComputerMitPakete) // Computer anzeigen
                {
                    //  nichts
                }
                else if (!ti.show.ComputerOhnePakete & ti.show.ComputerMitPakete) // nur die Anzeigen bei denen pakete drauf sind
                {
                    // AddNodePakete both fills the clone with package nodes and reports whether
                    // any passed the filters; a clone that fails is discarded.
                    if (AddNodePakete(nodeComputer, listDsComputer.Computer.IDX))
                    {
                        nodeGruppe.Nodes.Add(nodeComputer);
                        countAdd++;
                    }
                }
                else if (ti.show.ComputerOhnePakete & !ti.show.ComputerMitPakete) // nur die Anzeigen bei denen keine Pakete drauf sind
                {
                    // The package children are still built, but the node is kept only when none
                    // passed, so it is added without children.
                    if (!AddNodePakete(nodeComputer, listDsComputer.Computer.IDX))
                    {
                        nodeGruppe.Nodes.Add(nodeComputer);
                        countAdd++;
                    }
                }
                else // alle anzeigen
                {
                    AddNodePakete(nodeComputer, listDsComputer.Computer.IDX);
                    nodeGruppe.Nodes.Add(nodeComputer);
                    countAdd++;
                }
            }

            if (countAdd == 0) return false;
            else return true;
        }
        #endregion

        #region UpdateTree
        /// <summary>
        /// Rebuilds the package children of every computer node under the held root without
        /// reloading groups or computers. It then refreshes images through ti.treeAuswahl and
        /// clones the shown node again, so the view picks up the changes.
        /// </summary>
        public void UpdateTree_Pakete()
        {
            var.treeView.BeginUpdate();
            TreeNodeCollection listNodesGruppe = _nodeRoot.Nodes;

            foreach (TreeNode nodeGruppe in listNodesGruppe)
            {
                UpdateTree_Pakete_Recurcive(nodeGruppe);
            }
            ti.treeAuswahl.UpdateTreeAllImage(_nodeRoot);
            RefreshTriewView();
            var.treeView.EndUpdate();
        }
        private void UpdateTree_Pakete_Recurcive(TreeNode treeNode)
        {
            // Computer nodes at any depth are found by their tag. Their package children are
            // rebuilt first, so the loop below then descends into the freshly added package nodes.
            if (ti.quaterexMakeNode.getTag(treeNode).knotenTyp == "Computer") // bei alle Computer und alle Paket Computer
            {
                int idxComputer = ti.quaterexMakeNode.getTag(treeNode).idxComputer;
                AddNodePakete(treeNode, idxComputer);
            }

            foreach (TreeNode nodeGruppe in treeNode.Nodes)
            {
                UpdateTree_Pakete_Recurcive(nodeGruppe);
            }
        }

        /// <summary>
        /// Copies each computer node's text from the current record in ti.dbComputer, leaving icons
        /// and children as they are, then refreshes the view clone.
        /// </summary>
        public void UpdateTree_ComputerText()
        {
            var.treeView.BeginUpdate();
            TreeNodeCollection listNodesGruppe = _nodeRoot.Nodes;

            foreach (TreeNode nodeGruppe in listNodesGruppe)
            {
                UpdateTree_ComputerText_Recurcive(nodeGruppe);
            }
            RefreshTriewView();
            var.treeView.EndUpdate();
        }
        private void UpdateTree_ComputerText_Recurcive(TreeNode treeNode)
        {
            if (ti.quaterexMakeNode.getTag(treeNode).knotenTyp == "Computer") // bei alle Computer und alle Paket Computer
            {
                int idxComputer = ti.quaterexMakeNode.getTag(treeNode).idxComputer;
                Typ.ListComputer ds = ti.dbComputer.GetDsList(idxComputer);
                treeNode.Text = ds.Node.Text;
            }

            foreach (TreeNode nodeGruppe in treeNode.Nodes)
            {
                UpdateTree_ComputerText_Recurcive(nodeGruppe);
            }
        }
        #endregion

        #region Nodes zufügen
        /// <summary>
        /// Replaces the computer node's children with clones of the status nodes of its work
        /// records. It skips records whose package is hidden or whose image index is filtered out
        /// by ti.show, and returns whether any node was added. Records with IDX_Paket 0 are looked
        /// up by package name, the others by package index, and each branch checks its own set of
        /// image indexes.
        /// </summary>
        private bool AddNodePakete(TreeNode nodeComputer, int idxComputer)
        {
            int countAdd = 0;
            List<Typ.ListWork> listWork = ti.dbWork.GetListComputer(idxComputer);

            // Clearing first lets repeated calls from UpdateTree_Pakete replace the children
            // instead of adding duplicates.
            nodeComputer.Nodes.Clear();

            foreach (Typ.ListWork dsWork in listWork)
            {
                if (dsWork.Auftrag.IDX_Paket == 0)
                {
                    Typ.ListPaketOhneDs ds = ti.dbPaket.GetOhneDsList(dsWork.Auftrag.PaketName);

                    if (!ds.Show) continue; // Nur Paketnamen ohne ABL_hidden

                    // Image indexes -1 and 9 are skipped whatever the show flags say.
                    if (dsWork.Auftrag.IDX_Image == -1) continue;
                    if (dsWork.Auftrag.IDX_Image == 9) continue; // nicht anzeigen

                    // Paketname exestirt nicht mehr
                    if (dsWork.Auftrag.IDX_Image == 11 && !ti.show.PaketOhneDS) continue;

                    // Sollinstalliert|OK
                    if (dsWork.Auftrag.IDX_Image == 34 && !ti.show.PaketOK) continue;

                    // in planung|in planung[INSTALL]|in planung[CLRREG]|geplant-Install
                    if ((dsWork.Auftrag.IDX_Image == 47 || dsWork.Auftrag.IDX_Image == 46 || dsWork.Auftrag.IDX_Image == 48) && !ti.show.PaketPlanung) continue;

                    // Installfehler|Installfehler kann behoben werden|Installfehler werden behoben
                    if (dsWork.Auftrag.IDX_Image == 45 && !ti.show.PaketOhneDS | !ti.show.PaketErrorInstall) continue;

                    // Deinstallfehler|Deinstallfehler kann behoben werden|Deinstallfehler werden behoben
                    if (dsWork.Auftrag.IDX_Image == 49 && !ti.show.PaketOhneDS | !ti.show.PaketErrorDeinstall) continue;

                    // A clone is added, so the status node cached in ti.dbWork is not moved into
                    // this tree.
                    nodeComputer.Nodes.Add((TreeNode)dsWork.NodeStatus.Clone());
                    countAdd++;
                }
                else
                {
                    // Indexed packages use their own image codes; for example, 5 and 34 both
                    // depend on PaketOK here, while the name-only branch checks only 34.
                    Typ.ListPaket ds = ti.dbPaket.GetDsList_Idx(dsWork.Paket.IDX);
                    if (!ds.Show) continue; // ABL_Hidden's anzeigen

                    if (dsWork.Auftrag.IDX_Image == -1) continue;
                    if (dsWork.Auftrag.IDX_Image == 9) continue; // nicht anzeigen

                    // OK|Sollinstalliert|OK
                    if ((dsWork.Auftrag.IDX_Image == 5 || dsWork.Auftrag.IDX_Image == 34) && !ti.show.PaketOK) continue;

                    // in planung|in planung[INSTALL]|in planung[CLRREG]|geplant-Install|geplant-Deinstall
                    if ((dsWork.Auftrag.IDX_Image == 6 || dsWork.Auftrag.IDX_Image == 46 || dsWork.Auftrag.IDX_Image == 48 || dsWork.Auftrag.IDX_Image == 47 || dsWork.Auftrag.IDX_Image == 10) && !ti.show.PaketPlanung) continue;

                    // Installfehler|Installfehler kann behoben werden|Installfehler werden behoben
                    if (dsWork.Auftrag.IDX_Image == 4 && !ti.show.PaketErrorInstall) continue;

                    // Deinstallfehler|Deinstallfehler kann behoben werden|Deinstallfehler werden behoben
                    if (dsWork.Auftrag.IDX_Image == 8 && !ti.show.PaketErrorDeinstall) continue;

                    nodeComputer.Nodes.Add((TreeNode)dsWork.NodeStatus.Clone());
                    countAdd++;
                }
            }

            if (countAdd == 0) return false;
            else return true;
        }
        #endregion

        /// <summary>
        /// Image 43 marks a group with an error and 22 one without; the same node is returned.
        /// </summary>
        private TreeNode SetImageGruppe(bool error, TreeNode node)
        {
            if (error)
            {
                node.ImageIndex = 43;
                node.SelectedImageIndex = 43;
            }
            else
            {
                node.ImageIndex = 22;
                node.SelectedImageIndex = 22;
            }
            return node;
        }
        /// <summary>
        /// Both the normal and the selected icon are set, so selecting the node does not change its
        /// picture.
        /// </summary>
        private TreeNode SetImageError_Computer(bool error, TreeNode node)
        {
            if (error)
            {
                node.ImageIndex = 2;
                node.SelectedImageIndex = 2;
            }
            else
            {
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
            }
            return node;
        }

        #region Planung setLabelMain
        /// <summary>
        /// Builds the status label text from the last node chosen in ti.treeAuswahlComputer, not
        /// from this class's tree. A Standard node uses its parent's text. A Computer node counts
        /// only at Level 1, directly below a top-level node; at any other depth it reads as Keine
        /// Auswahl.
        /// </summary>
        public void Planung_setLabelMain()
        {
            string text = "Auftrag planen: ";

            TreeNode node = ti.treeAuswahlComputer.LastNodes;
            Typ.knotenTag tag = ti.treeAuswahlComputer.LastNodesTag;

            switch (tag.knotenTyp)
            {
                case "Gruppe":
                    text = text + node.Text + " / Alle Computer";
                    break;
                case "Standard":
                    text = text + node.Parent.Text + " / Alle Standardcomputer";
                    break;
                case "Computer":
                    if (node.Level == 1) text = text + node.Text;
                    else text = text + "Keine Auswahl";
                    break;
                default:
                    text = text + "Keine Auswahl";
                    break;
            }
            ti.labelStatus.Text = text;
        }
        #endregion

        #region SetKnoten
        /// <summary>
        /// For "Alle Gruppen" the held root itself is shown; otherwise a clone of the first node
        /// anywhere below the root whose Name matches. If nothing matches, the view stays empty
        /// because it was cleared first. The original stays under the root, where the UpdateTree
        /// methods keep editing it.
        /// </summary>
        public void SetNodeToTreeView(string name)
        {
            var.treeView.Nodes.Clear();
            TreeNode node;

            if (name == "Alle Gruppen") node = _nodeRoot;
            else 
            {
                TreeNode[] nodes = _nodeRoot.Nodes.Find(name, true);
                if (nodes.Length < 1) return;
                node = (TreeNode)nodes[0].Clone();
            }
            node.ExpandAll();
            var.treeView.Nodes.Add(node);
            var.treeView.SelectedNode = node;
        }
        /// <summary>
        /// Shows the node that the view shows again, rebuilt; an empty view stays empty.
        /// </summary>
        public void RefreshTriewView()
        {
            // The shown node's Name serves as the lookup key, so the old clone is replaced by a
            // fresh clone of the current node under the root.
            if (var.treeView.Nodes.Count < 1) return;
            string name = var.treeView.Nodes[0].Name;
            SetNodeToTreeView(name);
        }

        public void SetKnotentoTree_Vorlage()
        {
            var.treeView.BeginUpdate();
            var.treeView.Nodes.Clear();

            TreeNode[] node=_nodeRoot.Nodes.Find("Vorlage", false);
            // Throws if no top-level node has the key "Vorlage", since node[0] is read unchecked.
            // A clone is shown, as in SetNodeToTreeView: the node itself stays below the root.
            var.treeView.Nodes.Add((TreeNode)node[0].Clone());

            var.treeView.EndUpdate();
        }
        #endregion

        #region Planung
        /// <summary>
        /// Applies one package node's check state as the target state on every computer in
        /// ti.dbComputer.GetList. The jobs are saved in every case, but reloaded through init_All
        /// only when at least one SetDs_Soll call returned true.
        /// </summary>
        private void SetSollausCheck_AlleGruppe(TreeNode nodePaket)
        {
            bool ok = false;
            var.treeView.BeginUpdate();

            List<Typ.ListComputer> listComputer = ti.dbComputer.GetList;

            foreach (Typ.ListComputer listDsComputer in listComputer)
            {
                if (setSoll(nodePaket, listDsComputer.Computer.IDX)) ok = true;
            }
            ti.dbAuftrag.Speichern();
            if (ok) ti.dbAuftrag.init_All();

            this.var.treeView.EndUpdate();
        }

        /// <summary>
        /// A package node with idxPaket 0 is addressed by its Name, any other by its index; the
        /// result of SetDs_Soll is passed through.
        /// </summary>
        private bool setSoll(TreeNode nodePaket, int idxComputer)
        {
            bool soll = getSoll(nodePaket);
            int idxPaket = ti.quaterexMakeNode.getTag(nodePaket).idxPaket;

            if (idxPaket == 0) return ti.dbWork.SetDs_Soll(idxComputer, nodePaket.Name, soll);
            else return ti.dbWork.SetDs_Soll(idxComputer, idxPaket, soll);
        }
        private bool getSoll(TreeNode nodePaket)
        {
            // A new, unattached TriStateCheckBoxesTreeView serves only to read the state;
            // Convert.ToBoolean gives false for a state with numeric value zero and true for any
            // other.
            TriStateCheckBoxesTreeView quaterexTriTree = new TriStateCheckBoxesTreeView();
            quaterexTriTree.UseTriStateCheckBoxes = true; 
            return Convert.ToBoolean(quaterexTriTree.GetNodeCheckState(nodePaket));
        }
        #endregion

        /// <summary>
        /// Nach dem Erstellen der Gruppenknoten werden diese aufgeklappt
        /// </summary>
        public void alleGruppenAllesAufklappen()
        {
            var.treeView.BeginUpdate();
            // The loop starts at 1, so the root's first child is not expanded. These are nodes
            // under the held root, which reach the view directly only when the root itself is
            // shown.
            for (int i = 1; i < _nodeRoot.Nodes.Count; i++)
            {
                _nodeRoot.Nodes[i].ExpandAll();
            }
            var.treeView.EndUpdate();
        }

        #region Computer Richt Click | Enter

        #region Entscheidung Mouse Rechts oder Enter
        /// <summary>
        /// Every click records the screen mouse position and selects the clicked node. Only a
        /// non-left click on a node tagged Paket loads its work record by computer and package
        /// index and opens the package menu at point. Any exception is swallowed, which can leave
        /// the menu unshown and the stored fields partly updated.
        /// </summary>
        public void NodeMouseClick(Point point, MouseButtons mouseButton, TreeNode node)
        {
            try
            {
                // Control.MousePosition is in screen coordinates, unlike point, which is passed to
                // Show relative to the tree view.
                lastNodePoint = new Point(Control.MousePosition.X, Control.MousePosition.Y);
                var.treeView.SelectedNode = node;

                if (mouseButton == MouseButtons.Left) return;

                if (ti.quaterexMakeNode.getTag(node).knotenTyp == "Paket")
                {
                    lastNodePaket = node;
                    int idxPaket = ti.quaterexMakeNode.getTag(lastNodePaket).idxPaket;
                    int idxComputer = ti.quaterexMakeNode.getTag(lastNodePaket).idxComputer;
                    lastDsWork = ti.dbWork.GetDsList(idxComputer, idxPaket);
                    Show_ContextMenuPaket(point);
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region ContextMenus

        private void Show_ContextMenuPaket(Point point)
        {
            var.contextMenuPaket__EinstellungenAnzeigen.Enabled = true;

            // The entry is re-enabled on every show and disabled only when the job's Environments
            // string is empty, so the state left by a previous node does not carry over.
            if (lastDsWork.Auftrag.Environments == "") var.contextMenuPaket__EinstellungenAnzeigen.Enabled = false;

            var.contextMenuPaket.Show(var.treeView, point);
        }
        public void StatusAnzeigen()
        {
            ShowDatei show = new ShowDatei();
            // Uses the package node and mouse position stored by the last right-click.
            show.Computer_IniDatei_Paket(this.lastNodePaket, lastNodePoint);
            show = null;
        }
        public void EinstellungenAnzeigen()
        {
            // Passes the last job's Environments and package to the settings dialog at the last
            // recorded mouse position.
            ti.quaterexDialogBuilder.Settings_Show(lastNodePoint, lastDsWork.Auftrag.Environments, lastDsWork.Paket);
        }
        #endregion
        #endregion

        /// <summary>
        /// Named integer constants in three groups, NORMAL, FORCE and CLRREG, each for computer,
        /// group and all, numbered 0 to 8 in that order.
        /// </summary>
        public class optIdx
        {
            public const int NORMAL_COMPUTER = 0;
            public const int NORMAL_GRUPPE = 1;
            public const int NORMAL_ALLE = 2;
            public const int FORCE_COMPUTER = 3;
            public const int FORCE_GRUPPE = 4;
            public const int FORCE_ALLE = 5;
            public const int CLRREG_COMPUTER = 6;
            public const int CLRREG_GRUPPE = 7;
            public const int CLRREG_ALLE = 8;

            public optIdx()
            {
            }
        }

    }
}
