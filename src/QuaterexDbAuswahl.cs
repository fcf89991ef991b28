/*
 * Manages computer selections stored in ti.dbAuswahl and applies them to the checked state held in
 * ti.dbComputer. A selection is kept as a comma-separated list of computer IDX values.
 * GetComputerIdx builds that list from the checked computers, SetAuswahl applies a list back, and
 * WieFilter takes the checks from the computers shown in the status tree. After the checks change,
 * the selection tree and the planning tree are redrawn and ChangeCheck is set. When
 * LetzteAuswahlSpeichern is on, the current selection can be saved and restored under a fixed
 * record name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Der Reiter Computerauswahl verfügt über drei Trees.
    /// Die drei Trees greifen auf die selbe DB zu und müssen folglich aufeinander abgestimmt werden.
    /// 
    /// 
    /// Statustree           ( der untere im Tabreiter Computerauswahl)
    /// Computerauswahltree  ( der obere im Tabreiter Computerauswahl)
    /// Planungstree         (im Tabreiter Planung)
    /// 
    /// </summary>
    public class QuaterexDbAuswahl
    {
       
        /// <summary>
        /// Fixed record name under which Save_LastAuswahl stores the current selection and
        /// Load_LastAuswahl reads it back.
        /// </summary>
        const String NAME_LAST_SAVE = "Letzte Auswahl";

        public QuaterexDbAuswahl()
        {      
        }

        /// <summary>
        /// die IDX aller Computer im String mit "," getrennt
        /// </summary>
        /// <returns></returns>
        public String GetComputerIdx()
        {

            List<Typ.ListComputer> list = ti.dbComputer.getList_AuswahlAll();

            String ret = "";

            foreach (Typ.ListComputer dsListComputer in list)
            {
                // The separator goes only between entries: checked IDX 1, 2 and 4 give "1,2,4".
                // With no checked computer the result is an empty string, which Speichern treats
                // as nothing selected.
                if (ret != "") ret += ",";
                ret += dsListComputer.Computer.IDX;
            }



            return ret;
        }


        /// <summary>
        /// stellt die Zufriedenen Computer im Selektionstree dar. Die Computer werden durch die einzelnen
        /// IDX beschrieben. Bsp.: 1,2,4,5,23.
        /// eunmerativer Übergabetyp, der aus DB.Auswahl gefüllt wird
        /// </summary>
        /// <param name="auswahl">die entsprechenden Datensätzen als IDX's</param>
        public void SetAuswahl(String auswahl)
        {
            // An empty string returns before Clr_AllCheck, so the existing checks are kept rather
            // than cleared.
            if (auswahl == "") return;

            ti.dbComputer.Clr_AllCheck();

            String[] aIdx = auswahl.Split(new char[] { ',' });
            foreach (String sIdx in aIdx)
            {
                // Every piece must parse as an integer; Convert.ToInt32 throws FormatException for
                // any other text.
                ti.dbComputer.SetDsList_Check(Convert.ToInt32(sIdx), CheckState.Checked);
            }

            // Both trees read their checks from ti.dbComputer, so they are redrawn only after all
            // checks are set.
            ti.treeAuswahlComputer.UpdateTree_ComputerCheck();
            ti.treePlanungAuswahl.UpdateTree();

            ti.treeAuswahlComputer.ChangeCheck = true;  
        }


        public void Laden()
        {

            try
            {
                // The dialog is modal. Any exception while showing it is reported in a message box
                // instead of being passed on.
                Form_ComputerAuswahl form = new Form_ComputerAuswahl();
                form.ShowDialog();
                form = null;
            }
            catch (Exception) { QUATEREX_MBox.Fehler_Ok("Beim Laden der Auswahl ist ein Fehler aufgetreten!"); }


        }

        /// <summary>
        /// neue Auswahl anlegen
        /// </summary>
        public void Speichern()
        {
           
            try
            {

                String computerIdx = GetComputerIdx();
                if (computerIdx == "")
                {
                    QUATEREX_MBox.Fehler_Ok("Es wurden keine Computer ausgewählt!");
                    return; 
                }


                Typ.TabelleAuswahl dsAuswahl = new Typ.TabelleAuswahl();

                // neue Datensätze kennen keine Idx
                dsAuswahl.IDX_Computer = computerIdx;


                // im DatenbankDialog wird der neue Datensatz commitiert
                Form_DS_Auswahl dsEinstellung = new Form_DS_Auswahl("Datensatz Computerauswahl");
                dsEinstellung.DsAuswahl = dsAuswahl;

                // Cancelling the dialog leaves the database untouched.
                if (dsEinstellung.ShowDialog() != DialogResult.OK)
                {
                    dsEinstellung = null;
                    return;
                }

                dsAuswahl = dsEinstellung.DsAuswahl;
                dsEinstellung = null;


                // Name nicht doppelt
                if (ti.dbAuswahl.TestName(dsAuswahl.Name))
                {
                    // The name test runs after the dialog, so a duplicate name is noticed only
                    // once the user has confirmed it.
                    QUATEREX_MBox.Fehler_Ok("Mit dem Name <"+dsAuswahl.Name+"> wurde bereits ein Datensatz angelegt!");
                    return;
                }


                // in DB eintragen
                ti.dbAuswahl.addDS(dsAuswahl);
                ti.dbAuswahl.Speichern();
                ti.dbAuswahl.Init();
                

                
            }
            catch (Exception) { QUATEREX_MBox.Fehler_Ok("Beim Speichern der Auswahl ist ein Fehler aufgetreten!"); }
        
        }

        /// <summary>
        /// Eine Auswahl wie eingestellt
        /// </summary>
        public void WieFilter()
        {
            // Clearing first means that only computers appearing in the status tree end up
            // checked.
            ti.dbComputer.Clr_AllCheck();

            TreeNodeCollection nodes = ti.treeAuswahlStatus.NodeRoot.Nodes;

            foreach (TreeNode n in nodes)
            {
                WieFilter_Recurcive(n);
            }

            ti.treeAuswahlComputer.ChangeCheck = true;

            ti.treeAuswahlComputer.UpdateTree_ComputerCheck();
            ti.treePlanungAuswahl.UpdateTree();
        }

        private void WieFilter_Recurcive(TreeNode treeNode)
        {
            // Only Computer nodes set a check. Every node is still descended into, so computers
            // below groups or other nodes are found at any depth.
            if (ti.quaterexMakeNode.getTag(treeNode).knotenTyp == "Computer")
            {
                int idxComputer = ti.quaterexMakeNode.getTag(treeNode).idxComputer;
                ti.dbComputer.SetDsList_Check(idxComputer, CheckState.Checked);
            }

            foreach (TreeNode n in treeNode.Nodes)
            {
                WieFilter_Recurcive(n);
            }


        }

      
        public void Löschen()
        {

        
        }

        public void Load_LastAuswahl()
        { 
            // With the setting off, the current selection name is cleared and nothing is loaded.
            if (!ti.varEinstellung.LetzteAuswahlSpeichern) 
            {
                ti.nameAuswahl = null; 
                return;
            }

            Typ.TabelleAuswahl dsAuswahl = ti.dbAuswahl.GetDs(NAME_LAST_SAVE);
            // A record with a null Name is treated as not found, and the current checks stay
            // unchanged.
            if (dsAuswahl.Name == null) return;

            ti.nameAuswahl = dsAuswahl.Name;

            SetAuswahl(dsAuswahl.IDX_Computer);
}

        public void Save_LastAuswahl()
        {
            if (!ti.varEinstellung.LetzteAuswahlSpeichern)  return;

            Typ.TabelleAuswahl dsAuswahl = ti.dbAuswahl.GetDs(NAME_LAST_SAVE);
            // A null Name means no record exists yet, so one is added; otherwise the existing
            // record gets the current IDX list.
            if (dsAuswahl.Name == null)
            {
                dsAuswahl.Name           = NAME_LAST_SAVE;
                dsAuswahl.IDX_Computer   = GetComputerIdx();
                ti.dbAuswahl.addDS(dsAuswahl);
            }
            else
            {
                dsAuswahl.IDX_Computer =  GetComputerIdx();
                ti.dbAuswahl.setDs(dsAuswahl);
            }

            
            
            ti.dbAuswahl.Speichern();
        }

    }
}
