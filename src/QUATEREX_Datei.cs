using DRANODOR;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Zuständig für das Datei-Menu, also für die Datenbankverbindungen
    /// </summary>
    public class QUATEREX_Datei
    {
        /// <cre>
        /// 28.02.2016 - 2016-01-23 15:ü
        /// </cre>
        public QUATEREX_Datei()
        {
        }
        /// <summary>
        /// Legt eine neue Datei an. Dazu wird eine Vorlagedatenbank geladen.
        /// Der Pfad der Vorlagedatenbank steht in der Ini-Datei, vorgegeben ist das Installationsverzeichnis.
        /// Der Benutzer wählt die Vorlagedatenbank aus.
        /// Nach dem Vorlagedatenbankanlegen wird eine Passwortabfrage gemacht.
        /// </summary>
        /// <cre>
        /// 28.02.2016 - 2016-01-23 15:10
        /// bei Fehler Achtung-MBox und false
        /// 24.08.2016 - V3.2.35 ErrMesDB
        /// 24.08.2016 - ErrMesDB bei Speicherfehler
        /// 24.08.2016 - Password nur beim Neuanlegen einer Datenbank eintragen
        /// </cre>
        public bool Datei_Neu()
        {
            // Path.GetDirectoryName returns null when the current database path is a root or null,
            // so the per-user application-data folder is used as the dialog's starting point.
            string startVerzeichnis = Path.GetDirectoryName(ti.varStart.Path_Datenbank);
            if (startVerzeichnis == null)
            {
                startVerzeichnis = DRANODORFile.applicationData_getVerzeichnis("DRANODOR\\QUATEREX-Console\\DB");
            }
            string dateiNeu = Path.Combine(startVerzeichnis, "*.mdb");
            // An empty result means the user cancelled the save dialog, and nothing has been
            // created yet.
            dateiNeu = DRANODORFile.saveFile("Neue Datenbank anlegen", dateiNeu, "mdb files (*.mdb)|*.mdb|All files (*.*)|*.*", 1, "");
            if (dateiNeu == "") return false;

            // Dateinamen bestimmen
            string dateiVorlageDB = ti.varStart.Quaterex_IniFile.IniReadValue("Datei", "VorlageDB", "");
            // When no template path is stored, the installation directory's template is assumed
            // and written back so the next call starts from it.
            if (dateiVorlageDB == "")
            {
                dateiVorlageDB = Path.Combine(DRANODORFile.application_getVerzeichnisQUATEREX(), "QUATEREX_Leer_V27.mdb");
                ti.varStart.Quaterex_IniFile.IniWriteValue("Datei", "VorlageDB", dateiVorlageDB);
            }
            string dir = Path.GetDirectoryName(dateiVorlageDB);
            string file = Path.GetFileName(dateiVorlageDB);

            // VorlageDatenbank öffnen
            string[] dateiAuswahl = DRANODORFile.getFile("Vorlagedatenbank öffnen", dir, file, "mdb files (*.mdb)|*.mdb|All files (*.*)|*.*", 1, false);
            // The chosen template is read from the first entry; an empty first entry is treated as
            // a cancelled dialog.
            dateiVorlageDB = dateiAuswahl[0];
            if (dateiVorlageDB == "")
            {
                QUATEREX_MBox.Fehler_Ok("Sie haben keine Vorlagedatenbank ausgewählt!");
                return false;
            }
            if (!DRANODORFile.fileExists(dateiVorlageDB))
            {
                QUATEREX_MBox.Fehler_Ok(string.Format("Die Vorlagedatenbank <{0}> wurde nicht gefunden", dateiVorlageDB));
                return false;
            }
            // Only a template that was confirmed to exist is remembered in the ini file.
            ti.varStart.Quaterex_IniFile.IniWriteValue("Datei", "VorlageDB", dateiVorlageDB);

            // The target is deleted first because File.Copy without overwrite throws when the file
            // exists; the save dialog may have pointed at an existing database, which is replaced.
            File.Delete(dateiNeu);
            File.Copy(dateiVorlageDB, dateiNeu);

            // Opening with an empty password succeeds only for a template without a password, so
            // the else branch handles a template that already carries one.
            if (Quaterex_DBNeu.Open_Test(dateiNeu, "").OK)
            {
                if (QUATEREX_MBox.Standard_YesNo("Möchten Sie das Datenbankkennwort setzen?", "Datenbank neu") == DialogResult.Yes)
                {
                    Form_Passsword_DB form1 = new Form_Passsword_DB();
                    form1.DateiDatenbank = dateiNeu;
                    form1.ShowDialog();
                    form1 = null;
                }
            }
            else
            {
                if (QUATEREX_MBox.Standard_YesNo("Die Datenbank ist mit einem Kennwort gesichert, Möchten Sie ein neues Kennwort vergeben?", "Datenbank neu") == DialogResult.Yes)
                {
                    Form_Passsword_DB form1 = new Form_Passsword_DB();
                    form1.DateiDatenbank = dateiNeu;
                    form1.ShowDialog();
                    form1 = null;
                }
            }

            // The new file becomes the current database and moves to the top of the recently
            // opened list only after the copy succeeded.
            ti.varStart.Path_Datenbank = dateiNeu;
            Datei_MenuLastDatei_WriteConfigIni(dateiNeu);
            return true;
        }

        /// <summary>
        /// Creates a new database from the fixed template in the installation directory, ignoring
        /// the ini setting. A non-empty kennwortVorgabe is applied without asking; an empty one
        /// falls back to the optional password dialog.
        /// </summary>
        public bool Datei_NeuImport(string kennwortVorgabe)
        {
            string startVerzeichnis = Path.GetDirectoryName(ti.varStart.Path_Datenbank);
            if (startVerzeichnis == null)
            {
                startVerzeichnis = DRANODORFile.applicationData_getVerzeichnis("DRANODOR\\QUATEREX-Console\\DB");
            }
            string dateiNeu = Path.Combine(startVerzeichnis, "*.mdb");
            dateiNeu = DRANODORFile.saveFile("Neue Datenbank anlegen", dateiNeu, "mdb files (*.mdb)|*.mdb|All files (*.*)|*.*", 1, "");
            if (dateiNeu == "") return false;

            // Dateinamen bestimmen
            string dateiVorlageDB = Path.Combine(DRANODORFile.application_getVerzeichnisQUATEREX(), "QUATEREX_Leer_V27.mdb");
            if (!DRANODORFile.fileExists(dateiVorlageDB))
            {
                QUATEREX_MBox.Fehler_Ok(string.Format("Die Vorlagedatenbank <{0}> wurde nicht gefunden", dateiVorlageDB));
                return false;
            }

            // Same overwrite rule as in Datei_Neu: an existing target file is replaced by the
            // template.
            File.Delete(dateiNeu);
            File.Copy(dateiVorlageDB, dateiNeu);

            if (kennwortVorgabe != "")
            {
                // A failed password set returns false, but the copied file stays on disk and is
                // not made the current database.
                if (!ti.quaterexPasswordDB.setKennwort(dateiNeu, "", kennwortVorgabe))
                    return false;
            }
            else
            {
                if (QUATEREX_MBox.Standard_YesNo("Möchten Sie das Datenbankkennwort setzen?", "Datenbank neu") == DialogResult.Yes)
                {
                    Form_Passsword_DB form1 = new Form_Passsword_DB();
                    form1.DateiDatenbank = dateiNeu;
                    form1.ShowDialog();
                    form1 = null;
                }
            }
            ti.varStart.Path_Datenbank = dateiNeu;
            Datei_MenuLastDatei_WriteConfigIni(dateiNeu);
            return true;
        }

        /// <summary>
        /// Datei öffnen und testen der Freigabe
        /// </summary>
        /// <cre>
        /// 28.02.2016 - 2016-01-23:20
        /// 26.02.2016 - V4.3beta1 test im Hauptverzeichnis nach einstellen ini-file
        /// </cre>
        public bool Datei_ÖffnenUndTestFreigabe(string datei)
        {
            // Datenbank öffnen
            if (!Datei_Öffnen(datei, "")) return false;
            // The share test needs the global record that Datei_Öffnen loads, so it must run after
            // a successful open.
            if (!Datei_Öffnen_TestFreigabe(datei)) return false;
            return true;
        }

        /// <summary>
        /// Datei öffnen, fragt bei Bedarf das Kennwort ab und prüft die Datenbankversion
        /// </summary>
        /// <param name="datei">Dateiname</param>
        /// <cre>
        /// 04.03.2016 - (2016-02-29:WORK) V4.3.10.0
        /// </cre>
        public bool Datei_Öffnen(string datei, string kennwort)
        {
            ti.StatusMain_Set("Datei öffnen");
            // Datenbank prüffen
            Typ.strOK str;
            string dateiKurz = Path.GetFileName(datei);
            // The stored password is cleared first so a failed open never leaves the previous
            // database's password behind.
            ti.varStart.Password = "";

            // Open ohne PasswortAbfrage
            str = Quaterex_DBNeu.Open_Test(datei, kennwort);
            // The first attempt uses the passed password, which is empty when called from
            // Datei_ÖffnenUndTestFreigabe; only if it fails is the user asked.
            if (!str.OK)
            {
                // Passwort ist beim öffnen der Datenbank fehlerhaft, werden neue Eingaben für das Password abegfragt
                Password_Get password1 = new Password_Get("Datenbank <" + dateiKurz + "> öffnen");
                password1.ShowDialog();
                // A null password means the login dialog was cancelled.
                if (password1.Password == null)
                    return false;
                kennwort = password1.Password;
                // The login dialog also carries the debug and help switches, so they change only
                // when the dialog was shown.
                ti.debug = password1.Debug;
                ti.debugAuftrag = password1.DebugAuftrag;
                ti.makeHelp = password1.MakeHelp;
                password1 = null;
            }
            // The open is tested again so that a password typed by the user is checked before it
            // is stored.
            str = Quaterex_DBNeu.Open_Test(datei, kennwort);
            if (!str.OK)
            {
                MessageBox.Show(str.Str, "Datenbankfehler");
                return false;
            }

            // Password-Kontrolle und speichert das Passwort
            ti.varStart.Password = kennwort;
            // The global record must be loaded before the version check, which reads its IDX
            // field.
            ti.dbGlobal.Init();
            if (!Datei_testDatenbankVersion(datei, ti.varStart.Password))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        ///  Datei öffnen und testen der Freigabe
        /// </summary>
        /// <param name="datei">Dateiname
        /// </param>
        /// <cre>
        /// 04.03.2016 - (2016-02-29:WORK) V4.3.10.0
        /// </cre>
        public bool Datei_Öffnen_TestFreigabe(string datei)
        {
            // Frreigabe überprüffen
            ti.dbGlobal.Get_DS();
            // An empty share directory lets the user open the settings; after that the check
            // continues even if nothing was entered.
            if (ti.quaterexPath.ConsoleGetDirectory_Freigabe() == "")
            {
                if (QUATEREX_MBox.Standard_OkCancel("Das QUATEREX-Verzeichnis ist nicht eingerichtet. Möchten Sie es jetzt einrichten?", "QUATEREX-Verzeichnis") == DialogResult.OK)
                {
                    ti.quaterexEinstellungen.Main("TabPage_Freigabe");
                }
                else
                {
                    return false;
                }
            }

            // The group table is loaded before the share login and before the database becomes
            // current.
            ti.dbGruppe.initTable();
            if (!TestFreigabeAnmeldung())
            {
                ti.quaterexEinstellungen.Main("TabPage_Freigabe");
                return false;
            }
            // The path and the recent list are updated only after the share was reached, so a
            // database whose share fails is not remembered as current.
            ti.varStart.Path_Datenbank = datei;

            Datei_MenuLastDatei_WriteConfigIni(ti.varStart.Path_Datenbank);
            return true;
        }

        /// <summary>
        /// Sichert die Datenbank nach Rückfrage in das Backupverzeichnis
        /// </summary>
        /// <cre>
        /// 04.03.2016 (2016-02-29:WORK) V4.3.10.0
        /// </cre>
        public void Datei_Sichern()
        {
            // letze Sicherung holen
            int tage = 0;
            // Returns silently when no backup period is configured or the period is "Niemals". An
            // unknown period value leaves tage at 0, which asks at every call.
            string lastDBDateTimeStr;
            DateTime now = System.DateTime.Now;
            if (ti.dbGlobal.DS.BackupPeriode == null) return;
            if (ti.dbGlobal.DS.BackupPeriode == "") return;
            if (ti.dbGlobal.DS.BackupPeriode == "Niemals") return;
            if (ti.dbGlobal.DS.BackupPeriode == "Täglich") tage = 1;
            if (ti.dbGlobal.DS.BackupPeriode == "Wöchentlich") tage = 7;
            if (ti.dbGlobal.DS.BackupPeriode == "Monatlich") tage = 30;
            try
            {
                // A missing or unreadable last backup time throws here and is shown as "Keine", so
                // the backup is offered.
                var lastBackupDBDatetime = Convert.ToDateTime(ti.dbGlobal.DS.BackupLastTime);
                lastDBDateTimeStr = Convert.ToString(lastBackupDBDatetime);
                // Example: last backup 01.03 10:00 with "Wöchentlich" gives 08.03 10:00; before
                // that moment nothing happens.
                var nextBackupDBDatetime = lastBackupDBDatetime.AddDays(tage);
                if (nextBackupDBDatetime > now) return;
            }
            catch (Exception)
            {
                lastDBDateTimeStr = "Keine";
            }

            string dateiFilename = Path.GetFileNameWithoutExtension(ti.varStart.Path_Datenbank);
            string dateiExtension = Path.GetExtension(ti.varStart.Path_Datenbank);
            string jahrStr = now.ToShortDateString().Replace('/', '.');
            string stundeStr = Convert.ToString(now.Hour);
            string minuteStr = Convert.ToString(now.Minute);
            string secondStr = Convert.ToString(now.Second);
            // ToShortDateString follows the current culture, so the name depends on regional
            // settings; a '/' there would be a folder separator and becomes '.'. Example: DB.mdb
            // at 14:05:09 gives DB_backup_<date>_14h5.9.mdb, without zero padding.
            string backupDateiname = dateiFilename + "_backup_" + jahrStr + "_" + stundeStr + "h" + minuteStr + "." + secondStr + dateiExtension;
            string dateiName = Path.GetFileName(ti.varStart.Path_Datenbank);
            DialogResult dlgResult = QUATEREX_MBox.Standard_YesNo("Möchten Sie eine Backupdatei der Datenbank <" + dateiName + ">"
                                                            + " erstellen?\n Die Letzte Sicherung war: " + lastDBDateTimeStr, "Datenbankbackup");
            if (dlgResult == DialogResult.No) return;
            string backupDir = ti.dbGlobal.DS.BackupDirectory;
            if (!DRANODORFile.verzeichnisExists(backupDir))
            {
                if (backupDir == "") QUATEREX_MBox.Fehler_Ok("Das Backupverzeichnis wurde nicht angelegt!");
                else QUATEREX_MBox.Fehler_Ok(string.Format("Das Backupverzeichnis <{0}> existiert nicht!", backupDir));
                return;
            }
            String backupDatei = Path.Combine(ti.dbGlobal.DS.BackupDirectory, backupDateiname);

            try
            {
                // File.Copy without overwrite throws IOException if a backup with the same name
                // already exists within the same second. The last backup time is only stored after
                // a successful copy.
                File.Copy(ti.varStart.Path_Datenbank, backupDatei);
                var ldsDs = ti.dbGlobal.DS;
                ldsDs.BackupLastTime = Convert.ToString(now);
                ti.dbGlobal.DS = ldsDs;
                ti.dbGlobal.Speichern();
                QUATEREX_MBox.Meldung("Von Ihrer Datenbank wurde die Sicherung <" + backupDatei + "> erstellt");
            }
            catch (IOException exp)
            {
                QUATEREX_MBox.Dateifehler("Fehler beim Speichern der Bacckupdatei:\n " + exp.Message);
            }
        }

        /// <summary>
        /// Schreibt die zuletzt geöffneten Dateien in das Datei-Menü
        /// </summary>
        /// <cre>
        /// 04.03.2016 (2016-02-29:WORK) V4.3.10.0
        /// </cre>/// 
        public void Datei_MenuLastDatei_WriteItems()
        {
            List<String> menuListe = Datei_MenuLastDatei_ListeGetConfigIni();
            ti.Menu_DateiZuletztGeöffnet.DropDownItems.Clear();

            // The menu shows at most the five entries held in the ini file, in stored order.
            for (int i = 0; i < menuListe.Count; i++)
            {
                ti.Menu_DateiZuletztGeöffnet.DropDownItems.Add(menuListe[i]);
            }

        }
        /// <summary>
        /// löscht eine Datei aus der Liste der zuletzt geöffneten Dateien im Datei-Menü.
        /// </summary>
        /// <cre>
        /// 02.03.2016 (2016-02-29:WORK) V4.3.10.0
        /// 04.03.2016 löscht
        /// </cre>
        public void Datei_MenuLastDatei_DeleteItems(String name)
        {
            List<String> menuListe = Datei_MenuLastDatei_ListeGetConfigIni();
            // The name must match the stored entry exactly; an unknown name changes nothing.
            int pos = menuListe.IndexOf(name);
            if (pos < 0) return;

            menuListe.RemoveAt(pos);
            Datei_MenuLastDatei_ListeSetConfigIni(menuListe);
            Datei_MenuLastDatei_WriteItems();
        }


        /// <summary>
        /// liest aus der Konfigurationsdatei die letzten Dateien
        /// Item wird an pos 0 eingeschoben
        /// falls sdas item schon vorhanden ist wird die item an pos 0 gesetzyt, 
        /// /// </summary>
        /// <cre>
        /// 04.03.2016 (2016-02-29:WORK) V4.3.10.0
        /// </cre>
        public void Datei_MenuLastDatei_WriteConfigIni(string dateiNew)
        {
            List<String> menuListe = Datei_MenuLastDatei_ListeGetConfigIni();
            // Removing before inserting keeps each path only once and moves a reopened file to the
            // front.
            menuListe.Remove(dateiNew);
            menuListe.Insert(0, dateiNew);
            Datei_MenuLastDatei_ListeSetConfigIni(menuListe);
        }

        /// <summary>
        /// Schreibt die Liste der letzten geöffneten Datenbanken in die Config.ini-Datei zurück
        /// </summary>
        /// <cre>
        /// 04.03.2016 (2016-02-29:WORK) V4.3.10.0
        /// </cre>
        private void Datei_MenuLastDatei_ListeSetConfigIni(List<String> menuListe)
        {

            string name;
            // Exactly five slots LastDB_0..LastDB_4 are always written; unused slots are cleared
            // and entries past the fifth are dropped.
            for (int i = 0; i < 5; i++)
            {
                if (i > (menuListe.Count - 1)) name = "";
                else name = menuListe[i];
                ti.varStart.Quaterex_IniFile.IniWriteValue("Datei", "LastDB_" + i, name);
            }
        }



        /// <summary>
        /// liest aus der Konfigurationsdatei die letzten Dateien
        /// </summary>
        /// <cre>
        /// 04.03.2016 (2016-02-29:WORK) V4.3.10.0
        /// </cre>
        public List<String> Datei_MenuLastDatei_ListeGetConfigIni()
        {
            List<String> liste = new List<string>();
            String item;

            for (int i = 0; i < 5; i++)
            {
                item = ti.varStart.Quaterex_IniFile.IniReadValue("Datei", "LastDB_" + i, "");
                // Empty slots are skipped, so the list holds only real entries.
                if (item != "")
                    liste.Add(item);
            }
            return liste;
        }


        /// <summary>
        /// Prüft die DatenbankVersion, updatet alte Datenbanken 
        /// </summary>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// 16.07.2016 DatenbankVerionskontrolle
        /// </cre>
        private bool Datei_testDatenbankVersion(string datei, string password)
        {
            // Version 27 matches the template QUATEREX_Leer_V27.mdb; newer is rejected, below 7 cannot
            // be converted, 7 to 26 is converted.
            int dbVersion = ti.dbGlobal.DS.IDX;
            if (dbVersion == 27)
            {
                return true;
            }
            else if (dbVersion > 27)
            {
                QUATEREX_MBox.Achtung_OKCancel("Version der QUATEREX-Console ist zu alt");
                return false;
            }
            else if (dbVersion < 7)
            {
                QUATEREX_MBox.Fehler_Ok("Die Datenbank (Version: " + dbVersion + ") kann nicht konvertiert werden, bitte wenden Sie Sich an unseren Support!");
                return false;
            }
            else
            {
                // Alte Datenbank konvertieren
                Form_DB_Update form = new Form_DB_Update(datei, password);
                form.ShowDialog();
                form = null;
                Datei_MenuLastDatei_WriteConfigIni(datei);
                // After a conversion false is returned, so the database is not opened in this
                // call; it is put at the top of the recent list so it can be reopened from there.
                return false;
            }
        }


        /// <summary>
        /// Wehn die DatenbankPfade angelegt wurden, wird überprüft ob sie erreichbar sind
        /// </summary>
        /// <cre>
        /// 09.01.2016 - 2016-01-23:00
        /// </cre>
        public bool TestFreigabeZugriff()
        {
            string dir = ti.quaterexPath.ConsoleGetDirectory_Freigabe();
            bool exists = DRANODORFile.verzeichnisExists(dir);
            if (!exists) return false;
            String testDatei = "TestFreigabe.ini";
            String testDateiFull = Path.Combine(dir, testDatei);
            try
            {
                // Access is proven by creating and deleting a test file; a failed create is
                // swallowed and shows up as the file being absent.
                FileStream fs = File.Create(testDateiFull);
                fs.Close();
            }
            catch (Exception)
            {
            }
            if (File.Exists(testDateiFull))
            {
                File.Delete(testDateiFull);
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// überprüft den Zugriff auf den Dkiverzeichnisordner.
        /// Wenn der Zugriff möglich ist wird true zurückgegeben.
        /// Wenn der Zugriff nicht möglich ist, dann werden die in der Datenbank vermerkten Verbindungsdaten verwendet.
        /// Falls keine Verbindung hergestellt werden kann, wird eine Fehlermeldung ausgegeben ansonsten true zurückgegeben
        /// </summary>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public bool TestFreigabeAnmeldung()
        {
            ti.StatusMain_Set("Anmeldung an Freigabe");

            // DKIverzeichnis existiert und Zugriff möglich, also nichts tun
            if (TestFreigabeZugriff())
                return true;

            // Verzeichnis existiert nicht, also Netzwerkanmeldung machen
            int exitCode = MapNetworkConnect(ti.dbGlobal.DS.VerzeichnisFreigabe_SteuerPC, ti.dbGlobal.DS.Benutzername, ti.dbGlobal.DS.Kennwort);
            // The exit code of net use is a Win32 error code, so Win32Exception gives its readable
            // message.
            ti.formMain.Cursor = Cursors.Default;
            if (exitCode != 0)
            {
                string str = new System.ComponentModel.Win32Exception(exitCode).Message;
                QUATEREX_MBox.Fehler_Ok("Bei der Anmeldung ist ein Fehler <" + str + "> aufgetreten, bitte überprüfen Sie die Einstellungen");
                ti.StatusMain_Clear();
                return false;
            }

            // Verzeichnis not exists
            if (!DRANODORFile.verzeichnisExists(ti.dbGlobal.DS.VerzeichnisFreigabe_SteuerPC))
            {
                QUATEREX_MBox.Fehler_Ok(string.Format("Das QUATEREX-Verzeichnis <{0}> wurde nicht gefunden!", ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC));
                ti.StatusMain_Clear();
                return false;
            }
            ti.StatusMain_Clear();
            return true;
        }

        /// <summary>
        /// Verbindet mit der Freigabe <br />
        /// Aufruf: net use {0} /user:{1} {2}  </summary>
        /// <cre>
        /// 10.07.2015 - (2015-06-30) - V4.2.00.1
        /// 16.09.2015 - verbindet und entverbindet nur mit dem Server, nicht ganz auf das Freigabeverzeichnis, 
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>/// 
        private int MapNetworkConnect(string server, string user, string password)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();

            p.StartInfo.FileName = "net";
            // Each value is quoted so spaces or quotes in the server, user or password stay one
            // argument.
            p.StartInfo.Arguments = string.Format("use {0} /user:{1} {2}", QuoteArgument(server), QuoteArgument(user), QuoteArgument(password));
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            p.Start();
            // Waits at most 5 seconds. If net has not exited by then, ExitCode throws and -1 is
            // returned, which counts as a failed login.
            p.WaitForExit(5000);
            int exitCode;
            try
            {
                exitCode = p.ExitCode;
            }
            catch (Exception)
            {
                exitCode = -1;
            }
            p.Close();
            p = null;
            return exitCode;
        }

        /// <summary>
        /// Setzt einen Wert als einzelnes Kommandozeilenargument in Anführungszeichen
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null) value = "";
            // Backslashes before a quote are doubled and the quote escaped, following the Windows
            // command-line parsing rules. Example: a"b becomes a\"b.
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they do not escape the closing quote. Example:
            // C:\x\ becomes "C:\x\\".
            escaped = Regex.Replace(escaped, @"(\\+)$", @"$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// TempVerzeichnis für den Auftrag "name" holen, das übergeordnete Verzeichnis wird angelegt.
        /// </summary>
        /// <param name="name">Der Name des Paketes</param>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        /// <returns>Ein Verzeichnis zur Übergabe an den Messcomputer zuerzeugen</returns>
        public string getPathTempAuftrag(string name)
        {
            // Only the parent folder is created; the returned job folder itself is not.
            String TempParentDir = DRANODORFile.userTmp_getVerzeichnis(@"QUATEREX\Auftrag");
            DRANODORFile.userTmp_creatingVerzeichnis(TempParentDir);
            String tempAuftragDir = Path.Combine(TempParentDir, name);
            return tempAuftragDir;
        }

        /// <summary>
        /// Fragt nach, ob das Programm beendet werden soll, sichert die Datenbank und die letzte Auswahl.
        /// </summary>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public bool Beenden()
        {
            string labelOld;
            labelOld = ti.labelStatus.Text;
            ti.labelStatus.Text = "Programm beenden";
            if (QUATEREX_MBox.Standard_YesNo("Möchten Sie das Programm beenden?", "Beenden") ==
                DialogResult.Yes)
            {
                // BackUp Datenbank sichern
                if (ti.initAccount)
                {
                    ti.quaterexDatei.Datei_Sichern();
                    ti.quaterexDbAuswahl.Save_LastAuswahl();
                }
                ti.closeMain = true;
                ti.quaterexMain.Init_Temp();
                return true;
            }
            else
            {
                // On cancel the previous status text is restored.
                ti.labelStatus.Text = labelOld;
                return false;
            }
        }
    }
}
