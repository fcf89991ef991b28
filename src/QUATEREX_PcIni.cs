using System;
using System.IO;
using DRANODOR;

using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// Reads the PC ini file that the client of a computer writes into the PC folder of its group.
    /// </summary>
    public class QUATEREX_PcIni
    {
        public QUATEREX_PcIni()
        {
        }

        // GUID des letzten Auftrages aus [DESCRIPTION], "" wenn keine
        public string GetGuid(string path)
        {
            DRANODORIniParser pcIni = new DRANODORIniParser(path);
            return ti.quaterexDbReorganisieren.GetGuidPCini(pcIni);
        }

        /// <summary>
        /// Copies the computer's PC ini from the share into the temp folder "QUATEREX\PcIni", where
        /// QUATEREX_DbReorganisieren.GetPath_PCIniTmp finds it. False when the file is missing or
        /// the copy fails.
        /// </summary>
        public bool copyPCiniTemp(ListComputer dsComputer)
        {
            string pathSource = ti.quaterexPath.ConsoleGetPath_FreigabePcIni(dsComputer);
            if (!File.Exists(pathSource)) return false;

            DRANODORFile.userTmp_creatingVerzeichnis("QUATEREX\\PcIni");
            string pathDest = ti.quaterexDbReorganisieren.GetPath_PCIniTmp(dsComputer.Computer.INI_Datei);
            try
            {
                File.Copy(pathSource, pathDest, true);
            }
            catch
            {
                return false;
            }
            return true;
        }

        // letzte Änderung der PC ini in der Freigabe, DateTime(0) wenn nicht vorhanden
        public DateTime getDateTime(int idxComputer)
        {
            string path = GetPath(idxComputer);
            if (!File.Exists(path)) return new DateTime(0);
            return DRANODORFile.getFile_LastWriteTime(path);
        }

        // Wert aus der PC ini in der Freigabe, "" wenn nicht vorhanden
        public string getKey(int idxComputer, string section, string key)
        {
            DRANODORIniFile pcIni = new DRANODORIniFile(GetPath(idxComputer));
            return pcIni.IniReadValue(section, key, "");
        }

        private string GetPath(int idxComputer)
        {
            ListComputer dsComputer = ti.dbComputer.GetDsList(idxComputer);
            return ti.quaterexPath.ConsoleGetPath_FreigabePcIni(dsComputer);
        }
    }
}
