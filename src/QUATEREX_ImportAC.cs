/*
 * Imports an export file into the database in a fixed order. First the user picks an .ini export
 * file. Its CONFIG section must contain a PASSWORD key. Next the user enters the export password,
 * which is checked by decrypting that key. If ti.initAccount is false, a new database is created
 * or an existing .mdb file is chosen, and then it is opened. Only after all of this succeeds is
 * Form_ImportAC shown with the file path and password, and each failure shows a message and ends
 * Main.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DRANODOR;
using static QUATEREX.Typ;

namespace QUATEREX
{
    public class QUATEREX_ImportAC
    {
        private const string TEXT = "Import AdminConsole";

        public QUATEREX_ImportAC() { }

        public void Main()
        {
            string kennwort = "";
            strOK wImportDatei = getImportDatei();
            if (wImportDatei.OK == false) { return; }

            // The key check runs before the password prompt, so a file without the PASSWORD key is
            // rejected without asking for a password.
            if (testKey_Password(wImportDatei.Str) == false)
            {
                QUATEREX_MBox.Standard_OK("Die Importdatei <" + wImportDatei.Str + "> wurde nicht mit der AdminConsole 8 erstellt! Der Import wird abgebrochen.", TEXT);
                return;
            }

            strOK wKennwort = getKennwort(wImportDatei.Str);
            if (wKennwort.OK == false) { return; }

            // When ti.initAccount is true, no database is created or opened here and the import
            // form opens directly.
            if (ti.initAccount == false)
            {
                if (QUATEREX_MBox.Standard_YesNo("Möchten Sie eine neue Datenbank anlegen?", TEXT) == DialogResult.Yes)
                {
                    // kennwort is set only on this branch, so opening a chosen existing database
                    // uses the initial value of kennwort.
                    kennwort = kennwortÜbernehmen(wKennwort.Str);
                    if (ti.quaterexDatei.Datei_NeuImport(kennwort) == false)
                    {
                        QUATEREX_MBox.Standard_OK("Beim Anlegen der neuen Datenbank ist ein Fehler aufgetreten, der Import wird abgebrochen!", TEXT);
                        return;
                    }
                }
                else
                {
                    strOK wDatenbankDatei = getDatenbankDatei();
                    if (wDatenbankDatei.OK == false) { return; }
                    // The chosen path is stored in ti.varStart.Path_Datenbank, which the open call
                    // below reads.
                    ti.varStart.Path_Datenbank = wDatenbankDatei.Str;
                }

                if (ti.quaterexDatei.Datei_Öffnen(ti.varStart.Path_Datenbank, kennwort) == false)
                {
                    QUATEREX_MBox.Standard_OK("Beim Öffnen der Datenbank ist ein Fehler aufgetreten, der Import wird abgebrochen!", TEXT);
                    return;
                }
            }

            Form_ImportAC wF = new Form_ImportAC(wImportDatei.Str, wKennwort.Str);
            // Dispose is called explicitly because a form shown with ShowDialog is not disposed
            // when it closes.
            wF.ShowDialog(); wF.Dispose(); wF = null;
        }

        private strOK getImportDatei()
        {
            strOK wR = new strOK();
            String wPath = DRANODORFile.applicationData_getVerzeichnis("DRANODOR\\Export");
            String name = "";
            String[] s = DRANODORFile.getFile("Öffne Exportdatei aus AdminConsole", wPath, name, "ini files (*.ini)|*.ini|All files (*.*)|*.*", 1, false);
            // Only the first entry of the returned array is used, and an empty entry is treated as
            // a failed or cancelled choice.
            wR.Str = s[0];
            if (wR.Str == "")
            {
                QUATEREX_MBox.Standard_OK("Beim Öffnen der Exportdatei ist ein Fehler aufgetreten, der Import wird abgebrochen!", TEXT);
                wR.OK = false;
            }
            else
            {
                wR.OK = true;
            }
            return wR;
        }

        private strOK getDatenbankDatei()
        {
            strOK wR = new strOK();
            // The dialog starts in the folder and on the file name of the current database path.
            String wPath = Path.GetDirectoryName(ti.varStart.Path_Datenbank);
            String name = Path.GetFileName(ti.varStart.Path_Datenbank);
            String[] s = DRANODORFile.getFile("Datenbank öffnen", wPath, name, "mdb files (*.mdb)|*.mdb|All files (*.*)|*.*", 1, false);
            wR.Str = s[0];
            if (wR.Str == "")
            {
                QUATEREX_MBox.Standard_OK("Bei der Auswahl der Datenbank ist ein Fehler aufgetreten, der Import wird abgebrochen!", TEXT);
                wR.OK = false;
            }
            else
            {
                wR.OK = true;
            }
            return wR;
        }


        private strOK getKennwort(String importDatei)
        {
            // The result starts with OK false, so every early return reports failure, and only a
            // passing password check sets OK to true.
            strOK wR; wR.Str = ""; wR.OK = false;

            Password_Get wForm = new Password_Get("AdminConsol Exportkennwort");
            wForm.ShowDialog();
            // A null password is treated as a cancelled dialog, and any other value goes on to the
            // decrypt check.
            if (wForm.Password == null)
            {
                QUATEREX_MBox.Standard_OK("Der Import wird abgebrochen!", TEXT);
                return wR;
            }
            wR.Str = wForm.Password; wForm = null;
            if (testKennwort(importDatei, wR.Str) == false)
            {
                QUATEREX_MBox.Standard_OK("Das Kennwort ist falsch! Der Import wird abgebrochen.", TEXT);
                return wR;
            }
            wR.OK = true;
            return wR;
        }



        private Boolean testKey_Password(String importDatei)
        {
            DRANODORIniFile wIni = new DRANODORIniFile(importDatei);
            String[] wKeys = wIni.IniReadKeys("CONFIG");
            for (int i = 0; i < wKeys.Length; i++)
            {
                // The key name must match exactly, because string == compares ordinally and
                // case-sensitively.
                if (wKeys[i] == "PASSWORD") return true;
            }
            return false;
        }

        private Boolean testKennwort(String importDatei, String kennwort)
        {
            DRANODORIniFile wIni = new DRANODORIniFile(importDatei);
            String wCrypt = wIni.IniReadValue("CONFIG", "PASSWORD", "");
            string wText = DRANODORCrypt.Decrypt(wCrypt, kennwort);
            // The stored PASSWORD value is decrypted with the entered password, and only a result
            // equal to the fixed marker text counts as correct, so a mistyped password fails here.
            if (wText != "QUATEREX_IMPORT_OK") return false;
            else return true;
        }

        private String kennwortÜbernehmen(String kennwort)
        {
            // Declining returns an empty string instead of the export password for the new
            // database.
            if (QUATEREX_MBox.Standard_YesNo("Möchten Sie das Exportkennwort als Kennwort für die Datenbank übernehmen?", TEXT) == DialogResult.Yes)
            {
                return kennwort;
            }
            else return "";
        }
    }
}
