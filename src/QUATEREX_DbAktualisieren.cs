/*
 * Brings stored computer records up to date with the PC ini files on the console share, either for
 * every group or for the groups tagged on a tree node. For each computer, Computer compares the
 * GUID in its ini file with the last stored GUID. On a mismatch it copies and parses the file,
 * stores the new GUID and timestamp, and clears the triggers. When they match, it only checks for
 * a start trigger. End runs once after all groups: it saves and reloads the computer and Auftrag
 * tables and then refreshes every dependent tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;


using QUATEREX;
using DRANODOR;
using static QUATEREX.Typ;

namespace QUATEREX
{
    public class QUATEREX_DbAktualisieren
    {
        public QUATEREX_DbAktualisieren() { }

        public void Alle()
        {
            // Walks the in-memory group list, so groups added but not yet reloaded are skipped.
            List<Typ.ListGruppe> list = ti.dbGruppe.ListGesamt;

            int i = 1;
            foreach (Typ.ListGruppe e in list)
            {
                // For example, the third of five groups named Labor shows "Aktualisiere Gruppe 3/5
                // (Labor)".
                ti.StatusMain_Set("Aktualisiere Gruppe " + i + "/" + list.Count + " (" + e.Gruppe.Name + ")");

                Computer(e.Gruppe.IDX);

                i++;
            }

            End();
        }

        public void Gruppe(TreeNode node)
        {
            // The group IDX values come from the node's tag.
            int[] idxGruppen = ti.quaterexMakeNode.getTag_Gruppen(node);

            foreach (int nrGruppe in idxGruppen)
            {
                Computer(nrGruppe);
            }

            End();
        }

        /// <summary>
        /// Saving before reloading keeps the computer record edits made by setDS_IDX in Computer
        /// and TestTrigger; a reload first would discard them.
        /// </summary>
        private void End()
        {
            ti.dbComputer.Speichern();
            ti.dbComputer.initTable_All();

            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();
            ti.dbAuftrag.initGriedView(ti.dgv_VarPCini);


            ti.treeAuswahlComputer.UpdateTreeAllImage();
            ti.treeAuswahlStatus.UpdateTree_Pakete();
            ti.treePlanungAuswahl.UpdateTree();
            ti.treePlanungPaketeSoftware.SetCheckAlle();
            ti.treePlanungPaketeKonfiguration.SetCheckAlle();
            ti.treePlanungStatus.UpdateTree_Pakete();
            ti.treeÜberwachenGruppe.UpdateTree();
            ti.treeÜberwachenAuftrag.UpdateTree();

            ti.StatusMain_Clear();
        }


        //Computer
        public void Computer(int idxGruppe)
        {
            List<Typ.ListComputer> list = ti.dbComputer.getList_idxGruppe(idxGruppe);

            foreach (Typ.ListComputer e in list)
            {
                // CmpGuid is false when the file is missing or its GUID is unchanged; those
                // computers are only checked for a start trigger.
                if (!CmpGuid(e))
                {
                    TestTrigger(e);
                    continue;
                }

                //Kopieren in den Temp
                ti.quaterexPcIni.copyPCiniTemp(e);

                //INI Datei einlesen auf der Console
                string iniDatei = ti.quaterexDbReorganisieren.GetPath_PCIniTmp(e.Computer.INI_Datei);
                // Parses the temporary copy, not the file on the share.
                DRANODORIniParser ini = new DRANODORIniParser(iniDatei);

                //Pakete einlesen
                ti.quaterexDbReorganisieren.GetPaket(ini, e.Computer);

                //letzte Guid
                string GUID_Last_Auftrag = ti.quaterexDbReorganisieren.GetGuidPCini(ini);

                //Computer neu schreiben
                Typ.TabelleComputer tabelleComputer = e.Computer;

                tabelleComputer.INI_Datei_lastChange = ti.quaterexPcIni.getDateTime(e.Computer.IDX);
                tabelleComputer.GUID_Last_Auftrag = GUID_Last_Auftrag;

                // A processed computer loses its pending trigger mark.
                tabelleComputer.Trigger_Auftrag = "";

                ti.dbComputer.setDS_IDX(tabelleComputer);

                //Trigger löschen
                ti.quaterexAuftragÜberwachen.ClrAll_Trigger(e.Gruppe.Name);
            }
        }

        /// <summary>
        /// Returns true only when the ini file exists and its GUID differs from GUID_Last_Auftrag.
        /// </summary>
        private bool CmpGuid(Typ.ListComputer dsComputer)
        {
            string path = ti.quaterexPath.ConsoleGetPath_FreigabePcIni(dsComputer);

            if (!File.Exists(path)) return false;
            string GUID = ti.quaterexPcIni.GetGuid(path);
            if (GUID == dsComputer.Computer.GUID_Last_Auftrag) return false;
            return true;
        }


        private void TestTrigger(Typ.ListComputer dsComputer)
        {
            // Start triggers are only recorded when the StartComputerAnzeigen setting is on.
            if (!ti.varEinstellung.StartComputerAnzeigen) return;

            //Trigger START
            if (ti.quaterexAuftragÜberwachen.GetTrigger_Init(dsComputer.Gruppe.Name, dsComputer.Computer.Name, "Init"))
            {
                dsComputer.Computer.Trigger_Auftrag = "Init";
                // Written to the in-memory table only; End's Speichern persists it.
                ti.dbComputer.setDS_IDX(dsComputer.Computer);
            }
        }
    }
}
