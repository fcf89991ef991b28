/*
 * Keeps the computers of the COMPUTER table in memory twice: as a DataTable filled through an
 * OleDb adapter, and as a list that pairs each record with its group record, a tree node and a
 * check state. initTable_All must run first; it fills the table and then rebuilds the list from
 * it, carrying over the check state of each computer whose IDX is still present. Edits through
 * addDS, setDS, setDS_IDX and deleteDS change only the table, and Speichern writes them back
 * through the adapter, so the list shows them only after the next initTable_All. The lookup,
 * selection and count methods read the list, while a second, group-filtered table feeds the grid
 * view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using static QUATEREX.Typ;

namespace QUATEREX
{
    public class DbComputer
    {
        /// <summary>
        /// One entry per row of dtComputerAll, in the same order, rebuilt by fillList; check states
        /// live only here, not in the database.
        /// </summary>
        private List<ListComputer> listGesamt;
        /// <summary>
        /// Shared by both init methods; each call replaces it with a new connection that is open
        /// only around Fill.
        /// </summary>
        private OleDbConnection verbindung;
        /// <summary>
        /// Kept after initTable_All because Speichern reuses it, with the commands generated by
        /// cbComputer, to write dtComputerAll back.
        /// </summary>
        private OleDbDataAdapter daComputer;
        private DataTable dtComputerAll;
        private OleDbCommandBuilder cbComputer;
        /// <summary>
        /// Filled only by initTable_Gruppe for display; Speichern never writes this table.
        /// </summary>
        private DataTable dtComputerGruppe;
        /// <summary>
        /// Only reset in the constructor; other code sets and reads it through DbChange.
        /// </summary>
        private bool dbChange;
        public bool DbChange { get => dbChange; set => dbChange = value; }
        public List<ListComputer> GetList { get => listGesamt; } // gibt die aktuelle list zurück
        public DataTable DtComputerAll { get => dtComputerAll; }
        public DataTable DtComputerGruppe { get => dtComputerGruppe; }
        public DbComputer()
        {
            dbChange = false;
        }
        // neue list
        private void fillList()
        {
            // Requires dtComputerAll to be filled. The old list is copied before listGesamt is
            // replaced, so a computer checked before a reload is found again by IDX and keeps its
            // state, while a newly added computer starts Unchecked.
            List<ListComputer> list = null;
            if (listGesamt != null) list = new List<ListComputer>(listGesamt);  // alte mit einen Kopieren
            listGesamt = new List<ListComputer>(); // dann erst löschen und neu machen
            int nr = GetNumberDS();
            for (int x = 0; x < nr; x++)
            {
                ListComputer dsList = new ListComputer();
                dsList.Computer = FillDatensatz(dtComputerAll.Rows[x]);
                dsList.Gruppe = ti.dbGruppe.GetDs_IDX(dsList.Computer.idxGruppe);
                dsList.Node = SetNode(dsList.Computer);
                dsList.Check = CheckState.Unchecked; // Ursprung
                if (list != null)
                {
                    ListComputer alterCheck = list.Find(p => p.Computer.IDX == dsList.Computer.IDX); // alten Check erkennen und wiederherstellen
                    // An IDX of 0 means no old entry matched, so only a real match restores the
                    // previous state.
                    if (alterCheck.Computer.IDX > 0) dsList.Check = alterCheck.Check;  // nur mit gültiger Datensatznr
                }
                listGesamt.Add(dsList);
            }
        }

        /// <summary>
        /// The label is the name, with the description in brackets when there is one: Name PC01 and
        /// Beschreibung Labor give PC01 (Labor), while an empty description gives just PC01. The
        /// node's Name keeps the bare computer name.
        /// </summary>
        private TreeNode SetNode(TabelleComputer dsComputer)
        {
            TreeNode nd = new TreeNode();
            //Name + (Beschreibung)
            nd.Name = dsComputer.Name;
            nd.Text = dsComputer.Name;
            if (dsComputer.Beschreibung != "")
                nd.Text = nd.Text + " (" + dsComputer.Beschreibung + ")";
            ti.quaterexMakeNode.setTag(nd, "Computer", dsComputer.idxGruppe, dsComputer.IDX, 0);
            // The same image index is used for the normal and the selected state, so the icon does
            // not change on selection.
            int image = 1;
            nd.ImageIndex = image;
            nd.SelectedImageIndex = image;
            return nd;
        }

        /// <summary>
        /// Replaces the whole entry at the position of its IDX. The IDX must already be in the
        /// list: a missing one yields -1, and the list indexer then throws.
        /// </summary>
        public void SetDsList(ListComputer dsComputer)
        {
            int nr = GetIdxDs(dsComputer.Computer.IDX);
            listGesamt[nr] = dsComputer; // wert setzen
        }

        public void SetDsList_Check(int idxComputer, CheckState check)
        {
            // Unlike SetDsList, an unknown IDX is ignored here.
            int i = listGesamt.FindIndex(p => p.Computer.IDX == idxComputer);
            if (i < 0) return;
            // The entry is read out, changed and stored back at the same index, the pattern every
            // check setter here uses.
            ListComputer dsComp = listGesamt[i];
            dsComp.Check = check;
            listGesamt[i] = dsComp; // update
        }

        public void Clr_AllCheck()
        {
            for (int i = 0; i < listGesamt.Count; i++)
            {
                ListComputer dsComp = listGesamt[i];
                dsComp.Check = CheckState.Unchecked;
                listGesamt[i] = dsComp; // update
            }
        }

        /// <summary>
        /// Only a fully Checked entry counts here; Indeterminate does not, unlike the Auswahl
        /// methods, which take anything that is not Unchecked.
        /// </summary>
        public bool Get_Check()
        {
            foreach(ListComputer dsList in listGesamt)
            {
                if (dsList.Check == CheckState.Checked) return true;
            }
            return false;
        }

        private int GetIdxDs(int idxComputer)
        {
            // Returns -1 when no entry has that IDX.
            return listGesamt.FindIndex(p => p.Computer.IDX == idxComputer);
        }

        // liefert den Datensatz, wird für jeden Rechner benötigt
        public TabelleComputer getDS(int nrDS)
        {
            // nrDS is a list position, not an IDX; it matches the row position in dtComputerAll
            // only as of the last fillList.
            return listGesamt[nrDS].Computer;
        }

        public TabelleComputer getDS_IDX(int idx)
        {
            ListComputer dsList = listGesamt.Find(c => c.Computer.IDX == idx);
            return dsList.Computer;
        }

        public TabelleComputer getDS_Name(string name)
        {
            ListComputer dsList = listGesamt.Find(c => c.Computer.Name == name);
            return dsList.Computer;
        }

        // liefert den Datensatz, wird für jeden Rechner benötigt
        public ListComputer GetDsList(int idxComputer)
        {
            return listGesamt.Find(c => c.Computer.IDX == idxComputer);
        }

        public List<ListComputer> getList_idxGruppe(int idxGruppe)
        {
            return listGesamt.FindAll(c => c.Computer.idxGruppe == idxGruppe);
        }

        // hier nur die Computer ermitteln, die in Auswahl sind
        public List<ListComputer> getList_AuswahlAll()
        {
            return listGesamt.FindAll(
                delegate (ListComputer c)
                {
                    return c.Check != CheckState.Unchecked;
                });
        }

        // hier nur die Computer der Gruppe ermitteln, die in Auswahl sind
        public List<ListComputer> getList_AuswahlGruppe(int idxGruppe)
        {
            return listGesamt.FindAll(
                delegate (ListComputer c)
                {
                    return c.Computer.idxGruppe == idxGruppe && c.Check != CheckState.Unchecked;
                });
        }

        /// <summary>
        /// Standard and NoStandard split a group by the Gruppe_Kennworte flag, true and false
        /// respectively.
        /// </summary>
        public List<ListComputer> getList_idxGruppeStandard(int idxGruppe)
        {
            return listGesamt.FindAll(
                delegate (ListComputer c)
                {
                    return c.Computer.idxGruppe == idxGruppe && c.Computer.Gruppe_Kennworte == true;
                });
        }

        public List<ListComputer> getList_idxGruppeNoStandard(int idxGruppe)
        {
            return listGesamt.FindAll(
                delegate (ListComputer c)
                {
                    return c.Computer.idxGruppe == idxGruppe && c.Computer.Gruppe_Kennworte == false;
                });
        }
        // count -----------------------------------------------------------------
        public int getCount_Auswahl()
        {
            // Counts the same entries getList_AuswahlAll returns, Indeterminate ones included.
            List<ListComputer> dsList = listGesamt.FindAll(
                delegate (ListComputer c)
                {
                    return c.Check != CheckState.Unchecked;
                });
            return dsList.Count;
        }
        // init tables
        public void initTable_All()
        {
            // Must run before the list and table methods are used; until then listGesamt and
            // dtComputerAll are null.
            ti.StatusMain_StrInit("Datenbank Computer");
            verbindung = new OleDbConnection(ti.dbInit.VerbindungsStr);
            daComputer = new OleDbDataAdapter("SELECT * FROM COMPUTER ORDER BY Name", verbindung);
            // The command builder derives insert, update and delete commands from the SELECT, and
            // daComputer.Update in Speichern needs them.
            cbComputer = new OleDbCommandBuilder(daComputer);
            dtComputerAll = new DataTable("COMPUTER");
            // Open sits before try, so a failed open leaves nothing to close; once the connection
            // is open, finally closes it even if Fill throws.
            verbindung.Open();
            try
            {
                daComputer.Fill(dtComputerAll);
            }
            finally
            {
                verbindung.Close();
            }
            // The list is rebuilt only after the table is filled, and earlier check states are
            // kept.
            fillList();
            ti.StatusMain_Clear();
        }

        public void initTable_Gruppe(int idxGruppe)
        {
            verbindung = new OleDbConnection(ti.dbInit.VerbindungsStr);
            // The group number is appended as an int, so idxGruppe 7 gives WHERE IDX_Gruppe=7.
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM COMPUTER WHERE IDX_Gruppe=" + idxGruppe + " ORDER BY Gruppen_Kennworte DESC , Name ASC", verbindung);
            OleDbCommandBuilder cbDummy = new OleDbCommandBuilder(da);
            dtComputerGruppe = new DataTable("COMPUTER");
            verbindung.Open();
            try
            {
                da.Fill(dtComputerGruppe);
            }
            finally
            {
                verbindung.Close();
            }
        }

        /// <summary>
        /// dt must contain the COMPUTER columns named here, as SELECT * supplies them; a missing
        /// name makes the column lookup fail. IDX and the bookkeeping columns show only in debug
        /// mode, and the two password columns follow the PasswordVisible setting.
        /// </summary>
        public void initGriedView(DataTable dt)
        {
            DataGridView dgv = ti.dgv_Computer;
            dgv.DataSource = dt;
            // Spaltenanpassung
            // DisplayIndex nummeriert die Spalten fortlaufend
            dgv.Columns["IDX"].DisplayIndex = 0;
            dgv.Columns["Name"].DisplayIndex = 1;
            dgv.Columns["Beschreibung"].DisplayIndex = 2;
            dgv.Columns["Gruppen_Kennworte"].DisplayIndex = 3;
            // Bestimmte Spalten einblenden
            dgv.Columns["IDX"].Visible = ti.debug;
            dgv.Columns["IDX_Gruppe"].Visible = ti.debug;
            dgv.Columns["INI_Datei"].Visible = ti.debug;
            dgv.Columns["INI_Datei_lastChange"].Visible = ti.debug;
            dgv.Columns["GUID_Last_Auftrag"].Visible = ti.debug;
            dgv.Columns["PCW_Kennwort"].Visible = ti.dbGlobal.DS.PasswordVisible;
            dgv.Columns["WIN_Kennwort"].Visible = ti.dbGlobal.DS.PasswordVisible;
            dgv.Columns["Status_Auftrag"].Visible = ti.debug;
            // Editieren der Zellen nur im Debug erlauben
            dgv.ReadOnly = !ti.debug;
        }
        // Zeilenvorbereitung im dt ------------------------------
        public void setGriedView(ComboBox cb)
        {
            // Entry 0 of the combo box stands for all computers. The text of any other entry is
            // taken as a group name, looked up, and that group's computers are queried again from
            // the database.
            int i = cb.SelectedIndex;
            string text = cb.Text;
            if (i == 0)
            {
                ti.dbComputer.initGriedView(ti.dbComputer.DtComputerAll);
            }
            else
            {
                TabelleGruppe dsGruppe = ti.dbGruppe.GetDs_Name(text);
                ti.dbComputer.initTable_Gruppe(dsGruppe.IDX);
                ti.dbComputer.initGriedView(ti.dbComputer.DtComputerGruppe);
            }
        }

        public void addDS(TabelleComputer dsComputer)
        {
            // The new row goes into the table only; it reaches the database with Speichern and the
            // list with the next initTable_All.
            DataRow rw = dtComputerAll.NewRow();
            rw = FillRow(rw, dsComputer);
            dtComputerAll.Rows.Add(rw);
        }

        public bool deleteDS(int idx)
        {
            // The filter is IDX = n with the int appended. Only the first match is deleted, and
            // false means no row matched.
            DataRow[] rw = dtComputerAll.Select("IDX = " + idx);
            if (rw.Length < 1) return false;
            // Delete only marks the row; the database row is removed when Speichern runs Update.
            rw[0].Delete();
            return true;
        }

        public void deleteDS_idxGruppe(int idxGruppe)
        {
            DataRow[] rw = dtComputerAll.Select("IDX_Gruppe= " + idxGruppe);
            for (int i = 0; i < rw.Length; i++)
            {
                rw[i].Delete();
            }
        }

        public void Speichern()
        {
            // Writes every pending insert, change and delete of dtComputerAll; listGesamt is not
            // refreshed here.
            daComputer.Update(dtComputerAll);
        }

        public bool setDS_IDX(TabelleComputer dsComputer)
        {
            // Finds the row by the record's IDX and overwrites all its columns; returns false if
            // no row has that IDX.
            DataRow[] rw = dtComputerAll.Select("IDX = " + dsComputer.IDX);
            if (rw.Length < 1) return false;
            FillRow(rw[0], dsComputer);
            return true;
        }

        // setze im nRow das Computerangelegt
        public void setDS(int nrDS, TabelleComputer dsComputer)
        {
            // nrDS is a row position in dtComputerAll, not an IDX.
            DataRow rw = dtComputerAll.Rows[nrDS];
            FillRow(rw, dsComputer);
        }

        /// <summary>
        /// Writes each field into its column. Two names differ: Gruppe_Kennworte goes to
        /// Gruppen_Kennworte and Trigger_Auftrag goes to Status_Auftrag. Returns the same row,
        /// which addDS assigns back.
        /// </summary>
        private DataRow FillRow(DataRow rw, TabelleComputer dsComputer)
        {
            rw["IDX"] = dsComputer.IDX;
            rw["Beschreibung"] = dsComputer.Beschreibung;
            rw["Gruppen_Kennworte"] = dsComputer.Gruppe_Kennworte;
            rw["IDX_Gruppe"] = dsComputer.idxGruppe;
            rw["Name"] = dsComputer.Name;
            rw["PCW_Kennwort"] = dsComputer.PCW_Kennwort;
            rw["WIN_Benutzer"] = dsComputer.WIN_Benutzer;
            rw["WIN_Kennwort"] = dsComputer.WIN_Kennwort;
            rw["WIN_Domaine"] = dsComputer.WIN_Domaine;
            rw["INI_Datei"] = dsComputer.INI_Datei;
            rw["INI_Datei_lastChange"] = dsComputer.INI_Datei_lastChange;
            rw["GUID_Last_Auftrag"] = dsComputer.GUID_Last_Auftrag;
            rw["Status_Auftrag"] = dsComputer.Trigger_Auftrag;
            rw["MAC_Adresse"] = dsComputer.MAC_Adresse;

            return rw;
        }
        // Anzahl der Datensätze
        public int GetNumberDS()
        {
            return dtComputerAll.Rows.Count;
        }

        // Test
        public int testDS_Name(string Name)
        {
            // Single quotes are doubled for the filter syntax, so O'Neil becomes Name= 'O''Neil',
            // and a null name searches for an empty one. Returns the number of rows with that
            // name, 0 when there are none.
            return dtComputerAll.Select("Name= '" + (Name ?? "").Replace("'", "''") + "'").Length;
        }


        // Funktionen ------------------------------------------------

        private TabelleComputer FillDatensatz(DataRow rw)
        {
            TabelleComputer dsComputer;
            DateTime dtmVoid = new DateTime(0); // "01.01.0001 00:00:00"
            // Mirror of FillRow, with the same two column-name differences.
            dsComputer.IDX = Convert.ToInt32(rw["IDX"]);
            dsComputer.Beschreibung = Convert.ToString(rw["Beschreibung"]);
            dsComputer.Gruppe_Kennworte = Convert.ToBoolean(rw["Gruppen_Kennworte"]);
            dsComputer.idxGruppe = Convert.ToInt32(rw["IDX_Gruppe"]);
            dsComputer.Name = Convert.ToString(rw["Name"]);
            dsComputer.PCW_Kennwort = Convert.ToString(rw["PCW_Kennwort"]);
            dsComputer.WIN_Benutzer = Convert.ToString(rw["WIN_Benutzer"]);
            dsComputer.WIN_Kennwort = Convert.ToString(rw["WIN_Kennwort"]);
            dsComputer.WIN_Domaine = Convert.ToString(rw["WIN_Domaine"]);
            dsComputer.INI_Datei = Convert.ToString(rw["INI_Datei"]);
            // Convert.ToString gives an empty string for an empty date column, and that case
            // becomes DateTime.MinValue instead of a conversion attempt.
            if (Convert.ToString(rw["INI_Datei_lastChange"]) != "")
                dsComputer.INI_Datei_lastChange = Convert.ToDateTime(rw["INI_Datei_lastChange"]);
            else
                dsComputer.INI_Datei_lastChange = dtmVoid;
            dsComputer.GUID_Last_Auftrag = Convert.ToString(rw["GUID_Last_Auftrag"]);
            dsComputer.Trigger_Auftrag = Convert.ToString(rw["Status_Auftrag"]);
            dsComputer.MAC_Adresse = Convert.ToString(rw["MAC_Adresse"]);

            return dsComputer;
        }


        // clear alle Trigger aus der Gruppe
        public void ClrTrigger(int idxGruppe)
        {
            // Empties Trigger_Auftrag, the Status_Auftrag column, for each computer of the group,
            // writing through setDS_IDX into the table.
            List<ListComputer> gList = ti.dbComputer.getList_idxGruppe(idxGruppe);

            foreach (ListComputer dsList in gList) // liste der Computer
            {
                TabelleComputer dsComputer = dsList.Computer;
                dsComputer.Trigger_Auftrag = "";

                setDS_IDX(dsComputer);
            }
            // Saved and then reloaded, so listGesamt picks up the cleared triggers while keeping
            // its check states.
            Speichern();
            initTable_All();
        }
        // clear alle Auswahl aus der gesamt Gruppe
        public void ClrCheckAuswahl(int idxGruppe)
        {
            // Only the computers of this group are unchecked.
            for (int i = 0; i < listGesamt.Count; i++)
            {
                ListComputer dsComp = listGesamt[i];
                // Entries of other groups keep their check state; Clr_AllCheck is the variant for
                // all groups.
                if (dsComp.Computer.idxGruppe != idxGruppe) continue;
                dsComp.Check = CheckState.Unchecked;
                listGesamt[i] = dsComp; // update
            }
        }
    }
}
