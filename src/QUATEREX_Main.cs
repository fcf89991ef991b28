/*
 * Resets the per-user temporary QUATEREX folder and reads the job GUID of a group from its release
 * INI file.
 */
using System;
using System.IO;
using DRANODOR;

namespace QUATEREX
{
    public class QUATEREX_Main
    {
        #region Konstruktor
        // Konstruktor
        public QUATEREX_Main() 
        {

        }	
        #endregion

        #region Public
        // Init
        public void Init_Temp()
        {
            //Wenn vorhanden löschen
            DRANODOR.DRANODORFile.userTmp_deleteVerzeichnis("QUATEREX");

            // Neues Verzeichnis erstellen
            DRANODOR.DRANODORFile.userTmp_creatingVerzeichnis("QUATEREX");
        }

        // Liest die Guid aus der Auftrags-Ini Datei der Gruppe
        public int GetAuftragGuid(Typ.ListGruppe dsGruppe)
        {
            // Pfad
            string pathSource = ti.quaterexPath.ConsoleGetPath_FreigabeAuftrag(dsGruppe.Gruppe);
            // -1 marks a group that has no release job file.
            if (!File.Exists(pathSource)) return -1;

            // IniFile
            DRANODOR.DRANODORIniFile iniFileSource = new DRANODOR.DRANODORIniFile(pathSource);
            string iniGuidSource = iniFileSource.IniReadValue("CONFIG", "GUID", "");
            // An absent GUID key returns the default "", and Convert.ToInt32 then throws a
            // FormatException instead of returning -1.
            return Convert.ToInt32(iniGuidSource);
        }
        #endregion
    }
}
