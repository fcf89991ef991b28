/*
 * Shows the planning template as a tree with a root and three fixed category nodes: software
 * install, software uninstall and configuration. NewTree creates these nodes and must run before
 * UpdateTree, which clears and refills only the category children from the template lists and puts
 * the last template file name in the root label. MouseClick opens the template context menu only
 * for a right click on the root node.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace QUATEREX
{
    public class TreePlanungVorlage
    {
        /// <summary>
        /// Holds the form controls this tree uses: the TreeView and the template context menu.
        /// </summary>
        ti.Var_TreePlanungVorlage var;

        /// <summary>
        /// Set by NewTree; UpdateTree dereferences these and throws if NewTree has not run.
        /// </summary>
        TreeNode nodeRoot;
        TreeNode nodeSoftwareInstall;
        TreeNode nodeSoftwareDeinstall;
        TreeNode nodeKonfiguration;

        public TreePlanungVorlage(ti.Var_TreePlanungVorlage var)
        {
            this.var = var;
            // Assigns the shared image list, so every ImageIndex below refers to it.
            this.var.treeView.ImageList = ti.imageList;
        }

        public void NewTree()
        {
            // Sets the main status text before the tree is rebuilt.
            ti.StatusMain_StrInit("Planung Vorlage");

            var.treeView.Nodes.Clear();
            nodeRoot = var.treeView.Nodes.Add("Root", "Vorlage");
            // The "Root" kind in the tag is what MouseClick checks before showing the menu.
            ti.quaterexMakeNode.setTag(nodeRoot, "Root", 0, 0, 0);
            nodeRoot.ImageIndex = 36;
            nodeRoot.SelectedImageIndex = 36;


            //Softwarepakete Installieren
            nodeSoftwareInstall = nodeRoot.Nodes.Add("Software Installieren", "Software Installieren");
            // The category nodes get an empty kind, so right-clicking them opens no menu.
            ti.quaterexMakeNode.setTag(nodeSoftwareInstall, "", 0, 0, 0);
            nodeSoftwareInstall.ImageIndex = 6;
            nodeSoftwareInstall.SelectedImageIndex = 6;

            //Softwarepakete Deinstallieren
            nodeSoftwareDeinstall = nodeRoot.Nodes.Add("Software Deinstallieren", "Software Deinstallieren");
            ti.quaterexMakeNode.setTag(nodeSoftwareDeinstall, "", 0, 0, 0);
            nodeSoftwareDeinstall.ImageIndex = 10;
            nodeSoftwareDeinstall.SelectedImageIndex = 10;

            //Konfiguration
            nodeKonfiguration = nodeRoot.Nodes.Add("Konfiguartion", "Konfiguartion");
            ti.quaterexMakeNode.setTag(nodeKonfiguration, "", 0, 0, 0);
            nodeKonfiguration.ImageIndex = 6;
            nodeKonfiguration.SelectedImageIndex = 6;


            //alle Knoten aufklappen
            var.treeView.ExpandAll();
        }




        /// <summary>
        /// Rebuilds the children under the existing category nodes, so the root and its expanded
        /// layout stay in place.
        /// </summary>
        public void UpdateTree()
        {
            //Liste leeren
            var.treeView.BeginUpdate();

            nodeSoftwareInstall.Nodes.Clear();
            nodeSoftwareDeinstall.Nodes.Clear();
            nodeKonfiguration.Nodes.Clear();

            // An empty last file name leaves the plain label; otherwise the name is added in
            // parentheses.
            if (ti.lastDateiVorlage == "") nodeRoot.Text = "Vorlage";
            else nodeRoot.Text = "Vorlage (" + ti.lastDateiVorlage + ")";

            //Softwarepakete Installieren
            List<Typ.ListVorlage> list = ti.quaterexPlanungVorlage.GetList_SoftwareInstall();
            foreach (Typ.ListVorlage ds in list)
            {
                // The package name is both key and label, and the tag stores PaketIdx in its last
                // slot so the package can be found again.
                TreeNode actNode = nodeSoftwareInstall.Nodes.Add(ds.PaketName, ds.PaketName);
                ti.quaterexMakeNode.setTag(actNode, "", 0, 0, ds.PaketIdx);
                actNode.ImageIndex = 20;
                actNode.SelectedImageIndex = 20;
            }

            //Softwarepakete Deinstallieren
            list = ti.quaterexPlanungVorlage.GetList_SoftwareDeinstall();
            foreach (Typ.ListVorlage ds in list)
            {
                TreeNode actNode = nodeSoftwareDeinstall.Nodes.Add(ds.PaketName, ds.PaketName);
                ti.quaterexMakeNode.setTag(actNode, "", 0, 0, ds.PaketIdx);
                actNode.ImageIndex = 20;
                actNode.SelectedImageIndex = 20;
            }

            //Konfiguartion
            list = ti.quaterexPlanungVorlage.GetList_Konfiguration();
            foreach (Typ.ListVorlage ds in list)
            {
                TreeNode actNode = nodeKonfiguration.Nodes.Add(ds.PaketName, ds.PaketName);
                ti.quaterexMakeNode.setTag(actNode, "", 0, 0, ds.PaketIdx);
                actNode.ImageIndex = 20;
                actNode.SelectedImageIndex = 20;
            }

            //alle Knoten aufklappen
            var.treeView.ExpandAll();

            //Liste Aktualisieren
            var.treeView.EndUpdate();
        }


        /// <summary>
        /// point must be relative to the TreeView, because the menu is shown relative to it.
        /// </summary>
        public void MouseClick(Point point, MouseButtons mouseButton, TreeNode node)
        {
            if (mouseButton != MouseButtons.Right) return;
            // Only a node tagged "Root" opens the template context menu.
            if (ti.quaterexMakeNode.getTag(node).knotenTyp != "Root") return;
            var.contextMenu_PlanungVorlage.Show(var.treeView, point);
        }
    }
}
