using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace QUATEREX
{
    /// <summary>
    /// Handles add, replace, edit and delete of package records selected in the package grid,
    /// saving and reloading the table after each change.
    /// </summary>
    public class QuaterexDbPaket
    {
        private bool dbChange;
        public bool DbChange { get => dbChange; set => dbChange = value; }
        public QuaterexDbPaket()
        {
            dbChange = false;
        }
        // Neu: ***********************************************************************************
        public List<string> Neu()
        {
            List<string> listDateisNew = new List<string>();
            Typ.TabellePaket dsPaketOld = new Typ.TabellePaket();
            // Integer und String alles Null ""
            string nutzpath = ti.quaterexPath.ConsoleGetDirectory_Pakete();
            string[] dateiNames = DRANODOR.DRANODORFile.getFile("Datensatz Neu", nutzpath, "", "zip files (*.zip)|*.zip|All files (*.*)|*.*", 1, true);
            // An empty first name means the dialog was cancelled; null tells the caller nothing
            // was read.
            if (dateiNames[0] == "") return null; // kein file gelesen

            // den Pfad der ersten Datei in die inifile schreiben, der nächste Aufruf startet dann in diesem Verzeichnis
            QUATEREX_IniFile.writeQuaterexCfg("Datei", "PaketeDirectory", Path.GetDirectoryName( dateiNames[0]));

            for (int x = 0; x < dateiNames.Length; x++)
            {
                Typ.TabellePaket dsPaket = new Typ.TabellePaket();
                dsPaket = ti.dbPaket.getDS_ausPaketIni(dateiNames[x], dsPaket);  // paket.ini Datei lesen
                // A package without a name in its ini is skipped, as a duplicate is.
                if (dsPaket.Name == "") continue;

                dsPaketOld = ti.dbPaket.getDS_paketID_Name(dsPaket.ID, dsPaket.Name);
                // The file is listed as read even when it is later skipped as a duplicate or
                // cancelled in the dialog.
                listDateisNew.Add(dateiNames[x]);

                // IDX 0 means no record with this ID and name exists yet; new packages start with
                // priority 3.
                if (dsPaketOld.IDX == 0)
                {
                    dsPaket.Prioritaet = 3;
                }
                else
                {
                    QUATEREX_MBox.Meldung("Das Paket <" + dsPaketOld.Name + "> ist schon vorhanden!");
                    continue; // mit weiter zur nächsten Runde
                }

                Form_DS_Paket frm = new Form_DS_Paket("Datensatz Neu");
                frm.DsPaket = dsPaket;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    frm.Dispose();
                    continue;
                }
                dsPaket = frm.DsPaket;
                frm.Dispose();

                // If no row with this IDX exists yet, the record is added instead of updated.
                if (!ti.dbPaket.setDS_IDX(dsPaket)) ti.dbPaket.addDS(dsPaket);
                // der neue Datensatz bekommt seine IDX beim Speichern
                ti.dbPaket.Speichern();
                ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true);
                // die neue idxPaket in die Konfig zurück schreiben
                Typ.TabellePaket mitIdx = ti.dbPaket.GetDs_Name(dsPaket.Name);
                ti.dbWork.ChangePaketOhneInMitDs(mitIdx);
                ti.dbPaket.DbChange = true;
            }  // Ende der Schleife
            // Each record was saved and reloaded with its file.
            return listDateisNew;
        }
        // Ersetzen ----------------------------------------------------------

        public void Ersetzen()
        {
            try
            {
                int idxRow = GetIdxRow();
                if (idxRow == -1) return;
                Typ.TabellePaket dsOld = GetDatensatz(idxRow);
                string paketDatei = Ersetzen_GetPaketDateien(dsOld.DateiName);
                if (paketDatei == "") return; // kein File gelesen

                Typ.TabellePaket dsNew = new Typ.TabellePaket();
                dsNew = ti.dbPaket.getDS_ausPaketIni(paketDatei, dsNew);  // paket.ini Datei lesen
                if (dsNew.Name == "") return;

                if (!Ersetzen_CheckVersion(dsOld.Version, dsNew.Version)) return;

                dsNew = Ersetzen_MoveDB(dsOld, dsNew);

                Form_DS_Paket frm = new Form_DS_Paket("Datensatz Ersetzen");
                frm.DsPaket = dsNew;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    frm.Dispose();
                    return;
                }
                dsNew = frm.DsPaket;
                frm.Dispose();

                // If the old row is gone, nothing is saved.
                if (!ti.dbPaket.setDS_IDX(dsNew)) return;
                ti.dbPaket.Speichern();
                ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true); // change;
                ti.dbPaket.DbChange = true;
            }
            catch (Exception)
            {
                QUATEREX_MBox.Standard_OK(
                    "Beim Ersetzen ist ein Fehler aufgetreten!", 
                    "Paket ersetzen");
            }
        }

        private bool Ersetzen_CheckVersion(string verOld, string verNew)
        {
            // Versions are read by fixed position: characters 0-2 are the software part and
            // characters 4-5 the package part, e.g. "012.03" gives 12 and 3. A shorter string or
            // non-digits throw, which the catch in Ersetzen turns into the error box.
            int pkXOld = Convert.ToInt32(verOld.Substring(0, 3));
            int pkYOld = Convert.ToInt32(verOld.Substring(4, 2));
            int pkXNew = Convert.ToInt32(verNew.Substring(0, 3));
            int pkYNew = Convert.ToInt32(verNew.Substring(4, 2));
            // Only a package of the same software version can replace the old one; the package
            // version may stay equal or rise, e.g. 12/03 to 12/05 passes, 12/05 to 12/03 is
            // refused.
            if (pkXNew != pkXOld)
            {
                QUATEREX_MBox.Standard_OK(
                    "Die Softwareversionen stimmen nicht überein! Das Paket kann nicht ersetzt werden.",
                    "Paket ersetzen");
                return false;
            }
            if (pkYNew < pkYOld)
            {
                QUATEREX_MBox.Standard_OK(
                    "Die Paketversion ist zu klein! Das Paket kann nicht ersetzt werden.", 
                    "Paket ersetzen");
                return false;
            }
            return true;
        }

        private string Ersetzen_GetPaketDateien(string name)
        {
            string pathPakete = ti.dbGlobal.DS.VerzeichnisPakete_ZielPC;
            // Cuts the trailing six characters (the "x.xx.zip" version tail) so the filter offers
            // every file of the same package name. Names shorter than six characters throw.
            string dn = name.Substring(0, name.Length - 6); // - x.xx.zip -> 6
            // Das nutzt den Pfad vom Aufrufer
            string filter1 = dn + "xx.zip)|" + dn + "*.zip";
            string filter2 = "zip files (*.zip)|*.zip";
            string filter3 = "All files (*.*)|*.*";
            string allFilter = filter1 + "|" + filter2 + "|" + filter3;
            string[] dateiNames = DRANODOR.DRANODORFile.getFile("Datensatz Ersetzen", pathPakete, "", allFilter, 1, false);
            return dateiNames[0];
        }

        // alle bisherigen Einstellungen mit überschreiben
        private Typ.TabellePaket Ersetzen_MoveDB(Typ.TabellePaket dsOld, Typ.TabellePaket dsNew)
        {
            // IDX is taken from the old record so setDS_IDX in Ersetzen overwrites the existing
            // row instead of adding one.
            dsNew.IDX = dsOld.IDX;
            dsNew.Beschreibung = dsOld.Beschreibung;
            dsNew.Prioritaet = dsOld.Prioritaet;
            dsNew.Wartungspaket = dsOld.Wartungspaket;

            dsNew = Ersetzen_MoveDBSettings(dsOld, dsNew);
            return dsNew;
        }

        private Typ.TabellePaket Ersetzen_MoveDBSettings(Typ.TabellePaket dsOld, Typ.TabellePaket dsNew)
        {
            // The package ini is a shared reader, so the order matters: read new, then old, then
            // new again, so the final write lands in the new package's ini.
            ti.dbPaket.ReadDs_PaketIni(dsNew); // Datei einlesen in das Objekt

            // alle Settings nach dem Namen aus der inifile einlesen
            string[] allSettingsNew = ti.quaterexPaketIni.GetSettings();
            // With no settings in the new package nothing is carried over; the new record keeps
            // the IDX, description and priority set by Ersetzen_MoveDB.
            if (allSettingsNew.Length <= 0) return dsNew;

            string[] valueNew = new string[allSettingsNew.Length];  // die Werte des "neuen" Paketes merken
            for (int i = 0; i < allSettingsNew.Length; i++)
            {
                // Only setting names of the new package are looked up, so settings that exist only
                // in the old package are dropped.
                valueNew[i] = ti.quaterexPaketIni.getValue("DIALOG.RESULTS", allSettingsNew[i]);
            }

            // Werte von dem alten Paket einlesen und merken 
            ti.dbPaket.ReadDs_PaketIni(dsOld);
            string[] valueOld = new string[allSettingsNew.Length];
            for (int i = 0; i < allSettingsNew.Length; i++)
            {
                valueOld[i] = ti.quaterexPaketIni.getValue("DIALOG.RESULTS", allSettingsNew[i]);
            }

            // jetzt das neue Paket lesen und dann nur die Settings beschreiben die beim alten Vorhanden waren
            ti.dbPaket.ReadDs_PaketIni(dsNew);
            for (int i = 0; i < allSettingsNew.Length; i++)
            {
                // An empty old value counts as "not present in the old package" and leaves the new
                // default in place; an old value that was really empty cannot be carried over.
                if (valueOld[i] == "") continue; // im alten Paket nicht vorhanden
                ti.quaterexPaketIni.paketIni_setValue("DIALOG.RESULTS", allSettingsNew[i], valueOld[i]);
            }

            dsNew = ti.dbPaket.WriteDs_PaketIni(dsNew); 
            return dsNew;
        }

        // Bearbeiten
        public void BearbeitenDGV()
        {
            int idxRow = GetIdxRow();
            if (idxRow == -1) return;
            Typ.TabellePaket dsPaket = GetDatensatz(idxRow);
            Bearbeiten(dsPaket);
        }

        public void Bearbeiten(Typ.TabellePaket dsPaket)
        {
            try 
            {
                ti.dbPaket.ReadDs_PaketIni(dsPaket);
                Form_DS_Paket frm = new Form_DS_Paket("Datensatz Bearbeiten");
                frm.DsPaket = dsPaket;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    frm.Dispose();
                    return;
                }
                dsPaket = frm.DsPaket;
                frm.Dispose();

                if (!ti.dbPaket.setDS_IDX(dsPaket)) return;
                ti.dbPaket.Speichern();
                ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true); // change;
                ti.dbPaket.DbChange = true;
            }
            catch (Exception)
            {
                QUATEREX_MBox.Standard_OK(
                    "Beim Bearbeiten ist ein Fehler aufgetreten!",
                    "Paket bearbeiten");
            }
        }
        // Löschen -----------------------------------------------------------

        public void LöschenDGV()
        {
            int idxRow = GetIdxRow();
            if (idxRow == -1) return;
            Typ.TabellePaket dsPaket = GetDatensatz(idxRow);
            Löschen(dsPaket);
        }

        public void Löschen(Typ.TabellePaket dsPaket)
        {
            int count;
            // testen, ob das Paket auf einem Computer installiert ist
            if (!dsPaket.Wartungspaket)
            {
                count = TestInstall(dsPaket);
                if (count > 0)
                {
                    // When the package is still installed, only the record is deleted; the package
                    // file stays even if file deletion is switched on.
                    if (QUATEREX_MBox.Standard_OkCancel(
                        "Das Paket <" + dsPaket.Name + ">  ist noch auf <" + count + "> Computern installiert! " +
                        "Möchten Sie trotzdem löschen?",
                        "Paket löschen")
                        == DialogResult.Cancel) return;
                    ti.dbPaket.deleteDS(dsPaket.IDX);
                    ti.dbWork.ChangePaketMitInOhneDs(dsPaket);
                    ti.dbPaket.Speichern();
                    ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true); // change
                    ti.dbPaket.DbChange = true;
                    return;
                }
            }

            string msg;
            if (ti.varEinstellung.Paket_DeleteDatei)
            {
                msg = "Möchten Sie das Paket <" + dsPaket.Name + "> aus der Datenbank mit der dazugehörigen Datei <" + dsPaket.DateiName + "> löschen?";
            }
            else
            {
                msg = "Möchten Sie das Paket <" + dsPaket.Name + "> aus der Datenbank löschen?";
            }
            DialogResult dlgr = QUATEREX_MBox.Standard_OkCancel(msg, "Datensatz löschen");
            if (dlgr == DialogResult.Cancel) return;

            ti.dbPaket.deleteDS(dsPaket.IDX);
            ti.dbPaket.Speichern();
            ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true); // change
            ti.dbPaket.DbChange = true;
            // Must run after Init, because Init reloads the data and would undo the earlier
            // change.
            ti.dbWork.ChangePaketMitInOhneDs(dsPaket); // muss nochmal gemacht werden! nach dem Init
            if (ti.varEinstellung.Paket_DeleteDatei)
            {
                string file = Path.Combine(ti.dbGlobal.DS.VerzeichnisPakete_ZielPC, dsPaket.DateiName);
                // The file is deleted only after the record is saved; a failure here throws to the
                // caller while the record is already gone.
                File.Delete(file);
            }
        }
        // wird im TreeView auf IDX geprüft:
        public void IniAnzeigen()
        {
            try
            {
                int idxRow = GetIdxRow();
                if (idxRow == -1) return;
                Typ.TabellePaket dsPaket = GetDatensatz(idxRow);
                ti.dbPaket.ReadDs_PaketIni(dsPaket);
                ShowDatei showDatei = new ShowDatei();
                showDatei.PaketIni(dsPaket);
                showDatei = null;
            }
            catch (Exception)
            {
            }
        }

        // private - Funktionen ----------------------------------------------
        /// <summary>
        /// Paketneu testen (Installed im QUATEREX) anzeigen lassen wieviele rechner bereits installiert sind
        /// </summary>
        /// <param name="dsPaket"></param>
        /// <returns></returns>
        private int TestInstall(Typ.TabellePaket dsPaket)
        {
            // -1 marks a maintenance package, which is never counted as installed.
            if (dsPaket.Wartungspaket) return -1;

            // Mode 2 counts the computers on which the package is installed.
            return ti.dbWork.GetCount_idxPaket_Mode(dsPaket.IDX, 2); // installed
        }
        // vereinfachte Funktionen  ------------------------------------------

        public string GetBezeichnung(int y)
        {
            if (Convert.ToString(ti.dgv_Paket.Rows[y].Cells["IDX"].Value) == "")
            {
                return "";
            }
            else
            {
                // Side effect: selects the row in the package grid.
                ti.dgv_Paket.Rows[y].Selected = true;
                int x = Convert.ToInt32(ti.dgv_Paket.Rows[y].Cells["IDX"].Value);
                return ti.dbPaket.GetDs_IDX(x).Name;
            }
        }

        /// <summary>
        /// Prüfen, ob Einspielung eines Paketes möglich ist
        /// </summary>
        /// <param name="inifile"></param>
        /// <returns>QuateRexReadONLY</returns>
        private bool paketTest_ReadOnly(DRANODOR.DRANODORIniFile inifile)
        {
            // prüfen, ob Creator auch wirklich DRANODOR -> dann nicht verwenden
            string text = inifile.IniReadValue("PACKET", "Creator", "");
            string[] creator = text.Split('_');
            if (creator[0] == "DRANODOR") return true;
            return false;
        }

        private int GetIdxRow() // wird im TreeView auf IDX geprüft:
        {
            int idxRow = ti.dgv_Paket.CurrentCellAddress.Y;
            // -1 when no cell is current; rows without an IDX (such as the new-row line) count as
            // no selection too.
            if (idxRow < 0) return idxRow;

            if (Convert.ToString(ti.dgv_Paket.Rows[idxRow].Cells["IDX"].Value) == "")
            {
                idxRow = -1;
                return idxRow;
            }

            return idxRow;
        }

        private Typ.TabellePaket GetDatensatz(int idxRow)
        {
            int idxSql = Convert.ToInt32(ti.dgv_Paket.Rows[idxRow].Cells["IDX"].Value);
            return ti.dbPaket.GetDs_IDX(idxSql);
        }
        // wird nur im Deploy verwendet -----------------------------------------
        /// <summary>
        /// bei einfaches Paket wird hier nur der Test gemacht, sonst true!
        /// - wird vor dem Start angezeigt
        /// - prüft auf NotAvaible Elemente im Paket
        /// - gibt gefärbtes Menu zurück
        /// </summary>
        /// <param name="dsPaket"></param>
        /// <param name="check">check = true -> ohne Hinweise</param>
        /// <returns>true bei weiter</returns>
        public bool TestPaket(Point point, Typ.TabellePaket dsPaket, bool check)
        {
            // Non-short-circuit & evaluates every part; the hint is shown only when notices are
            // on, a hint exists and check is false.
            if (ti.varEinstellung.ShowNotice & dsPaket.Hiweis != "" & check == false)
            {
                DialogResult dlgr = QUATEREX_MBox.Standard_OkCancel(dsPaket.Hiweis, "Hinweise zum Paket <" + dsPaket.Name + ">");
                if (dlgr == DialogResult.Cancel) return false;
            }
            // testen ob alle Pflichtfelder in der Tabelle "Einstellungen" für das jeweilige Paket (IDX) gefült sind
            if (ti.dbPaket.Test_SollSettings(dsPaket)) return true;
            QUATEREX_MBox.Standard_OK("Mindestens eine Einstellung fehlt!", "Fehler Einstellungen");
            return false;
        }
    }
}
