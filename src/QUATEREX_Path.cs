using System;
using System.IO;

using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// Paths in the share. Client paths are the share as the target PCs see it
    /// (VerzeichnisFreigabe_ZielPC), console paths the share as this PC sees it
    /// (VerzeichnisFreigabe_SteuerPC). Every group has its folder &lt;share&gt;\&lt;Gruppe&gt; with the
    /// job file, and in it LOG for the log files and PC for the PC ini files.
    /// </summary>
    public class QUATEREX_Path
    {
        private const string VERZEICHNIS_LOG = "LOG";
        private const string VERZEICHNIS_PC = "PC";

        public QUATEREX_Path()
        {
        }

        #region Client
        // Name der Auftragsdatei der Gruppe, z.B. "QUATEREX_Raum1.ini"
        public string ClientGetDatei_Auftrag(string gruppe)
        {
            return "QUATEREX_" + gruppe + ".ini";
        }

        public string ClientGetDirectory_FreigabeAuftrag(string gruppe)
        {
            return Path.Combine(ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC, gruppe);
        }

        public string ClientGetDirectory_FreigabeLog(string gruppe)
        {
            return Path.Combine(ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC, gruppe, VERZEICHNIS_LOG);
        }

        public string ClientGetDirectory_FreigabePcIni(string gruppe)
        {
            return Path.Combine(ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC, gruppe, VERZEICHNIS_PC);
        }
        #endregion

        #region Console
        // "" wenn die Freigabe nicht eingerichtet ist
        public string ConsoleGetDirectory_Freigabe()
        {
            return ti.dbGlobal.DS.VerzeichnisFreigabe_SteuerPC;
        }

        /// <summary>
        /// Start folder of the package dialog: the folder of the last package read, else the
        /// package share.
        /// </summary>
        public string ConsoleGetDirectory_Pakete()
        {
            string verzeichnis = QUATEREX_IniFile.readQuaterexCfg("Datei", "PaketeDirectory");
            if (verzeichnis == "") verzeichnis = ti.dbGlobal.DS.VerzeichnisPakete_SteuerPC;
            return verzeichnis;
        }

        public string ConsoleGetDirectory_FreigabeAuftrag(TabelleGruppe dsGruppe)
        {
            return Path.Combine(ConsoleGetDirectory_Freigabe(), dsGruppe.Name);
        }

        public string ConsoleGetDirectory_FreigabeLog(TabelleGruppe dsGruppe)
        {
            return Path.Combine(ConsoleGetDirectory_Freigabe(), dsGruppe.Name, VERZEICHNIS_LOG);
        }

        public string ConsoleGetDirectory_FreigabePcIni(string gruppe)
        {
            return Path.Combine(ConsoleGetDirectory_Freigabe(), gruppe, VERZEICHNIS_PC);
        }

        public string ConsoleGetPath_FreigabeAuftrag(TabelleGruppe dsGruppe)
        {
            return Path.Combine(ConsoleGetDirectory_FreigabeAuftrag(dsGruppe), dsGruppe.INI_Datei);
        }

        public string ConsoleGetPath_FreigabePcIni(ListComputer dsComputer)
        {
            return Path.Combine(ConsoleGetDirectory_FreigabePcIni(dsComputer.Gruppe.Name), dsComputer.Computer.INI_Datei);
        }
        #endregion
    }
}
