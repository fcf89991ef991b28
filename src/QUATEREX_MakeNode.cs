using System;
using System.Windows.Forms;

using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// The tag of a tree node is the string "Typ,Gruppe,Computer,Paket", e.g. "Computer,3,17,0".
    /// A group node that stands for several groups (names "A.B.C" share the nodes "A" and "B")
    /// keeps all their indexes separated by '.', e.g. "Gruppe,3.5,0,0"; its idxGruppe is the first.
    /// </summary>
    public class QUATEREX_MakeNode
    {
        public QUATEREX_MakeNode()
        {
        }

        public void setTag(TreeNode node, string typ, int gruppe, int computer, int paket)
        {
            node.Tag = typ + "," + gruppe + "," + computer + "," + paket;
        }

        /// <summary>
        /// A node without a tag, or null, gives an empty tag (knotenTyp "").
        /// </summary>
        public knotenTag getTag(TreeNode node)
        {
            knotenTag tag = new knotenTag();
            tag.knotenTyp = "";
            if (node == null || node.Tag == null) return tag;

            string[] teile = Convert.ToString(node.Tag).Split(',');
            tag.knotenTyp = teile[0];
            tag.idxGruppe = Convert.ToInt32(teile[1].Split('.')[0]);
            tag.idxComputer = Convert.ToInt32(teile[2]);
            tag.idxPaket = Convert.ToInt32(teile[3]);
            return tag;
        }

        // Gruppe dem Knoten zufügen, ein Knoten ohne Tag wird ein Gruppenknoten
        public void setTag_Gruppen(TreeNode node, int idxGruppe)
        {
            if (node.Tag == null)
            {
                setTag(node, "Gruppe", idxGruppe, 0, 0);
                return;
            }
            string[] teile = Convert.ToString(node.Tag).Split(',');
            teile[1] = teile[1] + "." + idxGruppe;
            node.Tag = string.Join(",", teile);
        }

        public int[] getTag_Gruppen(TreeNode node)
        {
            string[] gruppen = Convert.ToString(node.Tag).Split(',')[1].Split('.');
            int[] idxGruppen = new int[gruppen.Length];
            for (int i = 0; i < gruppen.Length; i++)
            {
                idxGruppen[i] = Convert.ToInt32(gruppen[i]);
            }
            return idxGruppen;
        }
    }
}
