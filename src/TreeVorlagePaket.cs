using System.Windows.Forms;
using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// Paketbaum der Vorlage (Installieren oder Deinstallieren): ein Knoten je Paket mit
    /// Kästchen, Name = Paketname.
    /// </summary>
    public class TreeVorlagePaket
    {
        ti.Var_TreeVorlagePaket var;

        public TreeVorlagePaket(ti.Var_TreeVorlagePaket var)
        {
            this.var = var;
            this.var.treeView.ImageList = var.imageList;
        }

        /// <summary>
        /// Alle Pakete der Datenbank, ohne Haken
        /// </summary>
        public void NewTree()
        {
            var.treeView.BeginUpdate();
            var.treeView.Nodes.Clear();

            foreach (ListPaket dsPaket in ti.dbPaket.GetList)
            {
                var.treeView.Nodes.Add((TreeNode)dsPaket.Node.Clone());
            }

            var.treeView.EndUpdate();
        }

        /// <summary>
        /// Haken eines Pakets setzen; AfterCheck kommt mit TreeViewAction.Unknown
        /// </summary>
        public void SetCheck(string paketName, bool check)
        {
            TreeNode[] node = var.treeView.Nodes.Find(paketName, false);
            if (node.Length < 1) return;
            node[0].Checked = check;
        }
    }
}
