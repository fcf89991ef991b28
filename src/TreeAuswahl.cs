/*
 * Builds and refreshes the nodes of a group/computer tree. MakeNodeRoot creates the root,
 * MakeNodeGruppe turns a dotted group name into nested nodes, and the update methods walk the tree
 * recursively, choosing by each node's tag type whether to set images or computer texts. Image
 * choice follows error checks in ti.dbWork: groups get 43 when GetError_Gruppe is true and 22
 * otherwise, computers get 2 or 1. SetImageGruppe never lowers a group image of 43, so
 * UpdateTreeAllImage first resets every node with SetImageAll_NoError and then applies the checks
 * again.
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    public class TreeAuswahl
    {

        //## Konstruktor
        public TreeAuswahl()
        {
        }

        public TreeNode MakeNodeRoot()
        {
            TreeNode treeNode = new TreeNode();
            treeNode.Name = "Alle Gruppen";
            treeNode.Text = "Alle Gruppen";
            treeNode.ImageIndex = 22;
            treeNode.SelectedImageIndex = 22;
            ti.quaterexMakeNode.setTag(treeNode, "Root", 0, 0, 0);
            return treeNode;
        }

        public TreeNode MakeNodeGruppe(TreeNode nodeRoot, int idxGruppe, string nameGruppe)
        {
            // A name like A.B becomes node A under nodeRoot and B under A; a node already found by
            // name at a level is reused, so the groups A.B and A.C share the node A.
            String[] Spalte = nameGruppe.Split(new char[] { '.' });
            TreeNode treeNode = nodeRoot;
            foreach (String name in Spalte)
            {
                TreeNode[] nodes = treeNode.Nodes.Find(name, false);
                if (nodes.Length > 0)
                    treeNode = nodes[0];
                else
                    treeNode = treeNode.Nodes.Add(name, name);
                // Every level on the path gets the group's image and is tagged with idxGruppe
                // through setTag_Gruppen, so a shared parent keeps 43 once any group under it has
                // an error.
                treeNode = SetImageGruppe(idxGruppe, treeNode);
                ti.quaterexMakeNode.setTag_Gruppen(treeNode, idxGruppe);
            }

            return treeNode;
        }

        public void UpdateTreeAllImage(TreeNode nodeRoot)
        {
            TreeNodeCollection nodes = nodeRoot.Nodes;
            // Images are reset first, so error images left from an earlier pass are cleared before
            // the checks below; the root node itself is not changed.
            SetImageAll_NoError(nodeRoot);

            foreach (TreeNode node in nodes)
            {
                UpdateTreeAllImage_Recurcive(node);
            }
        }

        void UpdateTreeAllImage_Recurcive(TreeNode treeNode)
        {
            if (ti.quaterexMakeNode.getTag(treeNode).knotenTyp == "Gruppe")
            {
                // A group node can carry several group indices; any one of them with an error
                // leaves the node at 43, because SetImageGruppe stops once 43 is set.
                int[] idxGruppen = ti.quaterexMakeNode.getTag_Gruppen(treeNode);
                foreach (int idxGruppe in idxGruppen)
                {
                    SetImageGruppe(idxGruppe, treeNode);
                }
            }

            if (ti.quaterexMakeNode.getTag(treeNode).knotenTyp == "Computer")
            {
                int idxComputer = ti.quaterexMakeNode.getTag(treeNode).idxComputer;
                SetImageComputer(idxComputer, treeNode);
            }

            foreach (TreeNode node in treeNode.Nodes)
            {
                UpdateTreeAllImage_Recurcive(node);
            }
        }

        public void UpdateTree_ComputerText(TreeNode nodeRoot)
        {
            TreeNodeCollection nodes = nodeRoot.Nodes;

            foreach (TreeNode node in nodes)
            {
                UpdateTree_ComputerText_Recurcive(node);
            }
        }

        void UpdateTree_ComputerText_Recurcive(TreeNode treeNode)
        {
            if (ti.quaterexMakeNode.getTag(treeNode).knotenTyp == "Computer")
            {
                int idxComputer = ti.quaterexMakeNode.getTag(treeNode).idxComputer;
                Typ.ListComputer ds = ti.dbComputer.GetDsList(idxComputer);
                // The text is copied from the node kept in the computer's list entry from
                // ti.dbComputer.GetDsList.
                treeNode.Text = ds.Node.Text;
            }

            foreach (TreeNode node in treeNode.Nodes)
            {
                UpdateTree_ComputerText_Recurcive(node);
            }
        }

        public void SetImageAll_NoError(TreeNode nodeRoot)
        {
            TreeNodeCollection nodes = nodeRoot.Nodes;

            foreach (TreeNode node in nodes)
            {
                SetImageAll_NoError_Recurcive(node);
            }
        }

        void SetImageAll_NoError_Recurcive(TreeNode treeNode)
        {
            String knotenTyp = ti.quaterexMakeNode.getTag(treeNode).knotenTyp;
            if (knotenTyp == "Computer")
            {
                treeNode.ImageIndex = 1;
                treeNode.SelectedImageIndex = 1;
            }

            if (knotenTyp == "Gruppe")
            {
                treeNode.ImageIndex = 22;
                treeNode.SelectedImageIndex = 22;
            }

            foreach (TreeNode node in treeNode.Nodes)
            {
                SetImageAll_NoError_Recurcive(node);
            }
        }

        //------------------------------------------------------

        TreeNode SetImageGruppe(int idxGruppe, TreeNode node)
        {
            // 43 is kept as it is, so calling this for several groups on one node gives 43 if any
            // of them has an error, in whatever order the calls come.
            if (node.ImageIndex == 43)
                return node;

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

        TreeNode SetImageComputer(int idxComputer, TreeNode node)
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

        public bool TestLastNodeGruppe(TreeNode node)
        {
            // True for a node with no children or whose first child is tagged Computer; only the
            // first child is checked.
            if (node.Nodes.Count == 0)
                return true;

            if (ti.quaterexMakeNode.getTag(node.Nodes[0]).knotenTyp == "Computer")
                return true;

            return false;
        }
    }
}
