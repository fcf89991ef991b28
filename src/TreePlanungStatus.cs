using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Builds a fixed template tree with three category nodes under one root and fills them from
    /// the template lists.
    /// </summary>
    public class TreeVorlageStatus
    {
        private ti.Var_TreeVorlageStatus var;
        private TreeNode nodeRoot;
        private TreeNode nodeSoftwareInstall;
        private TreeNode nodeSoftwareDeinstall;
        private TreeNode nodeKonfiguration;


        public TreeVorlageStatus(
            ti.Var_TreeVorlageStatus var
            )
        {
            this.var = var;
            
            this.var.treeView.ImageList = ti.imageList;
        }

        /// <summary>
        /// Must run before UpdateTree, which clears the category nodes created here.
        /// </summary>
        public void NewTree() 
        {
            var.treeView.Nodes.Clear();
            nodeRoot = var.treeView.Nodes.Add("Root", "Vorlage: Entwurf");
            ti.quaterexMakeNode.setTag(nodeRoot, "", 0, 0,0);
            nodeRoot.ImageIndex = 36;
            nodeRoot.SelectedImageIndex = 36;

            nodeSoftwareInstall = nodeRoot.Nodes.Add("Software Installieren", "Software Installieren");
            ti.quaterexMakeNode.setTag(nodeSoftwareInstall, "", 0, 0,0);
            nodeSoftwareInstall.ImageIndex = 6;
            nodeSoftwareInstall.SelectedImageIndex = 6;

            nodeSoftwareDeinstall = nodeRoot.Nodes.Add("Software Deinstallieren", "Software Deinstallieren");
            ti.quaterexMakeNode.setTag(nodeSoftwareDeinstall, "", 0, 0,0);
            nodeSoftwareDeinstall.ImageIndex = 10;
            nodeSoftwareDeinstall.SelectedImageIndex = 10;

            nodeKonfiguration = nodeRoot.Nodes.Add("Konfiguartion", "Konfiguartion");
            ti.quaterexMakeNode.setTag(nodeKonfiguration, "", 0, 0,0);
            nodeKonfiguration.ImageIndex = 6;
            nodeKonfiguration.SelectedImageIndex = 6;


            var.treeView.ExpandAll();
        }


        /// <summary>
        /// Rebuilds only the package leaves; the root and category nodes are kept.
        /// </summary>
        public void UpdateTree()
        {
            var.treeView.BeginUpdate();

            nodeSoftwareInstall.Nodes.Clear();
            nodeSoftwareDeinstall.Nodes.Clear();
            nodeKonfiguration.Nodes.Clear();
            
            List<Typ.ListVorlage> list = ti.quaterexVorlageVorlage.GetList_SoftwareInstall();
            foreach (Typ.ListVorlage ds in list)
            {
                TreeNode node = nodeSoftwareInstall.Nodes.Add(ds.PaketName, ds.PaketName);
                ti.quaterexMakeNode.setTag(node, "", 0, 0, ds.PaketIdx);
                node.ImageIndex = 20;
                node.SelectedImageIndex = 20;
            }

            list = ti.quaterexVorlageVorlage.GetList_SoftwareDeinstall();
            foreach (Typ.ListVorlage ds in list)
            {
                TreeNode node = nodeSoftwareDeinstall.Nodes.Add(ds.PaketName, ds.PaketName);
                ti.quaterexMakeNode.setTag(node, "", 0, 0, ds.PaketIdx);
                node.ImageIndex = 20;
                node.SelectedImageIndex = 20;
            }

            list = ti.quaterexVorlageVorlage.GetList_Konfiguration();
            foreach (Typ.ListVorlage ds in list)
            {
                TreeNode node = nodeKonfiguration.Nodes.Add(ds.PaketName, ds.PaketName);
                ti.quaterexMakeNode.setTag(node, "", 0, 0, ds.PaketIdx);
                node.ImageIndex = 20;
                node.SelectedImageIndex = 20;
            }


            var.treeView.ExpandAll();

            var.treeView.EndUpdate();
          

        
        }
    }


    /// <summary>
    /// Initialisierung, Erzeugen und Löschen des Planung Tree
    /// </summary>
    public class TreePlanungStatus
    {
        
        private const String NODEROOT_NAME = "Alle Gruppe";
        
        ti.Var_TreePlanungStatus var;
        TreeNode lastNodeComputer;
        TreeNode lastNodePaket;
        TreeNode _nodeRoot;
        TreeNode _nodeGruppe;

        Point    lastNodePoint;
        Typ.ListWork lastDsWork;

        public ti.Var_TreePlanungStatus VarTree
        {
            get { return var;}
            set { var = value; }
        }

        public TreeNode LastNodes
        {
            get { return lastNodeComputer; }
            set { lastNodeComputer = value; }
        }

        public Typ.knotenTag LastNodesTag
        {
            get { return ti.quaterexMakeNode.getTag(lastNodeComputer); }
        }

        public TreeNode SelectNode
        {
            set { 
                var.treeView.SelectedNode = value;
                lastNodeComputer          = value;
            }
        }

        public TreeNode GetNodeRoot
        {
            get { return _nodeRoot; }
        }

        public TreeNode GetNodeGruppe
        {
            get { return _nodeGruppe; }
        }

        public Typ.knotenTag GetNodeGruppeTag
        {
            get { return ti.quaterexMakeNode.getTag(_nodeGruppe); }
        }


        public TreePlanungStatus(ti.Var_TreePlanungStatus var)
        {
            this.var = var;

            this.var.treeView.ImageList = ti.imageList;
        }



        /// <summary>
        /// The tree shows clones of the cached group and computer nodes, so changing them leaves
        /// the cached originals untouched.
        /// </summary>
        public void Init()
        {
            NewTree();
        }

        public void NewTree()
        {

            ti.StatusMain_StrInit("Planung Status");

            var.treeView.BeginUpdate();

            var.treeView.Nodes.Clear();

            _nodeRoot = MakeNodeRoot();

            // nacheinander die Gruppen, Computer sowie alle Pakete einfügen

            AddNodeGruppe();

            _nodeRoot.ExpandAll();
            var.treeView.Nodes.Add(_nodeRoot);

            var.treeView.SelectedNode = _nodeRoot;

            var.treeView.EndUpdate();

        }

        private TreeNode MakeNodeRoot()
        {
            TreeNode node = new TreeNode();

            node.Name = "Alle Gruppen";
            node.Text = "Alle Gruppen";
            node.ImageIndex = 22; 
            node.SelectedImageIndex = 22;

            ti.quaterexMakeNode.setTag(node, "Alle Gruppen", 0, 0, 0);

            return node;
        }

        /// <summary>
        /// A group is left out of the tree when none of its computers is selected.
        /// </summary>
        private void AddNodeGruppe()
        {
            List<Typ.ListGruppe> listGruppe = ti.dbGruppe.ListGesamt;


            foreach (Typ.ListGruppe listDsGruppe in listGruppe)
            {
                TreeNode node = (TreeNode)listDsGruppe.Node.Clone();
                node = SetImageError_Gruppe( ti.dbWork.GetError_Gruppe(listDsGruppe.Gruppe.IDX), node);

                // wenn es keinen passenden Computer gibt, wird der Baum nicht angezeigt.
                if ( !AddNodeComputer(listDsGruppe.Gruppe.IDX, node) ) continue;

                node.Expand();
                _nodeRoot.Nodes.Add(node);
            }

           
        }

        // erzeugt die Computer
        private bool AddNodeComputer(int idxGruppe, TreeNode nodeGruppe)
        {
            List<Typ.ListComputer> listComputer =
                ti.dbComputer.getList_AuswahlGruppe(idxGruppe);


            bool check = false;

            if (listComputer.Count > 0)
            {
                foreach (Typ.ListComputer listDsComputer in listComputer)
                {
                    TreeNode node = (TreeNode)listDsComputer.Node.Clone();
                    node = SetImageError_Computer( ti.dbWork.GetError_Computer( listDsComputer.Computer.IDX), node);
                    check = true;

                    nodeGruppe.Nodes.Add(node);

                    AddNodePakete(node, listDsComputer.Computer.IDX);

                }
            }

            return check;
        }


        /// <summary>
        /// entfernt nur die Pakete - der Root-Knoten bleibt bestehen
        /// </summary>
        public void UpdateTree_Pakete()
        {

            ti.StatusMain_StrInit("Planung Status");

            var.treeView.BeginUpdate();


            foreach (TreeNode nodeGruppe in _nodeRoot.Nodes)
            {
                if (ti.quaterexMakeNode.getTag(nodeGruppe).knotenTyp != "Gruppe") continue;

                int idxGruppe = ti.quaterexMakeNode.getTag(nodeGruppe).idxGruppe;
                SetImageError_Gruppe(ti.dbWork.GetError_Gruppe(idxGruppe), nodeGruppe);



                foreach (TreeNode nodeComputer in nodeGruppe.Nodes)
                {
                    int idxComputer = ti.quaterexMakeNode.getTag(nodeComputer).idxComputer;

                    SetImageError_Computer(ti.dbWork.GetError_Computer(idxComputer), nodeComputer);



                    AddNodePakete(nodeComputer, idxComputer);
                }
            }


            RefreshTriewView();
            var.treeView.EndUpdate();
        }


        /// <summary>
        /// Jobs with package index 0 appear only when PaketOhneDS is on; image 9 is always hidden,
        /// and image -1 is hidden for jobs with a package.
        /// </summary>
        private void AddNodePakete(TreeNode nodeComputer, int idxComputer)
        {
            List<Typ.ListWork> listWork = ti.dbWork.GetListComputer(idxComputer);

            // Children are cleared first so repeated calls do not duplicate package nodes.
            nodeComputer.Nodes.Clear();


            foreach (Typ.ListWork dsWork in listWork)
            {
                if (dsWork.Auftrag.IDX_Paket == 0)
                {
                    if (!ti.show.PaketOhneDS) continue;
                    if (dsWork.Auftrag.IDX_Image == 9) continue;

                    nodeComputer.Nodes.Add((TreeNode)dsWork.NodeStatus.Clone());

                    continue;
                }


                Typ.ListPaket paket = ti.dbPaket.GetDsList_Idx(dsWork.Paket.IDX);


                if (dsWork.Auftrag.IDX_Image == -1)                 continue;
                if (dsWork.Auftrag.IDX_Image == 9)                  continue;

                nodeComputer.Nodes.Add((TreeNode)dsWork.NodeStatus.Clone());

            }


        }

        /// <summary>
        /// Icon 43 marks a group with errors and 22 one without; computers use 2 and 1.
        /// </summary>
        private TreeNode SetImageError_Gruppe( bool error, TreeNode node)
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

        private TreeNode SetImageError_Computer( bool error, TreeNode node)
        {
            if (error)
            {
                node.ImageIndex = 2; node.SelectedImageIndex = 2;
            }
            else
            {
                node.ImageIndex = 1; node.SelectedImageIndex = 1;
            }

            return node;
        }





        /// <summary>
        /// A "Computer" node counts as a selection only at level 1; deeper nodes give "Keine
        /// Auswahl".
        /// </summary>
        public void Planung_setLabelMain()
        {
            String text = "Auftrag planen: ";

            TreeNode node = ti.treeAuswahlComputer.LastNodes;
            Typ.knotenTag tag = ti.treeAuswahlComputer.LastNodesTag;

            switch (tag.knotenTyp)
            {

                case "Gruppe":
                    text += node.Text + " / Alle Computer";
                    break;

                case "Standard":
                    text += node.Parent.Text + " / Alle Standardcomputer";
                    break;

                case "Computer":
                    if (node.Level == 1) text += node.Text;
                    else text += "Keine Auswahl";
                    break;

                default:
                    text += "Keine Auswahl";
                    break;
            }

            ti.labelStatus.Text = text;
        }

        /// <summary>
        /// Shows either the whole root or a clone of the first node found by name anywhere below
        /// it. An unknown name leaves the view already cleared.
        /// </summary>
        public void SetNodeToTreeView(String name)
        {
            if (_nodeRoot == null) return;

            var.treeView.Nodes.Clear();
            TreeNode node;
            if (name == "Alle Gruppen") node = _nodeRoot;
            else
            {
                // Find matches on node Name, not Text.
                TreeNode[] nodes = _nodeRoot.Nodes.Find(name, true);
                if (nodes.Length < 1) return;

                node = (TreeNode)nodes[0].Clone();
            }

            node.ExpandAll();
            var.treeView.Nodes.Add(node);
            var.treeView.SelectedNode = node;
            lastNodeComputer = node;

            _nodeGruppe = node;
        }


        /// <summary>
        /// Re-shows the subtree by the name of the current top node; errors, such as an empty view,
        /// are swallowed.
        /// </summary>
        public void RefreshTriewView()
        {
            try
            {
                String name = var.treeView.Nodes[0].Name;
                SetNodeToTreeView(name);
            }
            catch { }
        }

        public void SetKnotentoTree_Vorlage()
        {
            var.treeView.BeginUpdate();

            var.treeView.Nodes.Clear();
            TreeNode[] nodes = _nodeRoot.Nodes.Find("Vorlage", false);
            var.treeView.Nodes.Add(nodes[0]);



            var.treeView.EndUpdate();
        }

        private bool setSoll(TreeNode nodePaket, int idxComputer)
        {

            bool chState = getSoll(nodePaket);

            int idxPaket = ti.quaterexMakeNode.getTag(nodePaket).idxPaket;

            if (idxPaket == 0) return ti.dbWork.SetDs_Soll(idxComputer, nodePaket.Name, chState);
            else return ti.dbWork.SetDs_Soll(idxComputer, idxPaket, chState);
        }

        /// <summary>
        /// The check state is read through a new tri-state helper, and Convert.ToBoolean makes any
        /// nonzero state true.
        /// </summary>
        private bool getSoll(TreeNode nodePaket)
        {
            TriStateCheckBoxesTreeView quaterexTriTree = new TriStateCheckBoxesTreeView();
            quaterexTriTree.UseTriStateCheckBoxes = true;

            return Convert.ToBoolean(quaterexTriTree.GetNodeCheckState(nodePaket));
        }

        /// <summary>
        /// Only computer and group nodes react; the package is taken from the last node in the
        /// software package tree.
        /// </summary>
        public void SetForce()
        {
            if (ti.quaterexMakeNode.getTag(lastNodeComputer).knotenTyp == "Computer") SetForce_Computer();
            if (ti.quaterexMakeNode.getTag(lastNodeComputer).knotenTyp == "Gruppe") SetForce_Gruppe();


        }

        private void SetForce_Computer()
        {
            String paketName = ti.treePlanungPaketeSoftware.LastNode.Name;
            ti.dbWork.SetDs_ForceAlle( this.LastNodesTag.idxComputer, paketName,  true);

            UpdateTree_Pakete();
        }

        /// <summary>
        /// Sets the force flag on every computer in the group that has a job for this package.
        /// </summary>
        private void SetForce_Gruppe()
        {
            String paketName = ti.treePlanungPaketeSoftware.LastNode.Name;
            List<Typ.ListWork> listWork = ti.dbWork.GetListGruppe_Paket( this.LastNodesTag.idxGruppe, paketName);

            foreach (Typ.ListWork listDsWork in listWork)
            {
                ti.dbWork.SetDs_ForceAlle(listDsWork.Auftrag.IDX_Computer, paketName, true);
            }

            UpdateTree_Pakete();
        }


        public void SetClrReg()
        {
            if (ti.quaterexMakeNode.getTag(lastNodeComputer).knotenTyp == "Computer") SetClrReg_Computer();
            if (ti.quaterexMakeNode.getTag(lastNodeComputer).knotenTyp == "Gruppe") SetClrReg_Gruppe();

        }

        private void SetClrReg_Computer()
        {
            String paketName = ti.treePlanungPaketeSoftware.LastNode.Name;
            ti.dbWork.SetDs_ClrRegAlle(this.LastNodesTag.idxComputer, paketName, true);

            UpdateTree_Pakete();
        }

        private void SetClrReg_Gruppe()
        {
            String paketName = ti.treePlanungPaketeSoftware.LastNode.Name;
            List<Typ.ListWork> listWork = ti.dbWork.GetListGruppe_Paket(this.LastNodesTag.idxGruppe, paketName);

            foreach (Typ.ListWork listDsWork in listWork)
            {
                ti.dbWork.SetDs_ClrRegAlle(listDsWork.Auftrag.IDX_Computer, paketName, true);
            }

            UpdateTree_Pakete();
        }


        public void vorlageAllesEinklappen()
        {
        }


        public void alleGruppenAllesAufklappen()
        {
            var.treeView.BeginUpdate();

            // Starts at index 1, so the first group node is skipped.
            for (int i = 1; i < _nodeRoot.Nodes.Count; i++)
            {
                _nodeRoot.Nodes[i].ExpandAll();
            }


            var.treeView.EndUpdate();
        }

        public void alleGruppenAllesEinklappen()
        {
            var.treeView.BeginUpdate();

            // The root is detached while its groups are collapsed and re-expanded one level, then
            // attached again.
            var.treeView.Nodes.Clear();
            for (int i = 1; i < _nodeRoot.Nodes.Count; i++)
            {
                _nodeRoot.Nodes[i].Collapse();
                _nodeRoot.Nodes[i].Expand();
            }

            var.treeView.Nodes.Add(_nodeRoot);


            var.treeView.EndUpdate();

        }

        public void gruppeAllesAufklappen()
        {
            _nodeGruppe.ExpandAll();
        }

        public void gruppeAllesEinklappen()
        {
            // Looks up the group node by name among the top-level nodes of the view, as set by
            // SetNodeToTreeView.
            var.treeView.Nodes[_nodeGruppe.Name].Collapse();
            var.treeView.Nodes[_nodeGruppe.Name].Expand();
        }




        /// <summary>
        /// Left clicks only select the node; other buttons on a package node load its job and open
        /// the package context menu. Errors are swallowed.
        /// </summary>
        public void NodeMouseClick(Point point, MouseButtons mouseButton, TreeNode node)
        {
            try
            {
                lastNodePoint = new Point(Control.MousePosition.X, Control.MousePosition.Y);
                var.treeView.SelectedNode = node;

                if (mouseButton == MouseButtons.Left) return;

                if (ti.quaterexMakeNode.getTag(node).knotenTyp == "Paket")
                {
                    lastNodePaket  = node;
   
                    int idxPaket   = ti.quaterexMakeNode.getTag(lastNodePaket).idxPaket;
                    int idxComputer   =  ti.quaterexMakeNode.getTag(lastNodePaket).idxComputer;

                    lastDsWork = ti.dbWork.GetDsList(idxComputer, idxPaket);

                    Show_ContextMenuPaket(point);
                }
            }
            catch (Exception) { }



        }

        private void Show_ContextMenuPaket(Point point)
        {
            var.contextMenuPaket__EinstellungenAnzeigen.Enabled = true;
            // Settings can only be shown when the job has environments.
            if (lastDsWork.Auftrag.Environments == "") var.contextMenuPaket__EinstellungenAnzeigen.Enabled = false;


            var.contextMenuPaket.Show(var.treeView, point);
        }

        public void GeheZuPaket()
        { 
            // Maintenance packages go to tab 1, the configuration tree; others to tab 0, the
            // software tree.
            if (ti.dbPaket.GetDs_Name( lastNodePaket.Name).Wartungspaket ) 
            { 
                ti.tabControl_PlanungPakete.SelectedIndex = 1; 
                ti.treePlanungPaketeKonfiguration.SelectNode(lastNodePaket.Name); 
            }
            else
            {
                ti.tabControl_PlanungPakete.SelectedIndex = 0;
                ti.treePlanungPaketeSoftware.SelectNode(lastNodePaket.Name);
            }
         }


        public void StatusAnzeigen()
        {
            ShowDatei showDatei = new ShowDatei();
            showDatei.Computer_IniDatei_Paket(lastNodePaket, lastNodePoint);
            showDatei = null;
        }


        public void EinstellungenAnzeigen()
        {

            ti.quaterexDialogBuilder.Settings_AuftragToPaket(lastNodePoint, lastDsWork.Auftrag.Environments, lastDsWork.Paket);



        }

    }
}
