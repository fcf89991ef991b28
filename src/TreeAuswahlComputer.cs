using System;
using System.Windows.Forms;
using System.Drawing;
using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// Diese Klasse repräsentiert den Auswahlbaum der Gruppen und Computer
    /// </summary>
    public class TreeAuswahlComputer
    {

        public ti.Var_TreeAuswahlComputer _var;
        private TreeNode _lastNode;
        private Boolean _selectTree;
        private TreeNode _nodeRoot;
        private Boolean changeCheck;
        private TriStateCheckBoxesTreeView TriStateCheckBoxe;


        public ti.Var_TreeAuswahlComputer VarTree { get { return _var; } set { _var = value; } }
        public TreeNode LastNodes { get { return _lastNode; } set { _lastNode = value; } }
        public knotenTag LastNodesTag { get { return ti.quaterexMakeNode.getTag(_lastNode); } }
        public Boolean SelectTree { get { return _selectTree; } set { _selectTree = value; } }
        public Int32 LastNodesImage { set { _lastNode.ImageIndex = value; _lastNode.SelectedImageIndex = value; } }        
        public Boolean ChangeCheck { get { return changeCheck; } set { changeCheck = value; } }

        /// <summary>
        /// Konstructor
        /// </summary>
        /// <param name="var">Var_TreeAuswahlComputer</param>
        public TreeAuswahlComputer(ti.Var_TreeAuswahlComputer var)
        {
            this._var = var;
            this._var.treeView.ImageList = var.imageList;
            this.TriStateCheckBoxe = new TriStateCheckBoxesTreeView();
            this.TriStateCheckBoxe.UseTriStateCheckBoxes = true;
        }


        /// <summary>
        /// Einen neuen Baum mit den vorhanden Gruppen und Rechner anlegen
        /// </summary>
        public void Init()
        {
            NewTree();
        }

        /// <summary>
        /// Einen Baumeintrag auswählen. Der Baumeintrag wird markiert.
        /// </summary>
        /// <param name="name">Node name</param>
        public void SelectNode(String name)
        {
            TreeNode[] node;
            node = _var.treeView.Nodes.Find(name, true);
            if (node.Length > 0)
            {
                _var.treeView.SelectedNode = node[0];
            }
        }


        /// <summary>
        /// Neuen Baum anlegen
        /// </summary>
        public void NewTree()
        {
            ti.StatusMain_StrInit("Auswahl Computer");
            _var.treeView.BeginUpdate();
            // Clearing inside BeginUpdate/EndUpdate avoids a repaint for every removed and added
            // node; Nodes[0] is relied on later, so this must always end with exactly one root.
            _var.treeView.Nodes.Clear();
            _nodeRoot = ti.treeAuswahl.MakeNodeRoot();
            foreach (ListGruppe wListGruppe in ti.dbGruppe.ListGesamt)
            {
                TreeNode wNode_Gruppe = ti.treeAuswahl.MakeNodeGruppe(_nodeRoot, wListGruppe.Gruppe.IDX, wListGruppe.Gruppe.Name);
                foreach (ListComputer wListComputer in ti.dbComputer.getList_idxGruppe(wListGruppe.Gruppe.IDX))
                {
                    // The stored node of the computer list is cloned so the same TreeNode is never
                    // added to two trees; adding an attached node to a second collection would
                    // throw.
                    TreeNode nodec = (TreeNode)wListComputer.Node.Clone();
                    wNode_Gruppe.Nodes.Add(nodec);
                    SetImageComputer(wListComputer.Computer.IDX, nodec);
                }
            }
            // Expanding before the root is added to the view means all groups show open right
            // after a rebuild.
            _nodeRoot.ExpandAll();
            _var.treeView.Nodes.Add(_nodeRoot);
            // Ticks are reset to unchecked for the whole tree; stored Check values are applied
            // later by UpdateTree_ComputerCheck, not here.
            TriStateCheckBoxe.SetNodeCheckState(_nodeRoot, CheckState.Unchecked);
            _var.treeView.EndUpdate();
            _var.treeView.SelectedNode = _var.treeView.Nodes[0];
        }



        //<summary>
        // Alle Icons neu vergeben
        //</summary>
        public void UpdateTreeAllImage()
        {
            ti.treeAuswahl.UpdateTreeAllImage(_var.treeView.Nodes[0]);
        }

        /// <summary>
        /// Die Computer-Namen im Baum aktualisieren
        /// </summary>
        public void UpdateTree_ComputerText()
        {
            ti.treeAuswahl.UpdateTree_ComputerText(_var.treeView.Nodes[0]);
        }


        /// <summary>
        /// Pushes the stored Check state of every computer into the tree; walks all levels below
        /// each group, so computers in nested groups are reached too.
        /// </summary>
        public void UpdateTree_ComputerCheck()
        {
            foreach (TreeNode node_Gruppe in _var.treeView.Nodes[0].Nodes)
            {
                UpdateTree_ComputerCheck_Recurcive(node_Gruppe);
            }
        }

        private void UpdateTree_ComputerCheck_Recurcive(TreeNode treeNode)
        {
            if (ti.quaterexMakeNode.getTag(treeNode).knotenTyp == "Computer")
            {
                Int32 idxComputer = ti.quaterexMakeNode.getTag(treeNode).idxComputer;
                Typ.ListComputer wDs = ti.dbComputer.GetDsList(idxComputer);
                TriStateCheckBoxe.SetNodeCheckState(treeNode, wDs.Check);
            }

            foreach (TreeNode subNode in treeNode.Nodes)
            {
                UpdateTree_ComputerCheck_Recurcive(subNode);
            }     
        }


        /// <summary>
        /// Die CheckBox-Informationen aus dem Baum in die Datenbank schreiben
        /// </summary>
        public void UpdateCheckListComputer()
        {
            // Walks all levels below each group, so computers in nested groups are read back too;
            // group nodes themselves are not written.
            foreach (TreeNode wNode_Gruppe in _var.treeView.Nodes[0].Nodes)
            {
                UpdateCheckListComputer_Recurcive(wNode_Gruppe);
            }
        }

        private void UpdateCheckListComputer_Recurcive(TreeNode treeNode)
        {
            if (ti.quaterexMakeNode.getTag(treeNode).knotenTyp == "Computer")
            {
                Int32 idxComputer = ti.quaterexMakeNode.getTag(treeNode).idxComputer;
                CheckState check = TriStateCheckBoxe.GetNodeCheckState(treeNode);
                ti.dbComputer.SetDsList_Check(idxComputer, check);
            }

            foreach (TreeNode subNode in treeNode.Nodes)
            {
                UpdateCheckListComputer_Recurcive(subNode);
            }
        }


        private TreeNode SetImageGruppe(Int32 idxGruppe, TreeNode node)
        {
            // Index 43 marks a group in error; once set it is kept and the error lookup is
            // skipped, so this method never clears an error icon.
            if (node.ImageIndex == 43) { return node; }

            if (ti.dbWork.GetError_Gruppe(idxGruppe))
            {
                node.ImageIndex = 43;
                node.SelectedImageIndex = 43;
                return node;
            }
            else
            {
                node.ImageIndex = 22;
                node.SelectedImageIndex = 22;
                return node;
            }
        }



        /// <summary>
        /// Index 2 marks a computer with an error, 1 a normal one; both image indexes are set so
        /// the icon does not change when the node gets selected.
        /// </summary>
        private TreeNode SetImageComputer(Int32 idxComputer, TreeNode node)
        {
            if (ti.dbWork.GetError_Computer(idxComputer))
            {
                node.ImageIndex = 2;
                node.SelectedImageIndex = 2;
                return node;
            }
            else
            {
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
                return node;
            }
        }


        /// <summary>
        /// Bei einem Linksklick auf einen Baumeitrag ausgeführt
        /// </summary>
        public void AfterSelect(TreeNode node)
        {
            _selectTree = true;
            _lastNode = node;
            _var.treeView.SelectedNode = node;
            
            ti.treeAuswahlStatus.SetNodeToTreeView(node.Name);            
        }


        /// <summary>
        /// Bei einem Rechstklick auf einem Baumeitrag ausgeführt
        /// </summary>
        public void NodeMouseClick(System.Drawing.Point point, MouseButtons mouseButton, TreeNode node)
        {
            // Clears the selection of the status tree first, so the two trees never show a
            // selection at the same time.
            ti.treeAuswahlStatus.VarTree.treeView.SelectedNode = null;
            try
            {
                // Left clicks are handled by AfterSelect; only other buttons open a context menu.
                if (mouseButton == MouseButtons.Left)
                {
                    return;
                }

                _lastNode = node;
                _var.treeView.SelectedNode = node;

                if (LastNodesTag.knotenTyp == "Root")
                {
                    _var.contextMenuHome.Show(_var.treeView, point);
                    return;
                }

                // A group that is not a last-level group gets the intermediate menu; the order of
                // these checks matters, because the plain group menu below must only be reached
                // for last-level groups.
                if (LastNodesTag.knotenTyp == "Gruppe" && (!ti.treeAuswahl.TestLastNodeGruppe(_lastNode)))
                {
                    _var.contextMenuGruppeZwischen.Show(_var.treeView, point);
                    return;
                }

                if (LastNodesTag.knotenTyp == "Gruppe")
                {
                    Typ.TabelleGruppe wDsG = ti.dbGruppe.GetDs_IDX(ti.quaterexMakeNode.getTag(node).idxGruppe);
                    String uncPath = ti.quaterexPath.ConsoleGetPath_FreigabeAuftrag(wDsG);


                    // The show and delete entries for the job are enabled only if the job file
                    // exists in the group's share.
                    bool exist = DRANODOR.DRANODORFile.fileExists(uncPath);
                    _var.contextMenu_AuftragAnzeigen.Enabled = exist;
                    _var.contextMenu_AuftragLöschen.Enabled = exist;


                    _var.contextMenuGruppe.Show(_var.treeView, point);
                    return;
                }

                if (LastNodesTag.knotenTyp == "Computer")
                {
                    _var.contextMenuComputer.Show(_var.treeView, point);
                }


            }
            catch (Exception) { }
        }


        /// <summary>
        /// Auswahl einer Gruppe im Baum über den ID Wert im Datensatz
        /// </summary>
        /// <param name="idxGruppe">ID der Gruppe aus der Datenbank</param>
        /// <returns>Der Node zum ID Wert, sonnst null</returns>
        public TreeNode GetNodeIdx(Int32 idxGruppe)
        {
            TabelleGruppe wDs = ti.dbGruppe.GetDs_IDX(idxGruppe);

            TreeNode[] wNodesAuswahl;
            // A dotted name is nested one node per part (MakeNodeGruppe), so each part is looked
            // up below the node of the part before it, starting at the root.
            TreeNode wNode = _var.treeView.Nodes[0];
            foreach (String name in wDs.Name.Split('.'))
            {
                wNodesAuswahl = wNode.Nodes.Find(name, false);
                if (wNodesAuswahl.Length < 1)
                {
                    return null;
                }
                wNode = wNodesAuswahl[0];
            }
            return wNode;
        }

        /// <summary>
        /// Abfrage wie die Checkbox im Node "nameNode" gesetzt ist.
        /// </summary>
        /// <param name="nameNode">Name des zu prüfenden Node</param>
        /// <returns>"true", wenn die Checkbox ausgewählt ist</returns>
        public Boolean GetNodeCheck(String nameNode)
        {
            TreeNode[] nodes = _nodeRoot.Nodes.Find(nameNode, true);
            if (nodes.Length < 1)  { return false; }
            // Only a full tick counts; an indeterminate tri-state box returns false.
            if (TriStateCheckBoxe.GetNodeCheckState(nodes[0]) == CheckState.Checked)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Sobald ein Häkchen im Baum gesetzt oder gelöschte wird
        /// </summary>
        /// <param name="nodeComputer">Der Node, an deren Checkbox das Häkchen gesetzt wurde </param>
        public void Ereignis_AfterCheck(TreeNode nodeComputer, CheckState check)
        {
            Int32 idxComputer = ti.quaterexMakeNode.getTag(nodeComputer).idxComputer;
            ti.dbComputer.SetDsList_Check(idxComputer, check);
            // Marks that ticks changed since this flag was last reset by the caller.
            changeCheck = true;
        }


        /// <summary>
        /// Bei einem Klick auf den [+] Knopf, werden alle Knoten geöffnet
        /// </summary>        
        public void Ereignis_AlleÖffen()
        {
            _var.treeView.ExpandAll();
        }


        /// <summary>
        /// Bei einem Klick auf den [-] Knopf, werden alle Knoten geschlossen bis auf die Gruppe
        /// </summary>
        public void Ereignis_AlleSchließen()
        {
            // Collapses everything, then reopens the root and every group that still has
            // subgroups, so only last-level groups end up closed.
            _var.treeView.CollapseAll();
            _var.treeView.Nodes[0].Expand();
            foreach (TreeNode node_Gruppe in _var.treeView.Nodes[0].Nodes)
            {
                Ereignis_AlleSchließen_Recurcive(node_Gruppe);
            }
        }
        private void Ereignis_AlleSchließen_Recurcive(TreeNode treeNode)
        {
            if (! ti.treeAuswahl.TestLastNodeGruppe(treeNode))
            {
                treeNode.Expand();
            }
            foreach (TreeNode subNode in treeNode.Nodes)
            {
                Ereignis_AlleSchließen_Recurcive(subNode);
            }
        }
    }
}
