/*
 * Creates, edits, copies and deletes group records chosen in the grid ti.dgv_Gruppe, using the
 * Form_DS_Gruppe dialog, and keeps each group's share directories in step with the record. The
 * field dsGruppe holds the record being worked on. DS_Anlegen and Verzeichnis_Anlegen read that
 * field, so each caller fills it before calling them. After a record is written, the group table
 * is saved, reloaded and flagged with DbChange. Deleting a group also deletes its directory and
 * the computer records that point to it.
 */
namespace QUATEREX
{
    using System;
    using System.Windows.Forms;
    using DRANODOR;
    using static QUATEREX.Typ;

    public class QuaterexDBGruppe
    {
        /// <summary>
        /// Shared working record, read by DS_Anlegen and Verzeichnis_Anlegen. GetName also
        /// overwrites it, so any later call to Init replaces whatever it held.
        /// </summary>
        private TabelleGruppeDb dsGruppe;

        public QuaterexDBGruppe()
        {
        }

        public void Neu()
        {
            Form_DS_Gruppe box = new Form_DS_Gruppe("Datensatz Neu");
            // If the dialog is cancelled, the field stays at the default value and does not keep
            // an earlier record.
            this.dsGruppe = default(TabelleGruppeDb);
            if (box.ShowDialog() == DialogResult.OK)
            {
                this.dsGruppe = box.DsGruppe;
                box = null;
                this.DS_Anlegen();
            }
            else
            {
                box = null;
            }
        }

        /// <summary>
        /// Shows the name of row 0 in the status label. This goes through GetName, so row 0 must
        /// exist and dsGruppe is replaced by that row's record.
        /// </summary>
        private void Init()
        {
            string text = this.GetName(0);
            ti.labelStatus.Text = "Datenbank Gruppe: " + text;
        }

        public void Bearbeiten()
        {
            // The Y of the current cell is negative when no cell is selected. A blank IDX cell
            // also ends the method, because there is nothing to look up.
            int currentRow = ti.dgv_Gruppe.CurrentCellAddress.Y;
            if (currentRow < 0)
                return;
            string sDsIdx = Convert.ToString(ti.dgv_Gruppe.Rows[currentRow].Cells["IDX"].Value);
            if (sDsIdx == "")
                return;
            // oldDs is kept unchanged so its name can be compared with the edited name once the
            // dialog closes.
            TabelleGruppe oldDs = ti.dbGruppe.GetDs_IDX(Convert.ToInt32(sDsIdx));
            this.dsGruppe = this.ChangeTyp(oldDs);
            Form_DS_Gruppe box = new Form_DS_Gruppe("Datensatz Bearbeiten");
            box.DsGruppe = this.dsGruppe;
            if (box.ShowDialog() == DialogResult.OK)
            {
                this.dsGruppe = box.DsGruppe;
                box = null;
                // If the name changed, the existing job directory is renamed instead of being
                // created. If the rename fails, the edit is dropped unsaved. If the name is
                // unchanged, any missing directories are created, and a failure there also drops
                // the edit.
                if (this.dsGruppe.Name != oldDs.Name)
                {
                    string pathOld = ti.quaterexPath.ClientGetDirectory_FreigabeAuftrag(oldDs.Name);
                    QUATEREX_MBox.Meldung("Das Vezeichnis <" + pathOld + "> wird umbenannt!");
                    string pathNew = ti.quaterexPath.ClientGetDirectory_FreigabeAuftrag(this.dsGruppe.Name);
                    if (!DRANODORFile.verzeichnisUmbenennen(pathOld, pathNew))
                        return;
                }
                else if (!this.Verzeichnis_Anlegen())
                {
                    return;
                }

                // The table is only saved, reloaded and flagged when setDS_IDX reports success.
                if (ti.dbGruppe.setDS_IDX(this.dsGruppe))
                {
                    ti.dbGruppe.Speichern();
                    ti.dbGruppe.Init();
                    ti.dbGruppe.DbChange = true;
                }

            }
            else
            {
                box = null;
            }

        }

        public void Kopieren()
        {
            int currentRow = ti.dgv_Gruppe.CurrentCellAddress.Y;
            if (currentRow < 0)
                return;
            string sDsIdx = Convert.ToString(ti.dgv_Gruppe.Rows[currentRow].Cells["IDX"].Value);
            if (sDsIdx == "")
                return;
            TabelleGruppe Ds = ti.dbGruppe.GetDs_IDX(Convert.ToInt32(sDsIdx));
            this.dsGruppe = this.ChangeTyp(Ds);
            Form_DS_Gruppe box = new Form_DS_Gruppe("Datensatz Kopieren");
            // IDX is reset to 0 so the dialog result is added as a new record through DS_Anlegen,
            // while the source record keeps its own index.
            this.dsGruppe.IDX = 0;
            box.DsGruppe = this.dsGruppe;
            if (box.ShowDialog() == DialogResult.OK)
            {
                this.dsGruppe = box.DsGruppe;
                box = null;
                this.DS_Anlegen();
                this.Init();
            }
            else
            {
                box = null;
            }

        }

        /// <summary>
        /// The directories must exist before the record is added. If they cannot be created, the
        /// user is told and nothing is added or saved.
        /// </summary>
        private void DS_Anlegen()
        {
            if (!this.Verzeichnis_Anlegen())
            {
                QUATEREX_MBox.Standard_OK("Bei Anlegen des Gruppenverzeichnisses ist ein Fehler aufgetreten. Der Datensatz wird nicht gespeichert!", "Anlegen Verzeichnis");
            }
            else
            {
                ti.dbGruppe.addDS(this.dsGruppe);
                ti.dbGruppe.Speichern();
                ti.dbGruppe.Init();
                ti.dbGruppe.DbChange = true;
            }

        }

        public void Löschen()
        {
            int rowIndex = ti.dgv_Gruppe.CurrentCellAddress.Y;
            if (rowIndex < 0)
                return;
            string sDsIdx = Convert.ToString(ti.dgv_Gruppe.Rows[rowIndex].Cells["IDX"].Value);
            if (sDsIdx == "")
                return;
            int DsIdx = Convert.ToInt32(sDsIdx);
            TabelleGruppe Ds = ti.dbGruppe.GetDs_IDX(DsIdx);
            // Only Cancel stops the deletion. Any other answer carries on.
            DialogResult answer = QUATEREX_MBox.Standard_OkCancel("Möchten Sie die Gruppe <" + Ds.Name + "> und die dazugehörigen Computer wirklich löschen?", "Datensatz löschen");
            if (answer == DialogResult.Cancel)
                return;
            // The steps run in this order: delete the group's directory, delete the computers
            // whose group index is DsIdx and save that table, then delete and save the group
            // itself. The computer table is reloaded before and after its deletion.
            string path = ti.quaterexPath.ConsoleGetDirectory_FreigabeAuftrag(Ds);
            DRANODORFile.verzeichnisLöschen(path);
            ti.dbComputer.initTable_All();
            ti.dbComputer.deleteDS_idxGruppe(DsIdx);
            ti.dbComputer.Speichern();
            ti.dbComputer.initTable_All();
            // Mono keeps a deleted row as the grid's current cell and fails on the next binding
            ti.dgv_Gruppe.CurrentCell = null;
            ti.dbGruppe.deleteDS(DsIdx);
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            this.Init();
            ti.dbGruppe.DbChange = true;
        }

        /// <summary>
        /// Returns "" when the IDX cell of row y is blank. Otherwise it loads that record into
        /// dsGruppe and returns its name. y must be a valid row index.
        /// </summary>
        public string GetName(int y)
        {
            if (Convert.ToString(ti.dgv_Gruppe.Rows[y].Cells["IDX"].Value) == "")
            {
                return "";
            }
            else
            {
                int IDX = Convert.ToInt32(ti.dgv_Gruppe.Rows[y].Cells["IDX"].Value);
                this.dsGruppe = this.ChangeTyp(ti.dbGruppe.GetDs_IDX(IDX));
                return this.dsGruppe.Name;
            }
        }

        /// <summary>
        /// Checks the job, log and ini directories for dsGruppe.Name. If all three exist, it
        /// returns true with no message. Otherwise it creates the missing ones in that order and
        /// returns false at the first failure, so directories created before that point stay. As it
        /// goes, it builds a report. Example: the job directory exists but log and ini do not, so
        /// the report marks the job as existing and the other two as created.
        /// </summary>
        private bool Verzeichnis_Anlegen()
        {
            string pathAuftrag = ti.quaterexPath.ClientGetDirectory_FreigabeAuftrag(this.dsGruppe.Name);
            string pathErgebnis = ti.quaterexPath.ClientGetDirectory_FreigabeLog(this.dsGruppe.Name);
            string pathIni = ti.quaterexPath.ClientGetDirectory_FreigabePcIni(this.dsGruppe.Name);
            bool auftrag = DRANODORFile.verzeichnisExists(pathAuftrag);
            bool ergebnis = DRANODORFile.verzeichnisExists(pathErgebnis);
            bool ini = DRANODORFile.verzeichnisExists(pathIni);
            if (auftrag && ergebnis && ini)
            {
                return true;
            }
            else
            {
                string pfad = pathAuftrag;
                if (!auftrag)
                {
                    if (!DRANODORFile.verzeichnisAnlegen(pathAuftrag))
                        return false;
                    else
                        pfad += " ----> wurde angelegt\n";
                }
                else
                {
                    pfad += " ----> exsistiert bereits\n";
                }

                pfad += pathErgebnis;
                if (!ergebnis)
                {
                    if (!DRANODORFile.verzeichnisAnlegen(pathErgebnis))
                        return false;
                    else
                        pfad += " ---> wurde angelegt\n";
                }
                else
                {
                    pfad += " ----> exsistiert bereits\n";
                }

                pfad += pathIni;
                if (!ini)
                {
                    if (!DRANODORFile.verzeichnisAnlegen(pathIni))
                        return false;
                    else
                        pfad += "----> wurde angelegt\n";
                }
                else
                {
                    pfad += "----> exsistiert bereits\n";
                }

                // The report appears only when at least one directory was missing and every
                // creation that was needed succeeded.
                MessageBox.Show(pfad, "Verzeichnisse für die Gruppe <" + this.dsGruppe.Name + "> ");
                return true;
            }
        }

        /// <summary>
        /// Copies the stored record into the editable type field by field.
        /// </summary>
        public TabelleGruppeDb ChangeTyp(TabelleGruppe dsGruppeIn)
        {
            return new TabelleGruppeDb
            {
                IDX = dsGruppeIn.IDX,
                Name = dsGruppeIn.Name,
                PCW_Kennwort = dsGruppeIn.PCW_Kennwort,
                WIN_Benutzer = dsGruppeIn.WIN_Benutzer,
                WIN_Kennwort = dsGruppeIn.WIN_Kennwort,
                WIN_Domaine = dsGruppeIn.WIN_Domaine,
                Optionen = dsGruppeIn.Optionen
            };
        }
    }
}
