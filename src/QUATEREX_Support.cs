using System;
using System.IO;
using DRANODOR;

namespace QUATEREX
{
    /// <summary>
    /// Hilfe › Supportdatei erstellen: packs the config file, the open database and the temp copies
    /// of the PC ini files into one zip file that the user chooses.
    /// </summary>
    public class QUATEREX_Support
    {
        private const string VERZEICHNIS_SUPPORT = "QUATEREX\\Support";

        public QUATEREX_Support()
        {
        }

        public void Main()
        {
            string dateiZip = DRANODORFile.saveFile("Supportdatei erstellen",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "QUATEREX_Support.zip"),
                "zip files (*.zip)|*.zip|All files (*.*)|*.*", 1, "");
            // Abbruch
            if (dateiZip == "") return;
            if (Erstellen(dateiZip)) QUATEREX_MBox.Meldung("Die Supportdatei <" + dateiZip + "> wurde erstellt");
        }

        // Packt die Dateien in die gewählte Zipdatei; false nach einer Fehlermeldung
        public bool Erstellen(string dateiZip)
        {
            ti.StatusMain_Set("Erstelle Supportdatei");
            try
            {
                // Alles in ein leeres Temp-Verzeichnis kopieren und dieses packen
                DRANODORFile.userTmp_deleteVerzeichnis(VERZEICHNIS_SUPPORT);
                DRANODORFile.userTmp_creatingVerzeichnis(VERZEICHNIS_SUPPORT);
                string verzeichnis = DRANODORFile.userTmp_getVerzeichnis(VERZEICHNIS_SUPPORT);

                CopyDatei(ti.varStart.Quaterex_IniFile.path, verzeichnis);
                CopyDatei(ti.varStart.Path_Datenbank, verzeichnis);
                string verzeichnisPcIni = DRANODORFile.userTmp_getVerzeichnis("QUATEREX\\PcIni");
                if (DRANODORFile.verzeichnisExists(verzeichnisPcIni))
                    DRANODORFile.verzeichnisKopieren(verzeichnisPcIni, Path.Combine(verzeichnis, "PcIni"), false);

                DKSzipFile.ZipFolder(verzeichnis, dateiZip, 4096, 9, "QUATEREX Supportdatei " + DateTime.Now);
                DRANODORFile.userTmp_deleteVerzeichnis(VERZEICHNIS_SUPPORT);
                ti.StatusMain_Clear();
                return true;
            }
            catch (Exception exp)
            {
                ti.StatusMain_Clear();
                QUATEREX_MBox.Dateifehler("Fehler beim Erstellen der Supportdatei:\n " + exp.Message);
                return false;
            }
        }

        // Datei in das Verzeichnis kopieren, wenn vorhanden
        private void CopyDatei(string datei, string verzeichnis)
        {
            if (!DRANODORFile.fileExists(datei)) return;
            File.Copy(datei, Path.Combine(verzeichnis, Path.GetFileName(datei)), true);
        }
    }
}
