/*
 * Reads and writes single values in the program's config ini file, whose path is rebuilt on each
 * call from the program directory and Settings.Default.NAME_QUATEREX_CFG.
 */
using System;
using DRANODOR;
using QUATEREX.Properties;

namespace QUATEREX
{
    public class QUATEREX_IniFile
    {
        public QUATEREX_IniFile() { }

        public static void writeQuaterexCfg(String sektion, String key, String value)
        {
            String path = System.IO.Path.Combine(DRANODORFile.application_getVerzeichnisQUATEREX(), Settings.Default.NAME_QUATEREX_CFG);
            DRANODORIniFile iniFile = new DRANODORIniFile(path);
            iniFile.IniWriteValue(sektion, key, value);
        }
        public static String readQuaterexCfg(String sektion, String key)
        {
            String path = System.IO.Path.Combine(DRANODORFile.application_getVerzeichnisQUATEREX(), Settings.Default.NAME_QUATEREX_CFG);
            DRANODORIniFile iniFile = new DRANODORIniFile(path);
            // A missing section or key yields the empty default passed here.
            return iniFile.IniReadValue(sektion, key, "");
        }
    }
}
