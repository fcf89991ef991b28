/*
 * Builds and maintains the planning-selection tree: one root, under it each group that has at
 * least one computer, and under each group its computers. NewTree rebuilds everything from
 * ti.dbGruppe and ti.dbComputer, while UpdateTree only resets the images of existing nodes from
 * the error state in ti.dbWork. AfterSelect, MouseClick and the Ereignis methods share _lastNode
 * and open the context menus held in var. NewTree must run before UpdateTree or GetNodeCheck.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace QUATEREX
{
    public class TreePlanungAuswahl
    {
        #region Variabeln
        public ti.Var_TreePlanungAusahl var;
        /// <summary>
        /// Node last clicked or selected; set by AfterSelect and MouseClick and read through
        /// LastNodesTag and LastNodesImage.
        /// </summary>
        private TreeNode _lastNode;
        private bool _selectTree;
        /// <summary>
        /// Set by NewTree; GetNodeCheck searches from it, so it is null until the first build.
        /// </summary>
        private TreeNode nodeRoot;
        #endregion

        #region Eigenschaften
        public ti.Var_TreePlanungAusahl VarTree
        {
            get { return var; }
            set { var = value; }
        }

        public TreeNode LastNodes
        {
            get { return _lastNode; }
            set { _lastNode = value; }
        }

        public Typ.knotenTag LastNodesTag
        {
            // Reads the tag of _lastNode, so a click or selection must have happened first.
            get { return ti.quaterexMakeNode.getTag(_lastNode); }
        }
        public bool SelectTree
        {
            get { return _selectTree; }
            set { _selectTree = value; }
        }
        public int LastNodesImage
        {
            set 
            {
                // Throws a NullReferenceException if no node has been clicked or selected yet.
                _lastNode.ImageIndex = value;
                _lastNode.SelectedImageIndex = value;
            }
        }
  
        #endregion

        #region Konstruktor
        public TreePlanungAuswahl(ti.Var_TreePlanungAusahl var)
        {
            this.var = var;
            // The shared image list is attached before any nodes are built, since every ImageIndex
            // set below refers to it.
            this.var.treeView.ImageList = ti.imageList;
        }
        #endregion

        //---------------------
        // PUBLIC
        //--------------------

        #region  Init
        public void Init()
        {
            NewTree();
        }
        #endregion

        #region SelectNode
        public void SelectNode(string name)
        {
            // Searches the node Name keys at every depth and takes the first match; an unknown
            // name leaves the selection unchanged.
            TreeNode[] nodes = var.treeView.Nodes.Find(name, true);
            if (nodes.Length <= 0) return;
            var.treeView.SelectedNode = nodes[0];
        }

        #endregion
    
        #region NewTree
        public void NewTree()
        {
            // Statusbar
            ti.StatusMain_StrInit("Planung Auswahl");

            //Alle inhalte des treeViews löschen
            var.treeView.BeginUpdate();
            // Clearing between BeginUpdate and EndUpdate keeps the control from redrawing while
            // the whole tree is rebuilt.
            var.treeView.Nodes.Clear();

            nodeRoot = MakeNodeRoot();

            // Die Liste aller Gruppen in der Datenbank
            List<Typ.ListGruppe> listGruppe = ti.dbGruppe.ListGesamt;

            // Alle Gruppen einfügen
            foreach (Typ.ListGruppe dslg in listGruppe)
            {
                // Die Liste aller Computer der Gruppe
                List<Typ.ListComputer> listComputer = ti.dbComputer.getList_AuswahlGruppe(dslg.Gruppe.IDX);

                // Wenn die Anzahl der Computer <= 0 dann überspringen
                if (listComputer.Count <= 0) continue;

                // Gruppe einfügen
                TreeNode nodeGruppe = (TreeNode)dslg.Node.Clone();
                // SetImageGruppe changes the node in place and returns it, so nodeGruppe stays the
                // same object.
                nodeGruppe = SetImageGruppe(dslg.Gruppe.IDX, nodeGruppe);
                nodeRoot.Nodes.Add(nodeGruppe);
                
                // Alle Computer der Gruppe einfügen
                foreach (Typ.ListComputer dslc in listComputer)
                {
                    // Copies of the list's nodes are added, so this tree never takes over the
                    // TreeNode objects stored in the computer list.
                    TreeNode nodeComputer = (TreeNode)dslc.Node.Clone();
                    nodeGruppe.Nodes.Add(nodeComputer);
                    SetImageComputer(dslc.Computer.IDX, nodeComputer);
               }
            }

            // Because the root is expanded before it is added, all groups and computers are shown
            // open as soon as it appears.
            nodeRoot.ExpandAll();
            var.treeView.Nodes.Add(nodeRoot);

            // Treeview updaten
            var.treeView.EndUpdate();

            // RootNodes / SelectedNodes
            var.treeView.SelectedNode = var.treeView.Nodes[0];
        }
        
        // MakeNode Root 
        TreeNode MakeNodeRoot()
        {
            TreeNode node = new TreeNode();
            node.Name = "Alle Gruppen";
            node.Text = "Alle Gruppen";
            node.ImageIndex = 22;
            node.SelectedImageIndex = 22;

            // The tag type "Root" is what MouseClick checks to show the root context menu.
            ti.quaterexMakeNode.setTag(node, "Root", 0, 0, 0);
            return node;
        }
        #endregion
        #region UpdateTree
        public void UpdateTree()
        {
            // Expects the tree that NewTree built, with the root at Nodes[0]. Only images are
            // refreshed; groups or computers added to the database since then appear only after
            // NewTree runs again.
            ti.StatusMain_StrInit("Planung Auswahl");

            // Gruppen
            foreach (TreeNode node in var.treeView.Nodes[0].Nodes)
            {
                int idxGruppe = ti.quaterexMakeNode.getTag(node).idxGruppe;
                SetImageGruppe(idxGruppe, node);

                // Computer
                foreach (TreeNode node2 in node.Nodes)
                {
                    int idxComputer = ti.quaterexMakeNode.getTag(node2).idxComputer;
                    SetImageComputer(idxComputer, node2);
                }
            }
        }
        #endregion

        #region SetImage
        // SetImage Gruppe
        TreeNode SetImageGruppe(int idxGruppe, TreeNode node)
        {
            // ist Zugriff auf Computer möglich
            if (ti.dbWork.GetError_Gruppe(idxGruppe)) //nicht möglich
            {
                // A group whose error flag is set gets image 43; otherwise it gets 22, the same
                // image the root uses.
                node.ImageIndex = 43;
                node.SelectedImageIndex = 43;
                return node;
            }
            else //möglich
            {
                node.ImageIndex = 22;
                node.SelectedImageIndex = 22;
                return node;
            }
        }

        // SetImage Computert
        TreeNode SetImageComputer(int idxComputer, TreeNode node)
        {
            // ist Zugriff auf Computer möglich
            if (ti.dbWork.GetError_Computer(idxComputer)) //nicht möglich
            {
                // Computers get image 2 when an error is flagged and 1 otherwise; both callers
                // ignore the returned node.
                node.ImageIndex = 2;
                node.SelectedImageIndex = 2;
                return node;
            }
            else //möglich
            {
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
                return node;
            }
        }
        #endregion

        #region Ereignisse
        // Wird beim einem Mouse Click ausgeführt
        public void AfterSelect(TreeNode node)
        {
            // variabeln übertragen
            _selectTree = true;
            // Nothing in this class resets _selectTree to false; only the SelectTree setter can.
            _lastNode = node;

            // Selected node festlegen
            var.treeView.SelectedNode = node;
 
            // Label im Statusfenster setzen/aktualisieren
            ti.treePlanungStatus.SetNodeToTreeView(node.Name);
        }

        // OnMouseClick Node
        public void MouseClick(Point point, MouseButtons mouseButton, TreeNode node)
        {
            //variabel
            _lastNode = node;

            // Auswahl in der Baum-Verwaltung aufheben
            ti.treeAuswahlStatus.VarTree.treeView.SelectedNode = null;

            // Exceptions from the lookups and menus below are swallowed, so a failed right-click
            // just shows no menu.
            try
            {
                // Nur bei der rechten Maustaste weiter
                if (mouseButton == MouseButtons.Left) return; //Linksklick

                // Any button other than the left selects the node before a menu is shown; a left
                // click only records it in _lastNode.
                _lastNode = node;
                var.treeView.SelectedNode = node;
                // Nach Root suchen
                if (ti.quaterexMakeNode.getTag(node).knotenTyp == "Root")
                {
                    // A tag has one type, so at most one of the three menus opens per click.
                    var.contexMenuRoot.Show(var.treeView, point);
                    return;
                }

                // Nach Gruppe suchen
                if (ti.quaterexMakeNode.getTag(node).knotenTyp == "Gruppe")
                {
                    // Anzeigen/Löschen nur möglich, wenn ein Freigabe Auftrag vorhanden ist
                    Typ.TabelleGruppe tabelleGruppe = ti.dbGruppe.GetDs_IDX(ti.quaterexMakeNode.getTag(node).idxGruppe);
                    string path = ti.quaterexPath.ConsoleGetPath_FreigabeAuftrag(tabelleGruppe);
                    bool exists = DRANODOR.DRANODORFile.fileExists(path);

                    // Löschen, Anzeigen
                    var.contextMenu_AuftragAnzeigen.Enabled = exists;
                    var.contextMenu_AuftragLöschen.Enabled = exists;

                    // Gruppe
                    var.contexMenuGruppe.Show(var.treeView, point);
                }

                // Nach Computer suchen
                if (ti.quaterexMakeNode.getTag(node).knotenTyp == "Computer")
                {
                    var.contexMenuComputer.Show(var.treeView, point);
                }
            }
            catch (Exception)
            {
            }
        }

        // Knoten über Idx in der Tabelle ermitteln
        public TreeNode GetNodeIdx(int idxGruppe)
        {
            // Gruppe
            Typ.TabelleGruppe dsGruppe = ti.dbGruppe.GetDs_IDX(idxGruppe);

            // Relies on group nodes being named after the group; the search covers all depths and
            // returns the first match, which can be a computer node with the same name.
            TreeNode[] nodes = var.treeView.Nodes.Find(dsGruppe.Name, true);
            if (nodes.Length < 1) return null;

            return nodes[0];
        }
        public bool GetNodeCheck(string nameNode)
        {
            // Searches only below nodeRoot, so the root's own name does not count; before NewTree
            // runs, nodeRoot is null and this throws.
            TreeNode[] nodes = nodeRoot.Nodes.Find(nameNode, true);
            if (nodes.Length < 1) return false;
            return true;
        }

        // AfterCheck
        public void Ereignis_AfterCheck(TreeNode nodeComputer, CheckState check)
        {
            int idxComputer = ti.quaterexMakeNode.getTag(nodeComputer).idxComputer;
            // Stores the check state in ti.dbComputer for the computer in the node's tag; the tree
            // itself is not changed.
            ti.dbComputer.SetDsList_Check(idxComputer, check);
        }

        // Doppelklick
        public void Ereignis_DoubleClick()
        {
 
        }

        public void Ereignis_AlleÖffen()
        {
            var.treeView.ExpandAll();
        }

        public void Ereignis_AlleSchließen()
        {
            var.treeView.CollapseAll();
            // Re-expanding the root after collapsing keeps the group level visible.
            var.treeView.Nodes[0].Expand();
        }

        #endregion
    }
}
