/*
 * Holds the single settings row of the SONSTIGES table in memory and maps it to and from a
 * Typ.TabelleGlobal record. Init must run first, because both the DS property and Speichern work
 * on the DataTable it loads. Reading DS refills the record from row 0 each time. Assigning DS
 * copies the record into row 0 without touching the database; only Speichern writes that change
 * back through the command builder.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace QUATEREX
{
    public class DbGlobal
    {
        #region Variabeln
        /// <summary>
        /// Record handed out by DS; Get_DS overwrites its fields from the row on every read.
        /// </summary>
        private Typ.TabelleGlobal dsGlobal;

        // Mdb
        private OleDbConnection verbindung;
        private OleDbDataAdapter daGlobal;
        private DataTable dtGlobal;
        /// <summary>
        /// Generates the UPDATE command that daGlobal.Update needs from the SELECT * query, so the
        /// table needs a primary key for Speichern to work.
        /// </summary>
        private OleDbCommandBuilder cbGlobal;
        #endregion

        #region Eigenschaften
        public Typ.TabelleGlobal DS
        {
            get
            {
                // The record is refilled from row 0 on every read, so it reflects whatever the row
                // holds at that moment.
                this.Get_DS();
                return dsGlobal;
            }
            set
            {
                dsGlobal = value;
                // Only the DataRow changes here; the change stays pending until Speichern calls
                // Update.
                this.Set_DS();
            }
        }
        #endregion

        #region Konstruktor
        public DbGlobal() 
        { 
        }
        #endregion

        #region Init
        public void Init()
        {
            this.verbindung = new OleDbConnection(ti.dbInit.VerbindungsStr);
            this.daGlobal = new OleDbDataAdapter("SELECT * FROM SONSTIGES", verbindung);
            this.cbGlobal = new OleDbCommandBuilder(daGlobal);
            this.dtGlobal = new DataTable("SONSTIGES");

            // The finally block closes the connection again even when Fill throws.
            this.verbindung.Open();
            try
            {
                this.daGlobal.Fill(dtGlobal);
            }
            finally
            {
                this.verbindung.Close();
            }
        }
        #endregion

        #region Speichern
        public void Speichern()
        {
            // Sends the rows changed in dtGlobal, such as the row edited by Set_DS, to the
            // database; the adapter opens the closed connection for this call itself.
            this.daGlobal.Update(dtGlobal);
        }
        #endregion

        #region Get_DS
        public void Get_DS()
        {
            // Rows[0] sits outside the try, so an empty SONSTIGES table throws here instead of
            // being ignored.
            DataRow drGlobal = dtGlobal.Rows[0];

            // A failing conversion, for example Convert.ToInt32 on a DBNull IDX, jumps to the
            // empty catch, and the fields after it keep their earlier values.
            try
            {
                dsGlobal.IDX = Convert.ToInt32(drGlobal["IDX"]);
                dsGlobal.NameServer = Convert.ToString(drGlobal["Name_Server"]);
                dsGlobal.Benutzername = Convert.ToString(drGlobal["Benutzername"]);
                dsGlobal.Kennwort = Convert.ToString(drGlobal["Kennwort"]);
                dsGlobal.VerzeichnisFreigabe_ZielPC = Convert.ToString(drGlobal["QUATEREX_Verzeichnis"]);
                dsGlobal.VerzeichnisPakete_ZielPC = Convert.ToString(drGlobal["Paket_Verzeichnis"]);

                // An empty control-PC folder in the row falls back to the target-PC folder.
                if (Convert.ToString(drGlobal["QUATEREX_Verzeichnis_Steuer"]) == "") dsGlobal.VerzeichnisFreigabe_SteuerPC = dsGlobal.VerzeichnisFreigabe_ZielPC;
                else dsGlobal.VerzeichnisFreigabe_SteuerPC = Convert.ToString(drGlobal["QUATEREX_Verzeichnis_Steuer"]);


                // Same fallback for the package folder; Convert.ToString turns DBNull into an
                // empty string, so a NULL column also yields the target-PC value.
                if (Convert.ToString(drGlobal["Paket_Verzeichnis_Steuer"]) == "") dsGlobal.VerzeichnisPakete_SteuerPC = dsGlobal.VerzeichnisPakete_ZielPC;
                else dsGlobal.VerzeichnisPakete_SteuerPC = Convert.ToString(drGlobal["Paket_Verzeichnis_Steuer"]);

                dsGlobal.TimeoutConnect = Convert.ToString(drGlobal["Timeout_Connect"]);
                dsGlobal.WaitReconnect = Convert.ToString(drGlobal["Wait_Reconnect"]);
                dsGlobal.AutoCheck = Convert.ToString(drGlobal["Auto_Check"]);
                dsGlobal.LockMT = Convert.ToBoolean(drGlobal["Maus_und_Tastatur_sperren"]);
                dsGlobal.PCWeinschalten = Convert.ToBoolean(drGlobal["PC_Wächter_einschalten"]);
                dsGlobal.PCausschalten = Convert.ToBoolean(drGlobal["PC_ausschalten"]);
                dsGlobal.AbbruchStart = Convert.ToString(drGlobal["Maximale_Starts"]);
                dsGlobal.Guid = Convert.ToInt32(drGlobal["INI_Guid"]);
                dsGlobal.InstallTime_Min = Convert.ToString(drGlobal["InstallTime_Min"]);
                dsGlobal.AbbruchZeit = Convert.ToString(drGlobal["InstallTime_Max"]);
                dsGlobal.BackupDirectory = Convert.ToString(drGlobal["BackupPath"]);
                dsGlobal.BackupPeriode = Convert.ToString(drGlobal["BackupPeriode"]);
                dsGlobal.BackupLastTime = Convert.ToString(drGlobal["BackupLastTime"]);
                dsGlobal.PasswordVisible = Convert.ToBoolean(drGlobal["PasswordVisible"]);
                dsGlobal.FreigabeComputerInAuftrag = Convert.ToBoolean(drGlobal["FreigabeComputerInAuftrag"]);
            }
            catch
            {
            }
        }
        #endregion

        #region Set_DS
        private void Set_DS()
        {
            // IDX, Timeout_Connect, Wait_Reconnect, Auto_Check and InstallTime_Min are read by
            // Get_DS but left untouched in the row here.
            DataRow drGlobal = dtGlobal.Rows[0];

            drGlobal["Name_Server"] = dsGlobal.NameServer;
            drGlobal["Benutzername"] = dsGlobal.Benutzername;
            drGlobal["Kennwort"] = dsGlobal.Kennwort;
            drGlobal["QUATEREX_Verzeichnis"] = dsGlobal.VerzeichnisFreigabe_ZielPC;
            drGlobal["Paket_Verzeichnis"] = dsGlobal.VerzeichnisPakete_ZielPC;
            // The control-PC folders are stored as held in the record, so a value that Get_DS
            // filled by the fallback is saved explicitly once DS is assigned.
            drGlobal["QUATEREX_Verzeichnis_Steuer"] = dsGlobal.VerzeichnisFreigabe_SteuerPC;
            drGlobal["Paket_Verzeichnis_Steuer"] = dsGlobal.VerzeichnisPakete_SteuerPC;
            drGlobal["Maximale_Starts"] = dsGlobal.AbbruchStart;
            drGlobal["InstallTime_Max"] = dsGlobal.AbbruchZeit;
            drGlobal["Maus_und_Tastatur_sperren"] = dsGlobal.LockMT;
            drGlobal["PC_Wächter_einschalten"] = dsGlobal.PCWeinschalten;
            drGlobal["PC_ausschalten"] = dsGlobal.PCausschalten;
            drGlobal["INI_Guid"] = dsGlobal.Guid;
            drGlobal["BackupPath"] = dsGlobal.BackupDirectory;
            drGlobal["BackupPeriode"] = dsGlobal.BackupPeriode;
            drGlobal["BackupLastTime"] = dsGlobal.BackupLastTime;
            drGlobal["PasswordVisible"] = dsGlobal.PasswordVisible;
            drGlobal["FreigabeComputerInAuftrag"] = dsGlobal.FreigabeComputerInAuftrag;
        }

        #endregion
    }
}
