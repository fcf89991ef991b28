/*
 * Chooses image indices for tree nodes: either a record's stored image index, or 2 or 1 for a node
 * depending on the images of its direct children.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using DRANODOR;
using static QUATEREX.Typ;
// ***********************************************************************************
namespace QUATEREX
{
    // =======================================================================================================
    public class TreeImage
    {
        public int GetIdx(TabelleAuftrag dsVarPCini, TabellePaket dsPaket)
        {
            // dsPaket is not used; the result is the record's IDX_Image alone.
            return dsVarPCini.IDX_Image;
        }
        // -------------------------------------------------
        public int Get_Gruppe(TreeNode node)
        {
            // GetNodeCount(false) counts direct children only, so grandchildren are not checked.
            // Any direct child with ImageIndex 2 gives 2, and a node without such a child, or a
            // leaf, gives 1.
            for (int j = node.GetNodeCount(false), i = 0; i < j; i++) 
                if (node.Nodes[i].ImageIndex == 2 ) 
                    return 2;
 
            return 1;
        }
        // -------------------------------------------------
        public int Get_Standard(TreeNode node)
        {
            // Same rule as Get_Gruppe.
            for (int j = node.GetNodeCount(false), i = 0; i < j; i++) 
                if (node.Nodes[i].ImageIndex == 2 ) 
                    return 2;
 
            return 1;
        }    //  -------------------------------------------------
    } // public class
}
