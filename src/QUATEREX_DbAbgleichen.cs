/*
 * Clears existing order files and re-runs the reconciliation, either for the groups under a tree
 * node or for everything, each time after an OK/Cancel warning. Gruppe goes through the node's
 * group indices one at a time, deleting each group's order file before calling AbgleichGruppe.
 * Afterwards dbAuftrag is saved and reinitialised, and the whole tree is rebuilt.
 */
using System;
using System.IO;
using System.Windows.Forms;

using static QUATEREX.Typ;
using DRANODOR;

namespace QUATEREX
{
    // =======================================================================================================
    public class QUATEREX_DbAbgleichen
    {
        // -------------------------------------------------
        public QUATEREX_DbAbgleichen()
        {

        }
        // ===========================================================================
        public static void Gruppe(TreeNode node)
        {
            DialogResult ret = QUATEREX_MBox.Achtung_OKCancel("Alle bestehende Aufträge werden gelöscht!");
            if (ret == DialogResult.Cancel)
                return;

            int[] tagGruppe = ti.quaterexMakeNode.getTag_Gruppen(node);

            TabelleGruppe dsGruppe;

            foreach (int idxGruppe in tagGruppe)
            {
                dsGruppe = ti.dbGruppe.GetDs_IDX(idxGruppe);
                // A Cancel on the per-group prompt stops the loop, but groups already handled stay
                // changed, and the save and tree rebuild below still run.
                if (!ClrAuftragGruppe(dsGruppe))
                    break;

                ti.quaterexSollIst.AbgleichGruppe(idxGruppe);

            }
            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();

            ti.InitTree_All();
        }  //   public void Gruppe(TreeNode node)
        // ---------------------------------------------
        public static void Alle()
        {
            DialogResult ret = QUATEREX_MBox.Achtung_OKCancel("Alle bestehende Aufträge werden gelöscht!");
            if (ret == DialogResult.Cancel)
                return;

            // AlleRun has no prompt of its own, so only this path asks first.
            AlleRun();
        }  // public static void Alle()
        // ---------------------------------------------
        public static void AlleRun()
        {
            ti.quaterexMultiAuftrag.ClrAuftrag_All();

            ti.quaterexSollIst.AbgleichAll();

            // Speichern, init_All and the tree rebuild follow the same order as in Gruppe.
            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();

            ti.InitTree_All();

        }  // public static void AlleRun()
        // -------------------------------------------------
        public static bool ClrAuftragGruppe(TabelleGruppe dsGruppe)
        {
            // Returns true when no order file exists, so the caller goes on. It returns false only
            // when the user cancels, and then the file is kept.
            string fileAuftrag=ti.quaterexPath.ConsoleGetPath_FreigabeAuftrag(dsGruppe); 

            if (!File.Exists(fileAuftrag))
                return true;

            FileInfo fileInfo = new FileInfo(fileAuftrag);
            // The prompt shows the file's last write time in the current culture's short date and
            // time formats.
            DateTime daten = fileInfo.LastWriteTime;

            DialogResult ret = QUATEREX_MBox.Achtung_OKCancel("Bestehende Aufträge für die Gruppe <" + dsGruppe.Name +
                                            "> (erzeugt am " + daten.ToShortDateString() + " um " + daten.ToShortTimeString() + " Uhr) werden gelöscht!");

            if (ret == DialogResult.Cancel)
                return false;

            File.Delete(fileAuftrag);

            return true;
        } //   private static bool ClrAuftragGruppe()
        // =============================================================================
    }  // public class QUATEREX_DbAbgleichen
}
