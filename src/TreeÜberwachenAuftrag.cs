/*
 * Builds and refreshes a monitoring tree of groups that have a job, their computers with listed
 * work and those computers' packages, all from clones of nodes kept with the list records. The
 * full tree lives under nodeRoot, which is never shown itself. NewTree builds it, and
 * SetNodeToTree shows either all groups or one, based on the last node chosen in the group tree.
 * NewTree must run before UpdateTree or SetNodeToTree, because both read nodeRoot. Computer images
 * are set before group images, because a group's image depends on its computers' images.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


using QUATEREX;
using static QUATEREX.Typ;

namespace QUATEREX {
    /// <summary>
    /// TreeView für Gruppen und PC's aufbauen
    /// </summary>
    public class TreeÜberwachenAuftrag {
        #region MEMBER
        private TreeView treeView;
        /// <summary>
        /// Holder of the group nodes; MakeNodeRoot creates it in NewTree, and it is not added to
        /// treeView.
        /// </summary>
        private TreeNode nodeRoot;
        #endregion
        //=====================================================
        #region INIT
        public TreeÜberwachenAuftrag(TreeView treeView, ImageList il) {
            this.treeView = treeView;
            this.treeView.ImageList = il;
        }
        #endregion
        //=====================================================
        #region TREE-ANZEIGE
        public void SetNodeToTree() {
            // Only Root and Gruppe selections change the view; any other node type leaves it as it
            // is.
            string typ = ti.treeÜberwachenGruppe.LastNodesTag.knotenTyp;
            if (typ == "Root") {
                treeView.Nodes.Clear();
                foreach (TreeNode nodeGruppe in nodeRoot.Nodes) {
                    treeView.Nodes.Add(nodeGruppe);
                }
            } else if (typ == "Gruppe") {
                treeView.Nodes.Clear();
                string name = ti.treeÜberwachenGruppe.LastNodesName;
                // Searches nodeRoot recursively by node Name; when nothing matches, the view stays
                // empty because it was cleared above.
                TreeNode[] items = nodeRoot.Nodes.Find(name, true);
                if (items.Length == 0) return;
                treeView.Nodes.Add(items[0]);
            }
        }
        #endregion
        //=====================================================
        #region Simple MENÜ's *************************************
        public void NodeExpandAll() {
            treeView.ExpandAll();
        }
        public void NodeCollapseAll() {
            treeView.CollapseAll();
        }
        #endregion ************** Simple MENÜ's*************************
        //=====================================================
        #region TREE-BAUM
        /// <summary>
        /// alles löschen und neu aufbauen
        /// </summary>
        public void NewTree() {
            // Drawing is suspended while all nodes are rebuilt and is resumed at the end.
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            nodeRoot = MakeNodeRoot();
            List<ListGruppe> list = ti.dbGruppe.ListGesamt;
            foreach (ListGruppe dsListGruppe in list) {
                //.. nur wenn Auftrag für Gruppe vorliegt 
                int guid = ti.quaterexMain.GetAuftragGuid(dsListGruppe);
                // Groups for which GetAuftragGuid returns -1 have no job and get no node.
                if (guid == -1) continue;
                TreeNode nodeGruppe = AddNodeGruppe(dsListGruppe, guid);
                AddNodeComputer(dsListGruppe.Gruppe.IDX, nodeGruppe, guid);
                // The group image is set again here because AddNodeGruppe set it while the group
                // node had no computers, and TestImageComputer reads the computer images.
                SetImageError_Gruppe(dsListGruppe.Gruppe, nodeGruppe, guid);
                nodeGruppe.Expand();
            }
            nodeRoot.ExpandAll();
            foreach (TreeNode n in nodeRoot.Nodes) treeView.Nodes.Add(n);
            treeView.EndUpdate();
        }
        private TreeNode MakeNodeRoot() {
            TreeNode node = new TreeNode();
            node.Name = "Root";
            node.Text = "Alle Gruppen";
            node.ImageIndex = 22;
            node.SelectedImageIndex = 22;
            ti.quaterexMakeNode.setTag(node, "Root", 0, 0, 0);
            return node;
        }
        /// <summary>
        /// nur aktulieren
        /// </summary>
        public void UpdateTree() {
            // Refreshes images and package lists in place, without adding or removing group or
            // computer nodes.
            treeView.BeginUpdate();
            foreach (TreeNode nodeGruppe in nodeRoot.Nodes) {
                var param = ti.quaterexMakeNode.getTag(nodeGruppe);
                int idxGruppe = param.idxGruppe;
                ListGruppe dsGruppe = ti.dbGruppe.GetDsList_IDX(idxGruppe);
                int guid = ti.quaterexMain.GetAuftragGuid(dsGruppe);
                if (guid == -1) continue;
                foreach (TreeNode nodeComputer in nodeGruppe.Nodes) {
                    int idxComputer = ti.quaterexMakeNode.getTag(nodeComputer).idxComputer;
                    TabelleComputer dsComputer = ti.dbComputer.getDS_IDX(idxComputer);
                    SetImageError_Computer(dsComputer, nodeComputer, guid);
                    // The return value is ignored here, so a computer whose work list became empty
                    // stays in the tree with no package nodes.
                    AddNodePakete(nodeComputer, idxComputer, guid);
                }
                // Set after the loop, once the computer images are current.
                SetImageError_Gruppe(dsGruppe.Gruppe, nodeGruppe, guid);
            }
            treeView.EndUpdate();
        }
        private TreeNode AddNodeGruppe(ListGruppe dsGruppe, int guid) {
            //.. neuer Gruppen-Node
            TreeNode node = (TreeNode)dsGruppe.Node.Clone();
            SetImageError_Gruppe(dsGruppe.Gruppe, node, guid);
            nodeRoot.Nodes.Add(node);
            return node;
        }
        private void AddNodeComputer(int idxGruppe, TreeNode nodeGruppe, int guid) {
            List<ListComputer> list = ti.dbComputer.getList_idxGruppe(idxGruppe);
            //.. neue Computer-Nodes
            foreach (ListComputer dsListComputer in list) {
                TreeNode nodeComputer = (TreeNode)dsListComputer.Node.Clone();
                SetImageError_Computer(dsListComputer.Computer, nodeComputer, guid);
                // Computers without listed work are left out of the group.
                if (!AddNodePakete(nodeComputer, dsListComputer.Computer.IDX, guid)) continue;
                nodeGruppe.Nodes.Add(nodeComputer);
            }
        }
        /// <summary>
        /// Pakete für Computer in DB suchen!
        /// </summary>
        /// <returns>true wenn Pakete gefunden wurden</returns>
        private bool AddNodePakete(TreeNode nodeComputer, int idxComputer, int guid) {
            // Old package nodes are removed first, so repeated calls from UpdateTree do not add
            // duplicates.
            nodeComputer.Nodes.Clear();
            List<ListWork> list = ti.dbWork.GetListComputerAuftagTmp(idxComputer, true);
            if (list.Count <= 0) return false;
            foreach (ListWork dsListWork in list) {
                nodeComputer.Nodes.Add((TreeNode)dsListWork.NodeÜberwachen.Clone());
            }
            return true;
        }
        private void SetImageError_Gruppe(TabelleGruppe dsGruppe, TreeNode node, int guid) {
            // When StartComputerAnzeigen is on and TestImageComputer returns true, the group gets
            // image 55 and no error lookup is made. Otherwise the group's monitoring error picks
            // 43, and no error picks 22.
            if (ti.varEinstellung.StartComputerAnzeigen) {
                if (TestImageComputer(node)) {
                    node.ImageIndex = 55;
                    node.SelectedImageIndex = 55;
                    return;
                }
            }
            bool err = ti.dbWork.GetError_GruppeÜberwachen(dsGruppe.IDX);
            if (err) {
                node.ImageIndex = 43;
                node.SelectedImageIndex = 43;
            } else {
                node.ImageIndex = 22;
                node.SelectedImageIndex = 22;
            }
        }
        /// <summary>
        /// True only when no computer node has image 2 and not every one has image 1. Example:
        /// images 1 and 54 give true, 1 and 1 give false, and 54 and 2 give false. A group without
        /// computers gives false, because 0 equals 0.
        /// </summary>
        private  bool TestImageComputer(TreeNode nodeGruppe) {
            int anzahlOhneFehler = 0;
            foreach (TreeNode nodeComputer in nodeGruppe.Nodes) {
                if (nodeComputer.ImageIndex == 2) return false;
                if (nodeComputer.ImageIndex == 1) anzahlOhneFehler++;
            }
            if (anzahlOhneFehler == nodeGruppe.Nodes.Count) return false;
            return true;
        }
        private void SetImageError_Computer(TabelleComputer dsComputer, TreeNode node, int guid) {
            // With StartComputerAnzeigen on, a computer whose Trigger_Auftrag is Init gets image
            // 54 and skips the error lookup; otherwise an error gives 2 and no error gives 1.
            if (ti.varEinstellung.StartComputerAnzeigen) {
                if (dsComputer.Trigger_Auftrag == "Init") {
                    node.ImageIndex = 54;
                    node.SelectedImageIndex = 54;
                    return;
                }
            }
            bool err = ti.dbWork.GetError_ComputerÜberwachen(dsComputer.IDX);
            if (err) {
                node.ImageIndex = 2;
                node.SelectedImageIndex = 2;
            } else {
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
            }
        }
        #endregion
    }
}
