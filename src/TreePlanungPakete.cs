using System.Collections.Generic;
using System.Windows.Forms;
using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// Paketbaum der Planung, je ein Baum für Software (wartung = false) und Konfiguration
    /// (wartung = true). Das Kästchen eines Pakets zeigt, wie viele der ausgewählten Computer es
    /// geplant haben: keiner (Unchecked), alle (Checked) oder einige (Indeterminate).
    /// </summary>
    public class TreePlanungPakete
    {
        ti.Var_TreePlanungPaket var;
        TreeNode lastNode;
        TriStateCheckBoxesTreeView TriStateCheckBoxe;

        /// <summary>
        /// Der zuletzt angeklickte Paketknoten (setzt NodeMouseClick der Form)
        /// </summary>
        public TreeNode LastNode
        {
            get { return lastNode; }
            set { lastNode = value; }
        }

        public TreePlanungPakete(ti.Var_TreePlanungPaket var)
        {
            this.var = var;
            this.var.treeView.ImageList = ti.imageList;
            this.TriStateCheckBoxe = new TriStateCheckBoxesTreeView();
            this.TriStateCheckBoxe.UseTriStateCheckBoxes = true;
        }

        /// <summary>
        /// Ein Paket über den Namen auswählen; es wird auch der LastNode
        /// </summary>
        public void SelectNode(string name)
        {
            TreeNode[] node = var.treeView.Nodes.Find(name, true);
            if (node.Length < 1) return;

            var.treeView.SelectedNode = node[0];
            lastNode = node[0];
        }

        /// <summary>
        /// Baut die Paketknoten neu auf und setzt jedes Kästchen nach der Planung (PlanungSoll)
        /// der ausgewählten Computer. Die Auswahl im Baum bleibt erhalten.
        /// </summary>
        public void SetCheckAlle()
        {
            ti.StatusMain_StrInit(var.wartung ? "Planung Konfiguration" : "Planung Software");

            List<ListPaket> listPaket;
            if (var.wartung) listPaket = ti.dbPaket.GetList_Konfiguration();
            else listPaket = ti.dbPaket.GetList_Software();

            int numberAuswahl = ti.dbComputer.getCount_Auswahl();

            string nameSelect = null;
            if (var.treeView.SelectedNode != null) nameSelect = var.treeView.SelectedNode.Name;

            var.treeView.BeginUpdate();
            var.treeView.Nodes.Clear();

            foreach (ListPaket dsPaket in listPaket)
            {
                TreeNode node = (TreeNode)dsPaket.Node.Clone();
                var.treeView.Nodes.Add(node);

                int numberSoll = ti.dbWork.GetCount_idxPaket_Soll(dsPaket.Paket.Name, true);
                if (numberSoll == 0)
                    TriStateCheckBoxe.SetNodeCheckState(node, CheckState.Unchecked);
                else if (numberSoll >= numberAuswahl)
                    TriStateCheckBoxe.SetNodeCheckState(node, CheckState.Checked);
                else
                    TriStateCheckBoxe.SetNodeCheckState(node, CheckState.Indeterminate);
            }

            var.treeView.EndUpdate();

            if (nameSelect != null) SelectNode(nameSelect);
        }
    }
}
