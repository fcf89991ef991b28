/*
 * Builds the job ini file for one group and copies it to its target path. WriteIniAll_Auftrag
 * fills listAuftrag from the group's work records through MakeListAuftrag, flagging each record it
 * takes. TestPaket then checks that every package to install exists on the control PC, and
 * WriteDatei_Main writes the sections in a fixed order to a temp file. WriteDatei_Main sets
 * fileNameTmp and auftragIni, which every writer and WriteAbschnitt use, and it reads listAuftrag,
 * so MakeListAuftrag must run first. Passwords go through MakeCrypt, and CopyFreigabe later copies
 * the finished temp file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

using DRANODOR;
using static QUATEREX.Typ;


namespace QUATEREX {
    public class QUATEREX_MakeIni {
        #region MAKE
        /// <summary>
        /// Separator written above and below each section heading by WriteAbschnitt, so each
        /// heading stands out as a block of ini comment lines.
        /// </summary>
        private const string TRENNLINIE = ";------------------------------------------------------------";
        [DllImport("DranodorCrypt.dll", CharSet = CharSet.Ansi)]
        public static extern int DranodorCryptTextA(
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder oStr,
                                       int maxLen,
            [MarshalAs(UnmanagedType.LPStr)] String iStr);
        [DllImport("DranodorCrypt.dll", CharSet = CharSet.Ansi)]
        public static extern int DranodorDecryptTextA(
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder oStr,
                                       int maxLen,
            [MarshalAs(UnmanagedType.LPStr)] String iStr);
        /// <summary>
        /// Ini writer bound to fileNameTmp; it is recreated by each WriteDatei_Main call and used
        /// by all WriteKey methods.
        /// </summary>
        private DRANODORIniFile auftragIni;
        /// <summary>
        /// Path of the temp job file for the current group; WriteAbschnitt appends to it directly,
        /// beside the writes made through auftragIni.
        /// </summary>
        private string fileNameTmp;
        /// <summary>
        /// Computers of the group being written, loaded in WriteDatei_Main and read only by
        /// WriteKey_KonfigComputer.
        /// </summary>
        private List<ListComputer> listComputer;
        /// <summary>
        /// Jobs selected by MakeListAuftrag, one entry per work record with mode 1 or 2; the later
        /// sections are written from this list.
        /// </summary>
        private List<ListLog> listAuftrag;
        #endregion MAKE
        //=====================================================
        #region MACHEN
        public QUATEREX_MakeIni() {
        }
        /// <summary>
        /// Runs the whole build for the group: select jobs, check package files, then write the
        /// file. Str carries the reason when OK is false, but a failure inside WriteDatei_Main
        /// comes back with Str empty.
        /// </summary>
        public strOK WriteIniAll_Auftrag(ListGruppe dsListGruppe) {
            strOK strok;
            strok.Str = "";
            DateTime installTime = DateTime.Now;
            // Returns early when the list is empty, or when an exception in MakeListAuftrag gave -1.
            int anzahl = MakeListAuftrag(installTime);
            if (anzahl <= 0) {
                strok.OK = false;
                strok.Str = anzahl == 0 ? "Leer" : "Datenbankfehler";
                return strok;
            }
            // An empty string means every needed package file was found; otherwise it holds the
            // first missing file name, which goes into the message.
            string strPaket = TestPaket();
            if (strPaket != "") {
                strok.OK = false;
                strok.Str = "Das Paket <" + strPaket + "> wurde nicht gefunden";
                return strok;
            }
            strok = WriteDatei_Main(dsListGruppe);
            return strok;
        }
        // Testen alle paket versorgt sind
        private string TestPaket() {
            // In job debug mode the package check is skipped and always passes.
            if (ti.debugAuftrag) return "";
            // ... Paket suchen
            foreach (ListLog dsLog in listAuftrag) {
                // .. Paket löschen, hat nichts im Auftrag zu suchen
                if (!dsLog.Auftrag.PlanungSoll) continue;
                if (dsLog.Auftrag.PlanungClrReg) continue;
                // Only jobs that install and are not repository deletions need the setup file,
                // which is looked up by its file name in the control PC's package directory.
                string fnPaket = Path.Combine(ti.dbGlobal.DS.VerzeichnisPakete_SteuerPC, dsLog.Paket.DateiName);
                if (!DRANODORFile.fileExists(fnPaket)) {
                    return dsLog.Paket.DateiName;
                }
            }
            return "";
        }
        /// <summary>
        /// Encrypts a value for the job file; in debug mode the text is returned unchanged, so
        /// passwords appear unencrypted in the file.
        /// </summary>
        public string MakeCrypt(string iStr) {
            if (ti.debug) return iStr;
            return DRANODORCrypt.Crypt(iStr);
        }
        public string MakeDeCrypt(string iStr) {
            return DRANODORCrypt.Decrypt(iStr);
        }
        /// <summary>
        /// Rebuilds listAuftrag for the current group and returns how many jobs it took. Records
        /// whose planning gives mode -1 are skipped. Each taken record gets AufragTmp = true and is
        /// written back, and then the changes are saved and reloaded.
        /// </summary>
        private int MakeListAuftrag(DateTime installTime) {
            try {
                ListLog dsLog;
                int anzahl = 0;
                int idxGruppe = ti.dbGruppe.VarGruppe.IDX;
                listAuftrag = new List<ListLog>();
                // Clears the flag on all of the group's records first, so only records taken in
                // this run end up flagged; without this, records from an earlier run would stay
                // marked.
                ClearChange(idxGruppe);
                List<ListWork> list = ti.dbWork.GetListGruppe(idxGruppe);
                foreach (ListWork dsListWork in list) {
                    int mode = VarPCiniToLog_MakeMode(dsListWork.Auftrag, dsListWork.Paket);
                    if (mode == -1) continue;
                    // dsLog is a struct assigned field by field, and Add stores a copy, so reusing
                    // the same local does not change entries already in the list.
                    dsLog.Auftrag = dsListWork.Auftrag;
                    dsLog.Computer = dsListWork.Computer;
                    dsLog.Paket = dsListWork.Paket;
                    dsLog.Mode = mode;
                    listAuftrag.Add(dsLog);
                    //...auftrage gehen raus, merken das diese angekommen sind
                    TabelleAuftrag dsAuftrag = dsListWork.Auftrag;
                    dsAuftrag.AufragTmp = true;
                    ti.dbWork.SetDs(dsAuftrag);
                    anzahl++;
                }
                // Saving and reloading happen only after the loop finishes; an exception goes to
                // the catch and returns -1 without reaching this save.
                ti.dbAuftrag.Speichern();
                ti.dbAuftrag.init_All();
                return anzahl;
            }
            catch {
                return -1;
            }
        }
        private void ClearChange(int idxGruppe) {
            List<ListWork> list = ti.dbWork.GetListGruppe(idxGruppe);
            foreach (ListWork dsListWork in list) {
                TabelleAuftrag dsAuftrag = dsListWork.Auftrag;
                dsAuftrag.AufragTmp = false;
                ti.dbWork.SetDs(dsAuftrag);
            }
        }
        //
        // Abarbeitungsmodus = INSTALL | CLEAR | UPDATE
        // 
        private int VarPCiniToLog_MakeMode(TabelleAuftrag dsVarPCini, TabellePaket dsPaket) {
            // Maps a record's planning to 2 (written as an INSTALL entry), 1 (an UNINSTALL entry)
            // or -1 (skip). Force and ClrReg both follow PlanungSoll alone. Otherwise PlanungSoll
            // with Mode 0 or 1 gives 2. With Mode 2, maintenance packages can only be installed
            // and all other packages only uninstalled. Example: PlanungSoll false, Mode 2 and
            // Wartungspaket false give 1; PlanungSoll false with Mode 0 or 1 falls to the last
            // branch and gives -1.
            int mode;

            // ... wenn Force-Update angescvhaltet ....
            if (dsVarPCini.PlanungForce) {
                if (dsVarPCini.PlanungSoll) mode = 2;
                else mode = 1;
            } else if (dsVarPCini.PlanungClrReg) {
                if (dsVarPCini.PlanungSoll) mode = 2;
                else mode = 1;
                // ... UPDATE INC 
            } else if (dsVarPCini.PlanungSoll && dsVarPCini.Mode == 1) {
                mode = 2;
            } else if (dsVarPCini.PlanungSoll && dsVarPCini.Mode == 0) {
                mode = 2;
            } else if (dsVarPCini.PlanungSoll && dsVarPCini.Mode == 2) {
                if (!dsPaket.Wartungspaket) {
                    return -1;
                }
                mode = 2;
            } else if (!dsVarPCini.PlanungSoll && dsVarPCini.Mode == 2) {
                if (dsPaket.Wartungspaket) {
                    return -1;
                }
                mode = 1;
            } else return -1;
            return mode;
        }
        #endregion MACHEN
        //=====================================================
        #region WRITE-FILE
        /// <summary>
        /// Datei DRANODOR Auftrag schreiben FN in Global holen!
        /// </summary>
        public strOK WriteDatei_Main(ListGruppe dsListGruppe) {
            // Writes the sections in this order: global config, per-computer config, repository
            // deletions, install and uninstall lists, packages, timer. A package record error
            // stops before the timer section. An exception shows a message box. Both cases return
            // OK false with Str empty.
            strOK strok;
            strok.Str = "";
            // The file is appended to and IniWriteValue does not clear it: a job written before
            // in this session is removed first.
            fileNameTmp = ti.quaterexDatei.getPathTempAuftrag(dsListGruppe.Gruppe.INI_Datei);
            File.Delete(fileNameTmp);
            // The ini writer is created only after the old file is gone, so the sections start in
            // an empty file.
            auftragIni = new DRANODORIniFile(fileNameTmp);
            // Loaded here for WriteKey_KonfigComputer; this list holds all computers of the group,
            // not only those with jobs.
            listComputer = ti.dbComputer.getList_idxGruppe(dsListGruppe.Gruppe.IDX);
            try {
                WriteAbschnitt("; Gruppe " + ti.dbGruppe.VarGruppe.Name);
                WriteKey_KonfigGlobal(dsListGruppe);
                WriteKey_KonfigComputer();
                WriteKey_ClrReg();
                WriteKey_InstallComputer();
                if (!WriteKey_Pakete()) {
                    strok.OK = false;
                    return strok;
                }
                WriteKey_Zeitplan(dsListGruppe);
                strok.OK = true;
                return strok;
            }
            catch (Exception e) {
                System.Windows.Forms.MessageBox.Show(e.Message, "Dateifehler");
                strok.OK = false;
                return strok;
            }
        }
        /// <summary>
        /// Writes the group-wide CONFIG section. Install path and account keys appear only when
        /// FreigabeComputerInAuftrag is set, while the timeout and option keys are written every
        /// time.
        /// </summary>
        private void WriteKey_KonfigGlobal(ListGruppe dsListGruppe) {
            WriteAbschnitt("; Sektion Konfiguration Global");
            auftragIni.IniWriteValue("CONFIG", "GUID", Convert.ToString(ti.dbGlobal.DS.Guid));
            if (ti.dbGlobal.DS.FreigabeComputerInAuftrag) {
                auftragIni.IniWriteValue("CONFIG", "InstallPath", ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC);
                auftragIni.IniWriteValue("CONFIG", "InstallLogPath", ti.dbGruppe.VarGruppe.LOG_Verzeichnis);
                auftragIni.IniWriteValue("CONFIG", "InstallPCPath", ti.dbGruppe.VarGruppe.PC_Verzeichnis);
                auftragIni.IniWriteValue("CONFIG", "InstallUser", ti.dbGlobal.DS.Benutzername);
                auftragIni.IniWriteValue("CONFIG", "InstallPassword", MakeCrypt(ti.dbGlobal.DS.Kennwort));
            }
            auftragIni.IniWriteValue("CONFIG", "ConnectTimeout", ti.dbGlobal.DS.TimeoutConnect);
            auftragIni.IniWriteValue("CONFIG", "ReconnectWait", ti.dbGlobal.DS.WaitReconnect);
            // InitPC
            auftragIni.IniWriteValue("CONFIG", "AutoCheck", ti.dbGlobal.DS.AutoCheck);
            // Optionen
            if (dsListGruppe.Gruppe.Optionen.LockMT) auftragIni.IniWriteValue("CONFIG", "DisableInput", "1");
            else auftragIni.IniWriteValue("CONFIG", "DisableInput", "0");
            // This flag is written inverted: PCWeinschalten true gives NoProtect=0, and false
            // gives NoProtect=1.
            if (dsListGruppe.Gruppe.Optionen.PCWeinschalten) auftragIni.IniWriteValue("CONFIG", "NoProtect", "0");
            else auftragIni.IniWriteValue("CONFIG", "NoProtect", "1");
            if (dsListGruppe.Gruppe.Optionen.PCausschalten) auftragIni.IniWriteValue("CONFIG", "Shutdown", "1");
            else auftragIni.IniWriteValue("CONFIG", "Shutdown", "0");
            auftragIni.IniWriteValue("CONFIG", "MaxRuns", dsListGruppe.Gruppe.Optionen.AbbruchStart);
            auftragIni.IniWriteValue("CONFIG", "MaxInstallTime", dsListGruppe.Gruppe.Optionen.AbbruchZeit);
            if (dsListGruppe.Gruppe.Optionen.InstallSofort) auftragIni.IniWriteValue("CONFIG", "InstallNow", "1");
            else auftragIni.IniWriteValue("CONFIG", "InstallNow", "0");
            /*===========================*/
            auftragIni.IniWriteValue("CONFIG", "Password", MakeCrypt(ti.dbGruppe.VarGruppe.PCW_Kennwort));
            auftragIni.IniWriteValue("CONFIG", "LogonUser", ti.dbGruppe.VarGruppe.WIN_Benutzer);
            auftragIni.IniWriteValue("CONFIG", "LogonPassword", MakeCrypt(ti.dbGruppe.VarGruppe.WIN_Kennwort));
            // LogonCheck=0 is written only when the group's logon password is empty; otherwise the
            // key is left out. LogonDomain likewise appears only when a domain is set.
            if (ti.dbGruppe.VarGruppe.WIN_Kennwort == "") auftragIni.IniWriteValue("CONFIG", "LogonCheck", "0");
            if (ti.dbGruppe.VarGruppe.WIN_Domaine != "") auftragIni.IniWriteValue("CONFIG", "LogonDomain", ti.dbGruppe.VarGruppe.WIN_Domaine);
            if (ti.varExpert.StartAShell) auftragIni.IniWriteValue("CONFIG", "StartAShell", "1");
            else auftragIni.IniWriteValue("CONFIG", "StartAShell", "0");
            auftragIni.IniWriteValue("CONFIG", "LogonShell", @"%ProgramFiles32%\DRANODOR\Install\DranodorInstall6.exe");
            // Written as computer and port joined by a colon, so a computer value mon01 and port
            // 5000 give mon01:5000.
            auftragIni.IniWriteValue("CONFIG", "QuaterexMonitor", ti.varEinstellung.QuaterexMonitorComputer + ":" + ti.varEinstellung.QuaterexMonitorPort);
            // UseTrigger is written only when switched on; no 0 value is written otherwise.
            if (ti.varEinstellung.StartComputerAnzeigen) auftragIni.IniWriteValue("CONFIG", "UseTrigger", "1");
        }
        /// <summary>
        /// Writes one CONFIG.&lt;computer name&gt; section for each computer of the group.
        /// </summary>
        private void WriteKey_KonfigComputer() {
            WriteAbschnitt("; Sektion Konfiguration Computer");
            string enPassword;
            string enLogPassword;
            foreach (ListComputer dsListComputer in listComputer) {
                string key = "CONFIG." + dsListComputer.Computer.Name;
                if (dsListComputer.Computer.MAC_Adresse != "") auftragIni.IniWriteValue(key, "MacAdress", dsListComputer.Computer.MAC_Adresse);
                // The MAC address is written before this check, so computers that use the group
                // passwords still get it. For those computers no per-computer credentials are
                // written, and only the CONFIG values exist.
                if (dsListComputer.Computer.Gruppe_Kennworte) continue;
                // Empty passwords are written as empty values and not passed through MakeCrypt;
                // passwords that are set are encrypted.
                if (dsListComputer.Computer.PCW_Kennwort != "") {
                    enPassword = MakeCrypt(dsListComputer.Computer.PCW_Kennwort);
                    auftragIni.IniWriteValue(key, "Password", enPassword);
                }
                else auftragIni.IniWriteValue(key, "Password", "");
                if (dsListComputer.Computer.WIN_Benutzer != "") auftragIni.IniWriteValue(key, "LogonUser", dsListComputer.Computer.WIN_Benutzer);
                else auftragIni.IniWriteValue(key, "LogonUser", "");
                if (dsListComputer.Computer.WIN_Kennwort != "") {
                    enLogPassword = MakeCrypt(dsListComputer.Computer.WIN_Kennwort);
                    auftragIni.IniWriteValue(key, "LogonPassword", enLogPassword);
                }
                else auftragIni.IniWriteValue(key, "LogonPassword", "");
                if (dsListComputer.Computer.WIN_Domaine != "") auftragIni.IniWriteValue(key, "LogonDomain", dsListComputer.Computer.WIN_Domaine);
                // Unlike the CONFIG section, here LogonCheck=0 depends on an empty logon user, not
                // on an empty password.
                if (dsListComputer.Computer.WIN_Benutzer == "") auftragIni.IniWriteValue(key, "LogonCheck", "0");
            }
        }
        /// <summary>
        /// Lists each repository-deletion job under the key ClearPaket&lt;package IDX&gt;, with the
        /// package ID as value; WriteKey_InstallComputer refers to these key names.
        /// </summary>
        private void WriteKey_ClrReg() {
            WriteAbschnitt("; Sektion Delete Packet from repository");
            foreach (ListLog dsLog in listAuftrag) {
                if (dsLog.Auftrag.PlanungClrReg) auftragIni.IniWriteValue("DELETE_PACKET_FROM_REPOSITORY", "ClearPaket" + dsLog.Paket.IDX, dsLog.Paket.ID);
            }
        }
        /// <summary>
        /// Writes the INSTALL.&lt;computer&gt; and UNINSTALL.&lt;computer&gt; sections from
        /// listAuftrag. Each value is the package name, which is also the section name that
        /// WriteKey_Pakete writes for that package.
        /// </summary>
        private void WriteKey_InstallComputer() {
            WriteAbschnitt("; Sektion Installation Computer");
            // Counter for packages with IDX 0, shared by install and uninstall entries on all
            // computers. Example: two such jobs, first mode 2 and then mode 1, give InstallNoDs1
            // and UninstallNoDs2.
            int nrNoDs = 1;
            foreach (ListLog dsLog in listAuftrag) {
                if (dsLog.Auftrag.PlanungClrReg) {
                    // A repository deletion goes to the computer's UNINSTALL section with the
                    // ClearPaket key name from WriteKey_ClrReg as its value, and gets no other
                    // entry here.
                    auftragIni.IniWriteValue("UNINSTALL." + dsLog.Computer.Name, "Uninstall" + dsLog.Paket.IDX, "ClearPaket" + dsLog.Paket.IDX);
                    continue;
                }
                string key;
                if (dsLog.Paket.IDX == 0) {
                    if (dsLog.Mode == 2) key = "InstallNoDs" + nrNoDs;
                    else key = "UninstallNoDs" + nrNoDs;
                    nrNoDs++;
                } else {
                    if (dsLog.Mode == 2) key = "Install" + dsLog.Paket.IDX;
                    else key = "Uninstall" + dsLog.Paket.IDX;
                }
                string abschnitt;
                if (dsLog.Mode == 2) abschnitt = "INSTALL." + dsLog.Computer.Name;
                else abschnitt = "UNINSTALL." + dsLog.Computer.Name;
                auftragIni.IniWriteValue(abschnitt, key, dsLog.Paket.Name);
            }
        }
        /// <summary>
        /// Writes one section per distinct package name from one of three sources. Jobs with no
        /// package index get a short entry. Packages with no stored ini text are written from the
        /// package record, and the rest from the keys of their stored ini. Returns false when a
        /// package record lacks its ID, name or file name.
        /// </summary>
        private bool WriteKey_Pakete() {
            WriteAbschnitt("; Sektion Softwarepakete");
            foreach (ListLog dsLog in listAuftrag) {
                /* wenn vorhanden wird übersprungen */
                if (auftragIni.IniReadValue(dsLog.Paket.Name, "Name", "") == dsLog.Paket.Name) continue;
                // paketIni is created for every package, even those that take the first two
                // branches; the DIALOG.RESULTS step below reads it for every branch except the
                // first.
                string fileNamePaketIni = ti.quaterexPaketIni.getPathDatei();
                DRANODORIniFile paketIni = new DRANODORIniFile(fileNamePaketIni);

                // Jobs without a package index get ID, Name, Version and an uninstall command
                // path, then skip the Force, debug and dialog steps below. Example: ID abc gives
                // C:\DranodorInstall\Uninstall\abc\DranodorUninstall.cmd.
                if (dsLog.Auftrag.IDX_Paket == 0) {
                    auftragIni.IniWriteValue(dsLog.Paket.Name, "ID", dsLog.Paket.ID);
                    auftragIni.IniWriteValue(dsLog.Paket.Name, "Name", dsLog.Paket.Name);
                    auftragIni.IniWriteValue(dsLog.Paket.Name, "Version", dsLog.Paket.Version);
                    string fn = Path.Combine(@"C:\DranodorInstall\Uninstall", dsLog.Paket.ID, "DranodorUninstall.cmd");
                    auftragIni.IniWriteValue(dsLog.Paket.Name, "UninstallCmd", fn);
                    continue;
                }

                /* schreibe data base packet */
                if (dsLog.Paket.Paket_Ini == "") {
                    // The three checks run in order, and the first empty field shows its message
                    // and ends the method.
                    if (dsLog.Paket.ID == "") {
                        QUATEREX_MBox.Fehler_Ok("Datensatz Paket_ID ist leer!");
                        // An incomplete record stops all remaining packages, and the job file is
                        // reported as failed.
                        return false;
                    }
                    if (dsLog.Paket.Name == "") {
                        QUATEREX_MBox.Fehler_Ok("Datensatz Bezeichnung ist leer!");
                        return false;
                    }
                    if (dsLog.Paket.DateiName == "") {
                        QUATEREX_MBox.Fehler_Ok("Datensatz Installationsdatei ist leer!");
                        return false;
                    }
                    // The Install value is the target PC's package directory joined with the file
                    // name.
                    auftragIni.IniWriteValue(dsLog.Paket.Name, "ID", dsLog.Paket.ID);
                    auftragIni.IniWriteValue(dsLog.Paket.Name, "Name", dsLog.Paket.Name);
                    // installationsdatei
                    auftragIni.IniWriteValue(dsLog.Paket.Name, "Install", Path.Combine(ti.dbGlobal.DS.VerzeichnisPakete_ZielPC, dsLog.Paket.DateiName));
                }
                /* lade Paket ini */
                else {
                    // Writes the package's stored ini text into the temp file that paketIni reads;
                    // paketIni was created before this call and reads the file on every call.
                    ti.dbPaket.ReadDs_PaketIni(dsLog.Paket);
                    string[] keysPacket;
                    // ===== lade IniConfigFileOut die werden anschließend geschrieben
                    keysPacket = paketIni.IniReadKeys("PACKET");
                    // Copies every PACKET key as it stands. Install and Uninstall are then
                    // overwritten below with paths that start with the target PC's package
                    // directory, so this copy must come first.
                    for (int idx = 0; idx < keysPacket.Length; idx++) {
                        auftragIni.IniWriteValue(dsLog.Paket.Name, keysPacket[idx], paketIni.IniReadValue("PACKET", keysPacket[idx], ""));
                    }
                    // ===== lade PaketPfad in Auftrag
                    string value = paketIni.IniReadValue("PACKET", "Install", "");
                    // Example: target directory D:\Pakete and Install value setup.cmd give
                    // D:\Pakete\setup.cmd. An empty or missing value leaves whatever the copy
                    // above wrote.
                    if (value != "") auftragIni.IniWriteValue(dsLog.Paket.Name, "Install", Path.Combine(ti.dbGlobal.DS.VerzeichnisPakete_ZielPC, value));
                    value = paketIni.IniReadValue("PACKET", "Uninstall", "");
                    if (value != "") auftragIni.IniWriteValue(dsLog.Paket.Name, "Uninstall", Path.Combine(ti.dbGlobal.DS.VerzeichnisPakete_ZielPC, value));

                }/* ==================== END Paket ini */
                // Debug and dialog values go into a separate <package name>.ENVIRONMENT section,
                // not into the package section itself.
                if (ti.varExpert.Debug) auftragIni.IniWriteValue(dsLog.Paket.Name + ".ENVIRONMENT", "QUATEREX_DEBUG", "1");
                string[] keys = paketIni.IniReadKeys("DIALOG.RESULTS");
                // IniReadKeys returns an array whose first element is empty when the section has
                // no keys.
                if (keys[0] != "") {
                    // ... ein oder mehrere gefunden
                    for (int i = 0; i < keys.Length; i++) {
                        string value = paketIni.IniReadValue("DIALOG.RESULTS", keys[i], "");
                        // Each DIALOG.RESULTS key is copied with its value into the ENVIRONMENT
                        // section under the same key name.
                        auftragIni.IniWriteValue(dsLog.Paket.Name + ".ENVIRONMENT", keys[i], value);
                    }
                }
                // Force=1 marks packages whose job has PlanungForce set; otherwise no Force key is
                // written.
                if (dsLog.Auftrag.PlanungForce) auftragIni.IniWriteValue(dsLog.Paket.Name, "Force", "1");

            }
            return true;
        }
        /// <summary>
        /// Writes the TIMER section with one Include1 entry, made of a day code and a time range.
        /// </summary>
        private void WriteKey_Zeitplan(ListGruppe dsListGruppe) {
            string day = "";
            WriteAbschnitt("; Sektion Zeitplan");
            // The section heading is still written for immediate installs, but no TIMER key
            // follows it.
            if (dsListGruppe.Gruppe.Optionen.InstallSofort) return;
            // A day name not in this list leaves day empty, so the entry then starts with a space.
            switch (dsListGruppe.Gruppe.Optionen.InstallTag) {
                case "Montag": day = "MO"; break;
                case "Dienstag": day = "DI"; break;
                case "Mittwoch": day = "MI"; break;
                case "Donnerstag": day = "DO"; break;
                case "Freitag": day = "FR"; break;
                case "Sonnabend": day = "SA"; break;
                case "Sonntag": day = "SO"; break;
                case "Wochentag": day = "WD"; break;
                case "Wochenden": day = "WE"; break;
            }
            // Example: Montag with times 20:00 and 22:00 gives Include1=MO 20:00-22:00.
            auftragIni.IniWriteValue("TIMER", "Include1", day + " " + dsListGruppe.Gruppe.Optionen.InstallZeitVon + "-" + dsListGruppe.Gruppe.Optionen.InstallZeitBis);
        }
        /// <summary>
        /// Copies the group's temp job file to its target path, overwriting any file there. Str is
        /// set to the missing-file text before the check and replaced by the exception message if
        /// the copy fails.
        /// </summary>
        public strOK CopyFreigabe(TabelleGruppe dsGruppe) {
            strOK strok;
            strok.OK = false;
            string sourcePath = ti.quaterexDatei.getPathTempAuftrag(dsGruppe.INI_Datei);
            string destPath = ti.quaterexPath.ConsoleGetPath_FreigabeAuftrag(dsGruppe);
            // A missing temp file or a failed copy gives OK=false with the reason.
            strok.Str = "Die Datei <" + sourcePath + "> fehlt";
            if (!File.Exists(sourcePath)) return strok;
            try {
                File.Copy(sourcePath, destPath, true);
                strok.OK = true;
            }
            catch (Exception e) {
                strok.Str = e.Message;
            }
            return strok;
        }
        /// <summary>
        /// Appends a blank line and the heading, framed by separators, directly to fileNameTmp. The
        /// writer is opened and closed on every call, so its handle is released before the
        /// IniWriteValue calls that follow.
        /// </summary>
        private void WriteAbschnitt(String str) {
            StreamWriter sw = new StreamWriter(fileNameTmp, true, Encoding.Default);
            sw.WriteLine("");
            sw.WriteLine(TRENNLINIE);
            sw.WriteLine(str);
            sw.WriteLine(TRENNLINIE);
            sw.Close();
        }
        #endregion
    }
}
