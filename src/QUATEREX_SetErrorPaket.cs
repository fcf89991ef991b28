/*
 * Changes the planning flags of work rows in bulk. Each public method picks a set of rows from
 * ti.dbWork: error rows for the computers of ti.dbComputer.getList_AuswahlAll, error rows for the
 * group or computer of the node last selected in ti.treePlanungAuswahl, or all rows or error rows
 * of one package. For each row it sets PlanungForce, PlanungClrReg and ErrorDisable on the row's
 * Auftrag from its arguments, recomputes IDX_Image through ti.dbImage.SetIdxImage_Standard and
 * writes the row back with ti.dbWork.SetDs. Each public method ends with SetError_End; the status
 * argument only appears in the progress text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QUATEREX
{
    public class QUATEREX_SetErrorPaket
    {
        //## SetError
        public QUATEREX_SetErrorPaket()
        {

        }

        //## SetError
        public void SetError_Alle(String status, bool force, bool clrReg, bool disable)
        {
            // i counts computers from 1 for the progress text; for example, the third of eight
            // computers shows 3/8.
            List<Typ.ListComputer> listComputer = ti.dbComputer.getList_AuswahlAll();
            int i = 1;
            foreach (Typ.ListComputer comp in listComputer)
            {
                ti.StatusMain_Set("Setze fehlerhaften Pakete auf <" + status + "> in Computer " + i + "/" + listComputer.Count + " (" + comp.Computer.Name + ")");
                // Only the rows that ti.dbWork.GetList_ErrorComputer returns for this computer's
                // IDX are changed; a computer with no such rows just advances the counter.
                List<Typ.ListWork> dsListWork = ti.dbWork.GetList_ErrorComputer(comp.Computer.IDX);

                foreach (Typ.ListWork work in dsListWork)
                {
                    Typ.TabelleAuftrag auftrag = work.Auftrag;
                    auftrag.PlanungForce = force;
                    auftrag.PlanungClrReg = clrReg;
                    auftrag.ErrorDisable = disable;
                    // IDX_Image is computed from the Auftrag after the three flags are changed, so
                    // SetIdxImage_Standard receives the new flag values.
                    auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(auftrag);
                    ti.dbWork.SetDs(auftrag);
                }
                i++;
            }

            SetError_End();
        }

        //## SetError
        public void SetError_Gruppe(String status, bool force, bool clrReg, bool disable)
        {
            // Depends on the node last selected in ti.treePlanungAuswahl: its tag supplies the
            // group index, and the computers come from ti.dbComputer.getList_idxGruppe.
            TreeNode lastNode = ti.treePlanungAuswahl.LastNodes;
            int idxGruppe = ti.quaterexMakeNode.getTag(lastNode).idxGruppe;

            List<Typ.ListComputer> listComputer = ti.dbComputer.getList_idxGruppe(idxGruppe);
            int i = 1;
            foreach (Typ.ListComputer comp in listComputer)
            {
                ti.StatusMain_Set("Setze fehlerhaften Pakete auf <" + status + "> in Computer " + i + "/" + listComputer.Count + " (" + comp.Computer.Name + ")");
                List<Typ.ListWork> dsListWork = ti.dbWork.GetList_ErrorComputer(comp.Computer.IDX);

                foreach (Typ.ListWork work in dsListWork)
                {
                    Typ.TabelleAuftrag auftrag = work.Auftrag;
                    auftrag.PlanungForce = force;
                    auftrag.PlanungClrReg = clrReg;
                    auftrag.ErrorDisable = disable;
                    auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(auftrag);
                    ti.dbWork.SetDs(auftrag);
                }
                i++;
            }

            SetError_End();
        }

        //## SetError
        public void SetError_Computer(String status, bool force, bool clrReg, bool disable)
        {
            TreeNode lastNode = ti.treePlanungAuswahl.LastNodes;
            // Handles the single computer taken from the last selected node's tag, so there is no
            // counter; the node's Name appears in the status text instead.
            int idxComputer = ti.quaterexMakeNode.getTag(lastNode).idxComputer;

            ti.StatusMain_Set("Setze fehlerhaften Pakete auf <" + status + "> in Computer (" + lastNode.Name + ")");
            List<Typ.ListWork> dsListWork = ti.dbWork.GetList_ErrorComputer(idxComputer);
            foreach (Typ.ListWork work in dsListWork)
            {
                Typ.TabelleAuftrag auftrag = work.Auftrag;
                auftrag.PlanungForce = force;
                auftrag.PlanungClrReg = clrReg;
                auftrag.ErrorDisable = disable;
                auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(auftrag);
                ti.dbWork.SetDs(auftrag);
            }
            SetError_End();
        }

        //## SetError
        public void SetAlle_Paket(String namePaket, String status, bool force, bool clrReg, bool disable)
        {
            // Takes its rows from GetListPaket rather than GetList_ErrorPaket; otherwise it
            // behaves like SetError_Paket.
            List<Typ.ListWork> dsListWork = ti.dbWork.GetListPaket(namePaket);

            int i = 1;
            foreach (Typ.ListWork work in dsListWork)
            {
                Typ.ListComputer dsComputer = ti.dbComputer.GetDsList(work.Auftrag.IDX_Computer);
                // Rows whose computer is Unchecked are skipped; rows of Checked and Indeterminate
                // computers are updated.
                if (dsComputer.Check == CheckState.Unchecked)
                    continue;

                Typ.TabelleAuftrag auftrag = work.Auftrag;
                ti.StatusMain_Set("Setze Pakete (" + namePaket + ") auf <" + status + "> in Computer " + i + "/" + dsListWork.Count + " (" + work.Computer.Name + ")");
                auftrag.PlanungForce = force;
                auftrag.PlanungClrReg = clrReg;
                auftrag.ErrorDisable = disable;
                auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(auftrag);
                ti.dbWork.SetDs(auftrag);
                // i counts only updated rows, while the total is dsListWork.Count including
                // skipped rows, so with 5 rows of which 2 are skipped the text runs 1/5, 2/5, 3/5.
                i++;
            }

            SetError_End();
        }


        public void SetError_Paket(String namePaket, String status, bool force, bool clrReg, bool disable)
        {
            List<Typ.ListWork> dsListWork = ti.dbWork.GetList_ErrorPaket(namePaket);

            int i = 1;
            foreach (Typ.ListWork work in dsListWork)
            {
                Typ.ListComputer dsComputer = ti.dbComputer.GetDsList(work.Auftrag.IDX_Computer);
                // The same Unchecked filter applies here, and the counter behaves the same way, on
                // the rows from GetList_ErrorPaket.
                if (dsComputer.Check == CheckState.Unchecked)
                    continue;

                Typ.TabelleAuftrag auftrag = work.Auftrag;
                ti.StatusMain_Set("Setze Pakete (" + namePaket + ") auf <" + status + "> in Computer " + i + "/" + dsListWork.Count + " (" + work.Computer.Name + ")");
                auftrag.PlanungForce = force;
                auftrag.PlanungClrReg = clrReg;
                auftrag.ErrorDisable = disable;
                auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(auftrag);
                ti.dbWork.SetDs(auftrag);
                i++;
            }

            SetError_End();
        }

        //## SetError
        void SetError_End()
        {
            // Runs once after all rows are written. It saves through ti.dbAuftrag.Speichern,
            // rebuilds the planning and selection trees, refreshes the computer images and then
            // clears the status line.
            ti.dbAuftrag.Speichern();
            ti.treePlanungStatus.UpdateTree_Pakete();
            ti.treePlanungAuswahl.UpdateTree();

            ti.treeAuswahlStatus.UpdateTree_Pakete();
            ti.treeAuswahlComputer.UpdateTreeAllImage();

            ti.StatusMain_Clear();
        }
    }
}
