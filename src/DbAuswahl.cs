using System;
using System.Data.OleDb;
using System.Data;

using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// Holds the AUSWAHL table (saved computer selections, IDX_Computer as "1,2,4") in a DataTable.
    /// The row "Letzte Auswahl" keeps the selection of the last session.
    /// </summary>
    public class DbAuswahl
    {
        private OleDbConnection verbindung;
        private OleDbDataAdapter daAuswahl;
        private DataTable dtAuswahl;
        private OleDbCommandBuilder cbAuswahl;

        // die gespeicherten Auswahlen, z.B. für die Liste in Form_ComputerAuswahl
        public DataTable DtAuswahl { get => dtAuswahl; }

        public DbAuswahl()
        {
        }

        /// <summary>
        /// Reloads the whole table sorted by Name; changes not yet written by Speichern are
        /// dropped.
        /// </summary>
        public void Init()
        {
            verbindung = new OleDbConnection(ti.dbInit.VerbindungsStr);
            daAuswahl = new OleDbDataAdapter("SELECT * FROM AUSWAHL ORDER BY Name", verbindung);
            // The command builder creates the insert and update commands that Speichern uses.
            cbAuswahl = new OleDbCommandBuilder(daAuswahl);
            dtAuswahl = new DataTable("AUSWAHL");
            verbindung.Open();
            daAuswahl.Fill(dtAuswahl);
            verbindung.Close();
        }

        // true wenn der Name schon vergeben ist
        public bool TestName(string name)
        {
            return dtAuswahl.Select("Name = '" + (name ?? "").Replace("'", "''") + "'").Length > 0;
        }

        /// <summary>
        /// Adds the row to the table only; IDX is given by the database at Speichern.
        /// </summary>
        public void addDS(TabelleAuswahl dsAuswahl)
        {
            DataRow rw = dtAuswahl.NewRow();
            FillRow(rw, dsAuswahl);
            dtAuswahl.Rows.Add(rw);
        }

        // Datensatz in Datentabelle schreiben über idx
        public bool setDs(TabelleAuswahl dsAuswahl)
        {
            DataRow[] rw = dtAuswahl.Select("IDX = " + dsAuswahl.IDX);
            if (rw.Length < 1) return false;
            FillRow(rw[0], dsAuswahl);
            return true;
        }

        /// <summary>
        /// Datensatz mit dem Namen; Name is null when there is none.
        /// </summary>
        public TabelleAuswahl GetDs(string name)
        {
            TabelleAuswahl dsAuswahl = new TabelleAuswahl();
            DataRow[] rw = dtAuswahl.Select("Name = '" + (name ?? "").Replace("'", "''") + "'");
            if (rw.Length < 1) return dsAuswahl;
            dsAuswahl.IDX = Convert.ToInt32(rw[0]["IDX"]);
            dsAuswahl.Name = Convert.ToString(rw[0]["Name"]);
            dsAuswahl.Beschreibung = Convert.ToString(rw[0]["Beschreibung"]);
            dsAuswahl.IDX_Computer = Convert.ToString(rw[0]["IDX_Computer"]);
            return dsAuswahl;
        }

        public void Speichern()
        {
            daAuswahl.Update(dtAuswahl);
        }

        private void FillRow(DataRow rw, TabelleAuswahl dsAuswahl)
        {
            rw["Name"] = dsAuswahl.Name;
            rw["Beschreibung"] = dsAuswahl.Beschreibung;
            rw["IDX_Computer"] = dsAuswahl.IDX_Computer;
        }
    }
}
