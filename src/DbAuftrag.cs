using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// Holds the PCINI table (one job record per computer and package) in a DataTable. DbWork
    /// builds its list from this table; changes go to the table first and reach the database at
    /// Speichern.
    /// </summary>
    public class DbAuftrag
    {
        private OleDbConnection verbindung;
        private OleDbDataAdapter daAuftrag;
        private DataTable dtAuftrag;
        private OleDbCommandBuilder cbAuftrag;

        public DbAuftrag()
        {
        }

        /// <summary>
        /// Reloads the whole table and then rebuilds the work list of DbWork from it; changes not
        /// yet written by Speichern are dropped.
        /// </summary>
        public void init_All()
        {
            verbindung = new OleDbConnection(ti.dbInit.VerbindungsStr);
            daAuftrag = new OleDbDataAdapter("SELECT * FROM PCINI", verbindung);
            // The command builder creates the insert, update and delete commands that Speichern
            // uses. IDX is no autoincrement here: new records bring their IDX from DbWork.
            cbAuftrag = new OleDbCommandBuilder(daAuftrag);
            dtAuftrag = new DataTable("PCINI");
            verbindung.Open();
            daAuftrag.Fill(dtAuftrag);
            verbindung.Close();

            ti.dbWork.Init();
        }

        public void Speichern()
        {
            daAuftrag.Update(dtAuftrag);
        }

        public void initGriedView(DataGridView dgv)
        {
            dgv.DataSource = dtAuftrag;
            dgv.ReadOnly = true;
            // Mono zeigt auch im schreibgeschützten Grid die Zeile für neue Datensätze und trägt sie leer in die Tabelle ein
            dgv.AllowUserToAddRows = false;
        }

        // Anzahl der Datensätze
        public int GetNumberDS()
        {
            return dtAuftrag.Rows.Count;
        }

        /// <summary>
        /// nr is the row number, not the IDX.
        /// </summary>
        public TabelleAuftrag GetDs_Nr(int nr)
        {
            return FillDatensatz(dtAuftrag.Rows[nr]);
        }

        /// <summary>
        /// Datensatz in Datentabelle schreiben über idx; false when no row has this IDX.
        /// </summary>
        public bool setDS_IDX(TabelleAuftrag dsAuftrag)
        {
            DataRow[] rw = dtAuftrag.Select("IDX = " + dsAuftrag.IDX);
            if (rw.Length < 1) return false;
            FillRow(rw[0], dsAuftrag);
            return true;
        }

        /// <summary>
        /// Adds the record with the IDX it carries.
        /// </summary>
        public void AddDs(TabelleAuftrag dsAuftrag)
        {
            DataRow rw = dtAuftrag.NewRow();
            FillRow(rw, dsAuftrag);
            dtAuftrag.Rows.Add(rw);
        }

        public void RemoveDS_IDX(int idx)
        {
            DeleteRows("IDX = " + idx);
        }

        public void RemoveDS_AllidxComputer(int idxComputer)
        {
            DeleteRows("IDX_Computer = " + idxComputer);
        }

        /// <summary>
        /// Marks every row as deleted and empties the work list of DbWork, so records added
        /// afterwards start again at IDX 0. Deleted rows stay in the table until init_All.
        /// </summary>
        public void RemoveAll()
        {
            DeleteRows("");
            ti.dbWork.GetListWork.Clear();
        }

        /// <summary>
        /// Reconciles a record just read from the computer's PC ini with its actual state, by the
        /// rule of QUATEREX_SollIst.AbgleichGruppe: an installed package (Mode 2) is the target,
        /// except a maintenance package. guidDB is the package GUID stored before the read; when
        /// the client reports another one, it has run this package since, so no job for it is
        /// pending any more. The image is worked out again from the new state.
        /// </summary>
        public TabelleAuftrag Abgleich(TabelleAuftrag dsAuftrag, bool wartung, int guidDB)
        {
            dsAuftrag.PlanungSoll = (dsAuftrag.Mode == 2) && !wartung;

            if (dsAuftrag.Guid_Paket != guidDB)
                dsAuftrag.Guid_Auftrag = dsAuftrag.Guid_Paket;

            dsAuftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(dsAuftrag);
            return dsAuftrag;
        }

        // Funktionen ------------------------------------------------

        // Zeilen zum Löschen markieren; der Filter "" trifft alle
        private void DeleteRows(string filter)
        {
            foreach (DataRow rw in dtAuftrag.Select(filter)) rw.Delete();
        }

        /// <summary>
        /// Mode, Status, Error, the codes and GUIDs and Datum are text columns; an empty value
        /// gives 0 or DateTime(0).
        /// </summary>
        private TabelleAuftrag FillDatensatz(DataRow rw)
        {
            TabelleAuftrag dsAuftrag = new TabelleAuftrag();
            DateTime dtmVoid = new DateTime(0); // "01.01.0001 00:00:00"
            dsAuftrag.IDX = Convert.ToInt32(rw["IDX"]);
            dsAuftrag.IDX_Computer = Convert.ToInt32(rw["IDX_Computer"]);
            dsAuftrag.IDX_Paket = Convert.ToInt32(rw["IDX_Paket"]);
            dsAuftrag.IDX_Image = Convert.ToInt32(rw["IDX_Image"]);
            dsAuftrag.PlanungSoll = Convert.ToBoolean(rw["PlanungSoll"]);
            dsAuftrag.PlanungForce = Convert.ToBoolean(rw["PlanungForce"]);
            dsAuftrag.PlanungClrReg = Convert.ToBoolean(rw["PlanungClrReg"]);
            dsAuftrag.AufragTmp = Convert.ToBoolean(rw["AuftragTmp"]);
            dsAuftrag.AuftragSoll = Convert.ToBoolean(rw["AuftragSoll"]);
            dsAuftrag.AuftragForce = Convert.ToBoolean(rw["AuftragForce"]);
            dsAuftrag.AuftragClrReg = Convert.ToBoolean(rw["AuftragClrReg"]);
            dsAuftrag.ErrorDisable = Convert.ToBoolean(rw["Error_Disable"]);
            if (Convert.ToString(rw["Mode"]) != "") dsAuftrag.Mode = Convert.ToInt32(rw["Mode"]);
            if (Convert.ToString(rw["Status"]) != "") dsAuftrag.Status = Convert.ToInt32(rw["Status"]);
            if (Convert.ToString(rw["Error"]) != "") dsAuftrag.Error = Convert.ToInt64(rw["Error"]);
            if (Convert.ToString(rw["Ret_Code"]) != "") dsAuftrag.RetCode = Convert.ToInt64(rw["Ret_Code"]);
            if (Convert.ToString(rw["Err_Code"]) != "") dsAuftrag.ErrCode = Convert.ToUInt32(rw["Err_Code"]);
            if (Convert.ToString(rw["Guid_Auftrag"]) != "") dsAuftrag.Guid_Auftrag = Convert.ToInt32(rw["Guid_Auftrag"]);
            if (Convert.ToString(rw["Guid_Paket"]) != "") dsAuftrag.Guid_Paket = Convert.ToInt32(rw["Guid_Paket"]);
            dsAuftrag.ErrText = Convert.ToString(rw["Err_Text"]);
            dsAuftrag.PaketName = Convert.ToString(rw["Paket_Name"]);
            // ein Auftrag ohne ID behält null (QUATEREX_SollIst.AbgleichGruppe löscht ihn)
            if (rw["ID"] != DBNull.Value) dsAuftrag.ID = Convert.ToString(rw["ID"]);
            dsAuftrag.Version = Convert.ToString(rw["Version"]);
            if (Convert.ToString(rw["Datum"]) != "")
                dsAuftrag.Datum = Convert.ToDateTime(rw["Datum"]);
            else
                dsAuftrag.Datum = dtmVoid;
            if (Convert.ToString(rw["Last_Write_Time"]) != "")
                dsAuftrag.LastWriteTime = Convert.ToDateTime(rw["Last_Write_Time"]);
            else
                dsAuftrag.LastWriteTime = dtmVoid;
            dsAuftrag.Environments = Convert.ToString(rw["Environments"]);

            return dsAuftrag;
        }

        private DataRow FillRow(DataRow rw, TabelleAuftrag dsAuftrag)
        {
            rw["IDX"] = dsAuftrag.IDX;
            rw["IDX_Computer"] = dsAuftrag.IDX_Computer;
            rw["IDX_Paket"] = dsAuftrag.IDX_Paket;
            rw["IDX_Image"] = dsAuftrag.IDX_Image;
            rw["PlanungSoll"] = dsAuftrag.PlanungSoll;
            rw["PlanungForce"] = dsAuftrag.PlanungForce;
            rw["PlanungClrReg"] = dsAuftrag.PlanungClrReg;
            rw["AuftragTmp"] = dsAuftrag.AufragTmp;
            rw["AuftragSoll"] = dsAuftrag.AuftragSoll;
            rw["AuftragForce"] = dsAuftrag.AuftragForce;
            rw["AuftragClrReg"] = dsAuftrag.AuftragClrReg;
            rw["Error_Disable"] = dsAuftrag.ErrorDisable;
            rw["Mode"] = Convert.ToString(dsAuftrag.Mode);
            rw["Status"] = Convert.ToString(dsAuftrag.Status);
            rw["Error"] = Convert.ToString(dsAuftrag.Error);
            rw["Ret_Code"] = Convert.ToString(dsAuftrag.RetCode);
            rw["Err_Code"] = Convert.ToString(dsAuftrag.ErrCode);
            rw["Guid_Auftrag"] = Convert.ToString(dsAuftrag.Guid_Auftrag);
            rw["Guid_Paket"] = Convert.ToString(dsAuftrag.Guid_Paket);
            rw["Err_Text"] = dsAuftrag.ErrText;
            rw["Paket_Name"] = dsAuftrag.PaketName;
            rw["ID"] = dsAuftrag.ID;
            rw["Version"] = dsAuftrag.Version;
            rw["Datum"] = Convert.ToString(dsAuftrag.Datum);
            rw["Last_Write_Time"] = dsAuftrag.LastWriteTime;
            rw["Environments"] = dsAuftrag.Environments;

            return rw;
        }
    }
}
