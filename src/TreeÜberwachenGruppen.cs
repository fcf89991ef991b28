/*
 * Shows the monitoring tree: a root "Alle Gruppen" with one node per group beneath it, each given
 * an icon from whether the group's job file exists on the share and whether the work table reports
 * an error for the group. NewTree rebuilds the whole tree and selects the root. UpdateTree only
 * refreshes the icons of the root's existing children, so NewTree must have run first. LastNodes
 * just stores a node for callers, and LastNodesTag and LastNodesName read from it.
 */
namespace QUATEREX
{
    using System.IO;
    using System.Windows.Forms;
    using static QUATEREX.Typ;

    public class TreeÜberwachenGruppen
    {
        private TreeView treeView;

        private TreeNode lastNode;

        public TreeNode LastNodes
        {
            get
            {
                return this.lastNode;
            }
            set
            {
                this.lastNode = value;
            }
        }

        public knotenTag LastNodesTag
        {
            get
            {
                return ti.quaterexMakeNode.getTag(this.lastNode);
            }
        }

        public string LastNodesName
        {
            get
            {
                // Needs LastNodes set first, since lastNode is null until something assigns it.
                return this.lastNode.Name;
            }
        }

        public TreeÜberwachenGruppen(TreeView treeView, ImageList il)
        {
            this.treeView = treeView;
            this.treeView.ImageList = il;
        }

        public void SelectNode(string name)
        {
            TreeNode[] tnS = this.treeView.Nodes.Find(name, true);
            // Searches every level; the first match wins, and with no match the selection stays as
            // it was.
            if (tnS.Length > 0)
                this.treeView.SelectedNode = tnS[0];
        }

        public void NewTree()
        {
            this.treeView.BeginUpdate();
            this.treeView.Nodes.Clear();
            TreeNode baum = this.MakeNodeRoot();
            foreach (ListGruppe wDsGruppe in ti.dbGruppe.ListGesamt)
            {
                // The group keeps its own node; the tree gets a copy.
                TreeNode wNode = (TreeNode)wDsGruppe.Node.Clone();
                wNode = this.SetImage(wDsGruppe, wNode);
                baum.Nodes.Add(wNode);
            }

            baum.ExpandAll();
            this.treeView.Nodes.Add(baum);
            this.treeView.EndUpdate();
            // Nodes[0] is the root just added, because Clear emptied the tree before it.
            this.treeView.SelectedNode = this.treeView.Nodes[0];
        }

        private TreeNode MakeNodeRoot()
        {
            TreeNode node = new TreeNode();
            node.Name = "Root";
            node.Text = "Alle Gruppen";
            node.ImageIndex = 22;
            node.SelectedImageIndex = 22;
            ti.quaterexMakeNode.setTag(node, "Root", 0, 0, 0);
            return node;
        }

        public void UpdateTree()
        {
            // Relies on NewTree's layout: the groups are the root's children, found again by the
            // group index in each tag.
            foreach (TreeNode item in this.treeView.Nodes[0].Nodes)
            {
                int idxGruppe = ti.quaterexMakeNode.getTag(item).idxGruppe;
                ListGruppe dsGruppe = ti.dbGruppe.GetDsList_IDX(idxGruppe);
                this.SetImage(dsGruppe, item);
            }

        }

        private TreeNode SetImage(ListGruppe dsGruppe, TreeNode node)
        {
            // Icon order: no job file gives 17, an error for the group gives 15, anything else
            // gives 16.
            if (!this.TestAuftragExists(dsGruppe))
            {
                node.ImageIndex = 17;
                node.SelectedImageIndex = 17;
                return node;
            }

            int guid = ti.quaterexMain.GetAuftragGuid(dsGruppe);
            if (ti.dbWork.GetError_GruppeÜberwachen(dsGruppe.Gruppe.IDX))
            {
                node.ImageIndex = 15;
                node.SelectedImageIndex = 15;
                return node;
            }

            node.ImageIndex = 16;
            node.SelectedImageIndex = 16;
            return node;
        }

        private bool TestAuftragExists(ListGruppe dsGruppe)
        {
            string pathIni = ti.quaterexPath.ConsoleGetPath_FreigabeAuftrag(dsGruppe.Gruppe);
            return File.Exists(pathIni);
        }
    }
}
