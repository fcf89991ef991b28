/*
 * Manages the trigger files in a group's PC-Ini share folder and the order flags of a group's work
 * records. The file methods get the folder from ti.quaterexPath.ConsoleGetDirectory_FreigabePcIni
 * and stop early when it does not exist, with Clr_Trigger returning nothing and GetTrigger_Init
 * returning false. ClrAll_Trigger and Clr_Trigger delete trigger files, and GetTrigger_Init checks
 * for one named trigger_computer. ClearSollLastAuftrag resets the order flags of every record in a
 * group, and SetSollGuid_LastAuftrag copies the planning flags into them; both write each record
 * back through ti.dbWork.SetDs.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace QUATEREX
{
    /// <cre>
    /// 07.07.2016 ("2016 - 2016-07-12:WORK") V3.3.31
    /// </cre>
    public class QUATEREX_AuftragÜberwachen
    {
        public QUATEREX_AuftragÜberwachen()
        {
        }

        /// <summary>
        /// Überprüfen in den Paketverzeichnissen auf Datei Init-CompName, Start-CompName, ... und löschen
        /// diesnes muss bei der Datenbankanmeldung und nicht bei den initBedienung stehen
        /// </summary>
        /// <cre>
        /// 11.07.2016 ("2016 - 2016-07-12:WORK") V3.3.33
        /// 12.07.2016 falsche Überprüffung auf Trigger
        /// </cre>
        public void ClrAll_Trigger(string nameGruppe)
        {
            // Each trigger needs its own pass because matching is by prefix: the pass for "Start"
            // does not remove "Restart_..." files.
            Clr_Trigger(nameGruppe, "Init");
            Clr_Trigger(nameGruppe, "Start");
            Clr_Trigger(nameGruppe, "Restart");
            Clr_Trigger(nameGruppe, "Done");
            Clr_Trigger(nameGruppe, "End");
        }

        /// <summary>
        /// Deletes every file in the group's folder whose name begins with trigger, with or without
        /// an extension.
        /// </summary>
        public void Clr_Trigger(string nameGruppe, string trigger)
        {
            string dir = ti.quaterexPath.ConsoleGetDirectory_FreigabePcIni(nameGruppe);
            bool exists = DRANODOR.DRANODORFile.verzeichnisExists(dir);
            if (!exists) return;
            DirectoryInfo pcIniDir = new DirectoryInfo(dir);
            String nameWrk;
            foreach (FileInfo fileDir in pcIniDir.GetFiles())
            {
                nameWrk = fileDir.Name;
                // The match is ordinal and case-sensitive, so "Start" matches "Start_PC1.ini" but
                // not "start_PC1.ini".
                if (!nameWrk.StartsWith(trigger, StringComparison.Ordinal)) continue;
                DRANODOR.DRANODORFile.fileDelete(System.IO.Path.Combine(dir, nameWrk));
            }
        }

        /// <cre>
        /// 07.07.2016 ("2016 - 2016-07-12:WORK") V3.3.31
        /// 12.07.2016 Datein die wir überwachen haben ohne Endung
        /// </cre>
        public bool GetTrigger_Init(string nameGruppe, string nameComputer, string trigger)
        {
            string dir = ti.quaterexPath.ConsoleGetDirectory_FreigabePcIni(nameGruppe);
            bool exists = DRANODOR.DRANODORFile.verzeichnisExists(dir);
            if (!exists) return false;
            // Example: trigger "Init" and computer "PC1" give "Init_PC1".
            string file1 = trigger + "_" + nameComputer;
            DirectoryInfo pcIniDir = new DirectoryInfo(dir);
            String file2;
            foreach (FileInfo fileDir in pcIniDir.GetFiles())
            {
                // The extension is dropped before the exact comparison, so both "Init_PC1" and
                // "Init_PC1.ini" count as a hit.
                file2 = Path.GetFileNameWithoutExtension(fileDir.Name);
                if (file2 != file1) continue;
                return true;
            }
            return false;
        }


        /// <cre>
        /// 14.07.2016 ("2016 - 2016-07-12:WORK") V3.3.33
        /// </cre>
        public void ClearSollLastAuftrag(int idxGruppe)
        {
            List<Typ.ListWork> listWork = ti.dbWork.GetListGruppe(idxGruppe);

            Typ.TabelleAuftrag tblAuftrag;
            foreach (var item in listWork)
            {
                tblAuftrag = item.Auftrag;
                // All three order flags are cleared for every record of the group, whatever they
                // held before.
                tblAuftrag.AuftragSoll = false;
                tblAuftrag.AuftragForce = false;
                tblAuftrag.AuftragClrReg = false;
                ti.dbWork.SetDs(tblAuftrag);
            }
        }

        /// <cre>
        /// 14.07.2016 ("2016 - 2016-07-12:WORK") V3.3.33
        /// </cre>
        public void SetSollGuid_LastAuftrag(int idxGruppe)
        {
            Typ.TabelleGlobal globalDS = ti.dbGlobal.DS;
            List<Typ.ListWork> listWork = ti.dbWork.GetListGruppe_AuftragTmp(idxGruppe, true);
            Typ.TabelleAuftrag tblAuftrag;
            foreach (var item in listWork)
            {
                tblAuftrag = item.Auftrag;
                tblAuftrag.Guid_Auftrag = globalDS.Guid;
                // The planning flags become the order flags, and every record gets the same Guid
                // from the global record.
                tblAuftrag.AuftragSoll = tblAuftrag.PlanungSoll;
                tblAuftrag.AuftragForce = tblAuftrag.PlanungForce;
                tblAuftrag.AuftragClrReg = tblAuftrag.PlanungClrReg;
                ti.dbWork.SetDs(tblAuftrag);
            }
        }
    }
}
