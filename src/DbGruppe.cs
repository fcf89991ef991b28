/*
 * Loads the GRUPPE table through OLE DB into a DataTable and mirrors each row as a Typ.ListGruppe
 * entry (record plus TreeNode) in listGesamt, in name order. Init must run first: initTable fills
 * both structures, then the group combo box and the grid are bound to them. The add, set and
 * delete methods change only dtGruppe, and Speichern writes those changes back through the
 * adapter. listGesamt is rebuilt only by initTable, so it can lag behind the table until the next
 * reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;


using static QUATEREX.Typ;

namespace QUATEREX
{
    public class DbGruppe
    {
        /// <summary>
        /// One entry per dtGruppe row, in the row order at load time, so list position k matches
        /// dtGruppe.Rows[k] until rows are added or removed.
        /// </summary>
        public List<Typ.ListGruppe> listGesamt;
        public List<Typ.ListGruppe> ListGesamt { get { return listGesamt; } set { listGesamt = value; } }

        /// <summary>
        /// Current group; Init sets it to the first loaded record, or to an empty record when the
        /// table has no rows.
        /// </summary>
        Typ.TabelleGruppe varGruppe;
        public Typ.TabelleGruppe VarGruppe { get { return varGruppe; } set { varGruppe = value; } }


        /// <summary>
        /// Created anew on every initTable call; the adapter and its command builder are kept after
        /// loading so Speichern can reuse them.
        /// </summary>
        OleDbConnection verbindung;
        OleDbDataAdapter daGruppe;
        DataTable dtGruppe;
        BindingSource bsGruppe;
        OleDbCommandBuilder cbGruppe;

        /// <summary>
        /// Starts false, and nothing in this class changes it.
        /// </summary>
        private bool dbChange;
        public bool DbChange { get { return dbChange; } set { dbChange = value; } }


        public DbGruppe()
        {
            dbChange = false;
        }

        /// <summary>
        /// Rebuilds listGesamt from scratch, converting each dtGruppe row into a record and pairing
        /// it with a fresh tree node.
        /// </summary>
        private void fillList()
        {
            listGesamt = new List<Typ.ListGruppe>();

            Typ.ListGruppe dsGruppe = new Typ.ListGruppe();

            // Uses the table's row count, so the loop covers exactly the rows that Fill loaded.
            int nr = GetNumberDS();
            for (int x = 0; x < nr; x++)
            {
                dsGruppe.Gruppe = FillDatensatz(dtGruppe.Rows[x]);
                dsGruppe.Node = SetNode(dsGruppe.Gruppe);

                listGesamt.Add(dsGruppe);
            }
        }

        /// <summary>
        /// Builds the node shown for a group, with the group name as both key and label.
        /// </summary>
        private TreeNode SetNode(Typ.TabelleGruppe dsGruppe)
        {
            TreeNode node = new TreeNode();

            node.Name = dsGruppe.Name;
            node.Text = dsGruppe.Name;
            // The tag holds the kind "Gruppe" and the record's IDX, so tree handlers can find the
            // record again with GetDs_IDX or GetDsList_IDX.
            ti.quaterexMakeNode.setTag(node, "Gruppe", dsGruppe.IDX, 0, 0);
            // Index into the image list of the tree the node is later added to.
            int tempimg = 22;
            node.ImageIndex = tempimg;
            node.SelectedImageIndex = tempimg;


            return node;
        }


        /// <summary>
        /// Replaces the list entry whose group has the same IDX; dtGruppe is left unchanged.
        /// </summary>
        public void SetDsList(Typ.ListGruppe dsListGruppe)
        {
            int idxDs = GetIdxDs(dsListGruppe.Gruppe.IDX);
            listGesamt[idxDs] = dsListGruppe;
        }


        private int GetIdxDs(int idxGruppe)
        {
            // Returns -1 when no entry has this IDX, and SetDsList then throws
            // ArgumentOutOfRangeException.
            return listGesamt.FindIndex(p => p.Gruppe.IDX == idxGruppe);
        }


        /// <summary>
        /// Datensatz mit der Nummer
        /// </summary>
        /// <param name="nrDS">Nummer DS</param>
        public Typ.TabelleGruppe GetDs(int nrDS)
        {
            // nrDS is a list position, not an IDX; an out-of-range position throws.
            return listGesamt[nrDS].Gruppe;
        }


        /// <summary>
        /// Datensatz mit der IDX
        /// </summary>
        public Typ.TabelleGruppe GetDs_IDX(int idx)
        {
            // Find returns the type's default when nothing matches, and that result is
            // dereferenced directly.
            Typ.ListGruppe dsGruppe = listGesamt.Find(p => p.Gruppe.IDX == idx);
            return dsGruppe.Gruppe;
        }


        /// <summary>
        /// Datensatz mit den Namen
        /// </summary>
        public Typ.TabelleGruppe GetDs_Name(string name)
        {
            // Exact, case-sensitive match; with duplicate names the first entry in name order
            // wins.
            Typ.ListGruppe dsGruppe = listGesamt.Find(p => p.Gruppe.Name == name);
            return dsGruppe.Gruppe;
        }


        public Typ.ListGruppe GetDsList_IDX(int idxGruppe)
        {
            return listGesamt.Find(p => p.Gruppe.IDX == idxGruppe);
        }



        /// <summary>
        /// The order matters: FillComboBox and initGriedView read listGesamt and dtGruppe, which
        /// only initTable creates.
        /// </summary>
        public void Init()
        {
            initTable();
            FillComboBox();
            initGriedView(ti.dgv_Gruppe);
            if (GetNumberDS() < 1) VarGruppe = new Typ.TabelleGruppe();
            else VarGruppe = GetDs(0);
        }


        /// <summary>
        /// The combo box items are offset by one from listGesamt: with groups A and B the items are
        /// "Alle Gruppen", "A", "B", so item 2 is listGesamt[1].
        /// </summary>
        public void FillComboBox()
        {
            ti.comboBox_ComputerGruppe.Items.Clear();
            ti.comboBox_ComputerGruppe.Items.Add("Alle Gruppen");
            foreach (Typ.ListGruppe e in listGesamt)
            {
                ti.comboBox_ComputerGruppe.Items.Add(e.Gruppe.Name);
            }
            // Starts on the "all groups" entry after every refill.
            ti.comboBox_ComputerGruppe.SelectedIndex = 0;
        }



        /// <summary>
        /// Loads the whole table in one round trip and then rebuilds the in-memory list.
        /// </summary>
        public void initTable()
        {
            verbindung = new OleDbConnection(ti.dbInit.VerbindungsStr);

            // Sorting by Name gives the name order that both the list and the combo box show.
            daGruppe = new OleDbDataAdapter("SELECT * FROM " + "GRUPPE" + " ORDER BY Name", verbindung);
            // Generates the INSERT, UPDATE and DELETE commands that daGruppe.Update uses in
            // Speichern.
            cbGruppe = new OleDbCommandBuilder(daGruppe);
            dtGruppe = new DataTable("GRUPPE");

            // The connection is open only while Fill runs, and the finally block closes it even
            // when Fill throws.
            verbindung.Open();
            try
            {
                daGruppe.Fill(dtGruppe);
            }
            finally
            {
                verbindung.Close();
            }

            bsGruppe = new BindingSource();
            bsGruppe.DataSource = dtGruppe;

            fillList();
        }


        /// <summary>
        /// Binds the grid straight to dtGruppe, so added, edited and deleted rows show up without a
        /// rebind.
        /// </summary>
        public void initGriedView(DataGridView dgv)
        {
            dgv.DataSource = dtGruppe;
            dgv.Columns["IDX"].DisplayIndex = 0;
            dgv.Columns["Name"].DisplayIndex = 1;
            // IDX is visible only in debug mode, and the two password columns follow the global
            // PasswordVisible setting.
            dgv.Columns["IDX"].Visible = ti.debug;
            dgv.Columns["PCW_Kennwort"].Visible = ti.dbGlobal.DS.PasswordVisible;
            dgv.Columns["WIN_Kennwort"].Visible = ti.dbGlobal.DS.PasswordVisible;

            // Read-only so that changes go through addDS, setDS and deleteDS instead of grid
            // editing.
            dgv.ReadOnly = true;
        }


        /// <summary>
        /// IDX is not assigned here. The new row is added to dtGruppe only, so listGesamt and the
        /// combo box miss it until initTable runs again.
        /// </summary>
        public void addDS(Typ.TabelleGruppeDb dsGruppe)
        {
            DataRow newRow = dtGruppe.NewRow();

            newRow["Name"] = dsGruppe.Name;
            newRow["PCW_Kennwort"] = dsGruppe.PCW_Kennwort;
            newRow["WIN_Benutzer"] = dsGruppe.WIN_Benutzer;
            newRow["WIN_Kennwort"] = dsGruppe.WIN_Kennwort;
            newRow["WIN_Domaine"] = dsGruppe.WIN_Domaine;
            newRow["MT_Sperren"] = dsGruppe.Optionen.LockMT;
            newRow["PCW_On"] = dsGruppe.Optionen.PCWeinschalten;
            newRow["PC_Off"] = dsGruppe.Optionen.PCausschalten;
            newRow["Abbruch_Start"] = dsGruppe.Optionen.AbbruchStart;
            newRow["Abbruch_Zeit"] = dsGruppe.Optionen.AbbruchZeit;
            newRow["Install_Sofort"] = dsGruppe.Optionen.InstallSofort;
            newRow["Install_Tag"] = dsGruppe.Optionen.InstallTag;
            newRow["Install_Von"] = dsGruppe.Optionen.InstallZeitVon;
            newRow["Install_Bis"] = dsGruppe.Optionen.InstallZeitBis;

            // The row stays in the Added state until Speichern inserts it.
            dtGruppe.Rows.Add(newRow);
        }


        /// <summary>
        /// Returns false when no row has this IDX; otherwise only the first match is marked.
        /// </summary>
        public bool deleteDS(int idx)
        {
            DataRow[] drows = dtGruppe.Select("IDX = " + idx + "");
            if (drows.Length < 1) return false;

            // Delete only marks the row; it is removed from the database, and from Rows, when
            // Speichern calls Update.
            drows[0].Delete();

            return true;
        }

        /// <summary>
        /// Sends every pending Added, Modified and Deleted row through the command builder's
        /// commands; the adapter then accepts the changes.
        /// </summary>
        public void Speichern()
        {
            daGruppe.Update(dtGruppe);
        }


        /// <summary>
        /// Datensatz in Datentabelle schreiben über nrDS
        /// </summary>
        /// <param name="nrDS"></param>
        /// <param name="dsGruppe"></param>
        public void setDS(int nrDS, Typ.TabelleGruppeDb dsGruppe)
        {
            // nrDS is a position in dtGruppe.Rows and matches the list position only while both
            // come from the same load.
            DataRow dRow = dtGruppe.Rows[nrDS];
            dRow["IDX"] = dsGruppe.IDX;     
            dRow["Name"] = dsGruppe.Name;
            dRow["PCW_Kennwort"] = dsGruppe.PCW_Kennwort;
            dRow["WIN_Benutzer"] = dsGruppe.WIN_Benutzer;
            dRow["WIN_Kennwort"] = dsGruppe.WIN_Kennwort;
            dRow["WIN_Domaine"] = dsGruppe.WIN_Domaine;
            dRow["MT_Sperren"] = dsGruppe.Optionen.LockMT;
            dRow["PCW_On"] = dsGruppe.Optionen.PCWeinschalten;
            dRow["PC_Off"] = dsGruppe.Optionen.PCausschalten;
            dRow["Abbruch_Start"] = dsGruppe.Optionen.AbbruchStart;
            dRow["Abbruch_Zeit"] = dsGruppe.Optionen.AbbruchZeit;
            dRow["Install_Sofort"] = dsGruppe.Optionen.InstallSofort;
            dRow["Install_Tag"] = dsGruppe.Optionen.InstallTag;
            dRow["Install_Von"] = dsGruppe.Optionen.InstallZeitVon;
            dRow["Install_Bis"] = dsGruppe.Optionen.InstallZeitBis;
        }

        /// <summary>
        /// Datensatz in Datentabelle schreiben über idx
        /// </summary>
        public bool setDS_IDX(Typ.TabelleGruppeDb dsGruppe)
        {
            // The filter compares IDX with a quoted literal, and only the first matching row is
            // overwritten.
            DataRow[] drowResult = dtGruppe.Select("IDX= '" + dsGruppe.IDX + "'");
            if (drowResult.Length < 1) return false;
            
            DataRow dRow = drowResult[0];
            dRow["IDX"] = dsGruppe.IDX;
            dRow["Name"] = dsGruppe.Name;
            dRow["PCW_Kennwort"] = dsGruppe.PCW_Kennwort;
            dRow["WIN_Benutzer"] = dsGruppe.WIN_Benutzer;
            dRow["WIN_Kennwort"] = dsGruppe.WIN_Kennwort;
            dRow["WIN_Domaine"] = dsGruppe.WIN_Domaine;
            dRow["MT_Sperren"] = dsGruppe.Optionen.LockMT;
            dRow["PCW_On"] = dsGruppe.Optionen.PCWeinschalten;
            dRow["PC_Off"] = dsGruppe.Optionen.PCausschalten;
            dRow["Abbruch_Start"] = dsGruppe.Optionen.AbbruchStart;
            dRow["Abbruch_Zeit"] = dsGruppe.Optionen.AbbruchZeit;
            dRow["Install_Sofort"] = dsGruppe.Optionen.InstallSofort;
            dRow["Install_Tag"] = dsGruppe.Optionen.InstallTag;
            dRow["Install_Von"] = dsGruppe.Optionen.InstallZeitVon;
            dRow["Install_Bis"] = dsGruppe.Optionen.InstallZeitBis;

            return true;
        }


        /// <summary>
        /// Datensatz in Datentabelle schreiben über idx
        /// </summary>
        public bool setDS_IDX(Typ.ListGruppe dsGruppe)
        {
            // Same as the TabelleGruppeDb overload, but it reads the fields from the record inside
            // a list entry.
            DataRow[] drowResult = dtGruppe.Select("IDX= '" + dsGruppe.Gruppe.IDX + "'");
            if (drowResult.Length < 1) return false;

            DataRow dRow = drowResult[0];
            dRow["IDX"] = dsGruppe.Gruppe.IDX;
            dRow["Name"] = dsGruppe.Gruppe.Name;
            dRow["PCW_Kennwort"] = dsGruppe.Gruppe.PCW_Kennwort;
            dRow["WIN_Benutzer"] = dsGruppe.Gruppe.WIN_Benutzer;
            dRow["WIN_Kennwort"] = dsGruppe.Gruppe.WIN_Kennwort;
            dRow["WIN_Domaine"] = dsGruppe.Gruppe.WIN_Domaine;
            dRow["MT_Sperren"] = dsGruppe.Gruppe.Optionen.LockMT;
            dRow["PCW_On"] = dsGruppe.Gruppe.Optionen.PCWeinschalten;
            dRow["PC_Off"] = dsGruppe.Gruppe.Optionen.PCausschalten;
            dRow["Abbruch_Start"] = dsGruppe.Gruppe.Optionen.AbbruchStart;
            dRow["Abbruch_Zeit"] = dsGruppe.Gruppe.Optionen.AbbruchZeit;
            dRow["Install_Sofort"] = dsGruppe.Gruppe.Optionen.InstallSofort;
            dRow["Install_Tag"] = dsGruppe.Gruppe.Optionen.InstallTag;
            dRow["Install_Von"] = dsGruppe.Gruppe.Optionen.InstallZeitVon;
            dRow["Install_Bis"] = dsGruppe.Gruppe.Optionen.InstallZeitBis;

            return true;
        }


        /// <summary>
        /// Counts dtGruppe rows, including rows that are marked deleted but not yet saved.
        /// </summary>
        public int GetNumberDS()
        {
            return dtGruppe.Rows.Count;
        }

        /// <summary>
        /// Linear search over listGesamt that returns the position for an IDX, or -1 when none
        /// matches.
        /// </summary>
        public int getNrDS_IDX(int idx)
        {
            for (int i = 0; i < listGesamt.Count; i++)
            {
                if (GetDs(i).IDX == idx) return i;
            }
            return -1;
        }

        /// <summary>
        /// A DBNull in a text column gives an empty string, but a DBNull in IDX or in a Boolean
        /// column throws InvalidCastException.
        /// </summary>
        private Typ.TabelleGruppe FillDatensatz(DataRow rw)
        {
            Typ.TabelleGruppe gruppe = new Typ.TabelleGruppe();
            gruppe.IDX = Convert.ToInt32(rw["IDX"]);
            gruppe.Name = Convert.ToString(rw["Name"]);
            gruppe.PCW_Kennwort = Convert.ToString(rw["PCW_Kennwort"]);
            gruppe.WIN_Benutzer = Convert.ToString(rw["WIN_Benutzer"]);
            gruppe.WIN_Kennwort = Convert.ToString(rw["WIN_Kennwort"]);
            gruppe.WIN_Domaine = Convert.ToString(rw["WIN_Domaine"]);
            gruppe.Optionen.LockMT = Convert.ToBoolean(rw["MT_Sperren"]);
            gruppe.Optionen.PCWeinschalten = Convert.ToBoolean(rw["PCW_On"]);
            gruppe.Optionen.PCausschalten = Convert.ToBoolean(rw["PC_Off"]);
            gruppe.Optionen.AbbruchStart = Convert.ToString(rw["Abbruch_Start"]);
            gruppe.Optionen.AbbruchZeit = Convert.ToString(rw["Abbruch_Zeit"]);
            gruppe.Optionen.InstallSofort = Convert.ToBoolean(rw["Install_Sofort"]);
            gruppe.Optionen.InstallZeitVon = Convert.ToString(rw["Install_Von"]);
            gruppe.Optionen.InstallZeitBis = Convert.ToString(rw["Install_Bis"]);
            gruppe.Optionen.InstallTag = Convert.ToString(rw["Install_Tag"]);

            // The four paths are derived from the group name, so renaming a group changes where
            // its files are looked for.
            gruppe.INI_Datei = ti.quaterexPath.ClientGetDatei_Auftrag(gruppe.Name);
            gruppe.INI_Verzeichnis = ti.quaterexPath.ClientGetDirectory_FreigabeAuftrag(gruppe.Name);
            gruppe.LOG_Verzeichnis = ti.quaterexPath.ClientGetDirectory_FreigabeLog(gruppe.Name);
            gruppe.PC_Verzeichnis = ti.quaterexPath.ClientGetDirectory_FreigabePcIni(gruppe.Name);
            
            return gruppe;
        }

        public int testDS_Bezeichnung(string bezeichnung)
        {
            // Doubling single quotes keeps the filter literal valid: a name such as Lab's becomes
            // 'Lab''s'. A null name is searched as empty, and the result is the number of rows
            // with that name, so 0 means the name is free.
            return dtGruppe.Select("Name = '" + (bezeichnung ?? "").Replace("'", "''") + "'").Length;
        }
    }

}
