/*
 * Shows a template's packages as a tree. NewTree builds one root and three fixed category nodes
 * and keeps them in fields. UpdateTree then refills only the leaves under those categories from
 * the software install, software uninstall and configuration lists of ti.quaterexVorlageVorlage.
 * The category fields are the state the two calls share, so UpdateTree always fills the nodes made
 * by the latest NewTree. Each node gets a tag through ti.quaterexMakeNode.setTag; only leaves
 * carry a package index, while the root and categories get an empty type and zeros.
 */
using System.Collections.Generic;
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
        /// <summary>
        /// Set by NewTree and replaced on each call to it; UpdateTree adds its leaves under
        /// whichever nodes these fields hold.
        /// </summary>
        private TreeNode nodeSoftwareInstall;
        private TreeNode nodeSoftwareDeinstall;
        private TreeNode nodeKonfiguration;


        public TreeVorlageStatus(
            ti.Var_TreeVorlageStatus var
            )
        {
            this.var = var;
            
            // The images chosen by index below come from this shared list: 36 for the root, 6 and
            // 10 for the categories, 20 for packages.
            this.var.treeView.ImageList = ti.imageList;
        }

        /// <summary>
        /// Must run before UpdateTree, which clears the category nodes created here.
        /// </summary>
        public void NewTree() 
        {
            // Clearing first drops any earlier root, so a repeated call builds fresh category
            // nodes and the fields point at the new ones.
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

            // Emptying the categories before refilling keeps repeated updates from listing a
            // package twice.
            nodeSoftwareInstall.Nodes.Clear();
            nodeSoftwareDeinstall.Nodes.Clear();
            nodeKonfiguration.Nodes.Clear();
            
            List<Typ.ListVorlage> list = ti.quaterexVorlageVorlage.GetList_SoftwareInstall();
            foreach (Typ.ListVorlage ds in list)
            {
                // Name and text are both the package name, so a search by name finds the leaf; the
                // package index goes into the tag's last field.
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
}
