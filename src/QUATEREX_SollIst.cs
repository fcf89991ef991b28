/*
 * Reconciles the stored planning flags of orders with their current state, one group at a time.
 * AbgleichAll walks every group in ti.dbGruppe, shows progress in the main status line and passes
 * each group index to AbgleichGruppe. AbgleichGruppe normalises each order entry of that group and
 * writes back only the entries that changed. Compare maps one order's flags to a code of 0, 1 or 2
 * without changing anything.
 */
using System.Collections.Generic;

namespace QUATEREX
{
    public class QUATEREX_SollIst
    {
        public QUATEREX_SollIst()
        { 
        
        }

        /// <summary>
        /// The checks run in order and the first match wins. Example: PlanungSoll false, Mode 3 and
        /// PlanungForce true fail the first three checks and return 1 at the fourth. With all three
        /// flags false, the result is 0.
        /// </summary>
        public int Compare(Typ.TabelleAuftrag dsVarPCini)
        {
            if (  dsVarPCini.PlanungSoll && !(dsVarPCini.Mode == 2)) return 2;
            if ( !dsVarPCini.PlanungSoll &&   dsVarPCini.Mode == 2)  return 1;

            if (dsVarPCini.PlanungForce && dsVarPCini.Mode == 2)     return 2; 
            if (dsVarPCini.PlanungForce && !(dsVarPCini.Mode == 2) ) return 1; 
                           

            if (dsVarPCini.PlanungClrReg)                            return 1; 

            return 0; 
        }

        public void AbgleichGruppe(int idxGruppe)
        {
            List<Typ.ListWork> listSollAuftrag = ti.dbWork.GetListGruppe(idxGruppe);

            foreach (Typ.ListWork dsSollAuftrag in listSollAuftrag)
            {
                Typ.TabelleAuftrag dsAuftrag = dsSollAuftrag.Auftrag;

                bool chg = false;

                // An entry without an ID is removed from the order table by its IDX and is not
                // processed any further.
                if (dsAuftrag.ID == null)
                {
                    ti.dbAuftrag.RemoveDS_IDX(dsAuftrag.IDX);
                    continue;
                }

                if (  dsAuftrag.PlanungForce )
                {
                    dsAuftrag.PlanungForce = false;
                    chg = true;
                }

                if (dsAuftrag.PlanungClrReg)
                {
                    dsAuftrag.PlanungClrReg = false;
                    chg = true;
                }

                // The target value is true only for Mode 2 on a package that is not a
                // Wartungspaket. Every other case sets it back to false.
                bool planungSoll = false;

                if (  (dsAuftrag.Mode == 2) && !(dsSollAuftrag.Paket.Wartungspaket) )
                {
                    planungSoll = true;
                }

                if (dsAuftrag.PlanungSoll != planungSoll)
                {
                    dsAuftrag.PlanungSoll = planungSoll;
                    chg = true;
                }

                if (dsAuftrag.Guid_Auftrag != dsAuftrag.Guid_Paket)
                {
                    dsAuftrag.Guid_Auftrag = dsAuftrag.Guid_Paket;
                    chg = true;
                }

                if (dsAuftrag.AufragTmp)
                {
                    dsAuftrag.AufragTmp = false;
                    chg = true;
                }

                // Only changed entries get a recomputed image index and are written back, so an
                // order that is already reconciled causes no write.
                if ( chg )
                {
                    dsAuftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(dsAuftrag);
                    ti.dbWork.SetDs(dsAuftrag); 

                }
            }
        }

        public void AbgleichAll()
        {
            List<Typ.ListGruppe> listGruppe = ti.dbGruppe.ListGesamt;

            int cntGruppe = 1;

            foreach (Typ.ListGruppe dsGruppe in listGruppe)
            {
                ti.StatusMain_Set(
                    "Abgleich Gruppe " + 
                     cntGruppe.ToString() +
                    "/" + 
                     listGruppe.Count.ToString() +
                    " (" +
                     dsGruppe.Gruppe.Name +
                     ")"
                     );

                AbgleichGruppe(dsGruppe.Gruppe.IDX);
                cntGruppe++;
            }

            ti.StatusMain_Clear();
        }

    }
}
