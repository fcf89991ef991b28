/*
 * Adds, edits, copies and deletes computer records shown in the dgv_Computer grid, working through
 * ti.dbComputer and the Form_DS_Computer dialog. Each change that is confirmed is saved with
 * Speichern, and Init then reloads the table and rebinds the grid. Most paths also set DbChange. A
 * dialog that is not closed with OK leaves the stored data as it was. When an edit moves a
 * computer to another group, Computer_MoveGruppe clears its last order Guid and moves its ini file
 * to the new group's folder, and the selection and planning trees are rebuilt.
 */
using System;

namespace QUATEREX
{
    /// <summary>
    /// Zuständig für die Computerverwaltung im Treeview
    /// </summary>
    public class QuaterexDBComputer
    {
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public QuaterexDBComputer()
        {
        }

        /// <summary>
        /// Reloads all computers into the grid and shows the name from the first grid row in the
        /// status label.
        /// </summary>
        private void Init()
        {
            ti.dbComputer.initTable_All();
            ti.dbComputer.initGriedView(ti.dbComputer.DtComputerAll);
            string computerStr;
            computerStr = GetName(0);
            ti.labelStatus.Text = "Datenbank Computer: " + computerStr;
        }
        /// <summary>
        /// Neuen Computer in der Datenbank eintragen tun.
        /// Eintragen in Treeview wird über TreeCntrol_Software verwaltet.
        /// </summary>
        /// <param name="namePC">der Name des PC der neu angelegt werden soll</param>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public void Neu(int idxGruppe, string namePC, bool standard)
        {
            // Controll, falls verschiebung der Gruppe noch nicht stattgefunden hat
            if (idxGruppe == 0)
            {
                // Index 0 means no group is selected, so nothing is created.
                QUATEREX_MBox.Fehler_Ok("Vor dem Anlegen eines Computers, muss eine Gruppe ausgewäht werden!");
            }
            else
            {
                // Neuer Datensatz wird hier aufgezählt
                Typ.TabelleGruppe gDs = ti.dbGruppe.GetDs_IDX(idxGruppe);
                Typ.TabelleComputer dsComputer;
                dsComputer = new Typ.TabelleComputer();
                dsComputer.idxGruppe = idxGruppe;
                dsComputer.Gruppe_Kennworte = standard;
                dsComputer.Name = namePC;
                // The new computer starts with the group's PC and Windows credentials, which the
                // dialog can then change.
                dsComputer.PCW_Kennwort = gDs.PCW_Kennwort;
                dsComputer.WIN_Benutzer = gDs.WIN_Benutzer;
                dsComputer.WIN_Kennwort = gDs.WIN_Kennwort;
                dsComputer.WIN_Domaine = gDs.WIN_Domaine;

                Form_DS_Computer form = new Form_DS_Computer("Datensatz Neu");
                form.DsComputer = dsComputer;
                form.DsGruppe = gDs;
                // Any result other than OK discards the new record without saving.
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    form = null;
                    return;
                }
                dsComputer = form.DsComputer;
                form = null;

                // The record comes back from the dialog, is added, saved and reloaded before
                // DbChange is set.
                ti.dbComputer.addDS(dsComputer);
                ti.dbComputer.Speichern();
                Init();
                ti.dbComputer.DbChange = true;
            }
        }

        /// <summary>
        /// Öffnet die CurrentRow vom dataGridView.
        /// </summary>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public void BearbeitenDGV()
        {
            // Y is negative when the grid has no current cell, which the next line rejects.
            int row = ti.dgv_Computer.CurrentCellAddress.Y;
            if (row < 0) return;
            // Convert.ToString gives "" for a null cell, so rows without an IDX, such as an empty
            // new row, are skipped.
            string idxStr = Convert.ToString(ti.dgv_Computer.Rows[row].Cells["IDX"].Value);
            if (idxStr == "") return;
            if (Convert.ToString(ti.dgv_Computer.Rows[row].Cells["IDX"].Value) == "") return;
            int idxComputer = Convert.ToInt32(idxStr);
            Typ.TabelleComputer dsComputer = ti.dbComputer.getDS_IDX(idxComputer);
            Bearbeiten(dsComputer);
        }
        /// <summary>
        /// Öffnet den gewünschten Datensatz (dsComputer) für die Bearbeitung
        /// </summary>
        /// <param name="dsComputer">Der zu bearbeitende Ds</param>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public void Bearbeiten(Typ.TabelleComputer dsComputer)
        {
            Typ.TabelleGruppe dsGruppe = ti.dbGruppe.GetDs_IDX(dsComputer.idxGruppe);
            // Keeps the group read before the dialog, so its IDX can be compared with the group
            // the form returns.
            Typ.TabelleGruppe dsGruppeSave = dsGruppe;
            Form_DS_Computer form = new Form_DS_Computer("Datensatz Bearbeiten");
            form.DsComputer = dsComputer;
            form.DsGruppe = dsGruppe;
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                form = null;
                return;
            }
            dsComputer = form.DsComputer;
            dsGruppe = form.DsGruppe;
            form = null;
            // Gruppe verschoben worden, daher wird der Computer dorthin verschoben
            if (dsGruppeSave.IDX != dsGruppe.IDX)
            {
                // A change of group needs an extra confirmation; Cancel drops all edits from the
                // dialog.
                System.Windows.Forms.DialogResult result = QUATEREX_MBox.Standard_OkCancel("Der Computer <" + dsComputer.Name +
                       "> wurde aus der Gruppe <" + dsGruppeSave.Name + "> in die Gruppe <" + dsGruppe.Name +
                       "> verschoben! Möchten Sie die Änderungen speichern?", "");
                if (result == System.Windows.Forms.DialogResult.Cancel) return;
                // If the record cannot be written, nothing is saved and the files are not moved.
                if (!ti.dbComputer.setDS_IDX(dsComputer)) return;
                ti.dbComputer.Speichern();

                // The move happens only after the computer record has been saved under its new
                // group.
                Computer_MoveGruppe(dsComputer, dsGruppeSave, dsGruppe);
                Init();

                // The selection and planning trees are rebuilt because the computer now belongs to
                // another group.
                ti.treeAuswahlStatus.NewTree();
                ti.treeAuswahlComputer.NewTree();
                ti.treeAuswahlComputer.UpdateTree_ComputerCheck();

                ti.treePlanungStatus.NewTree();
                ti.treePlanungAuswahl.NewTree();

            }
            else
            {
                // If the group is unchanged, this is a plain update followed by a grid reload.
                if (!ti.dbComputer.setDS_IDX(dsComputer)) return;
                ti.dbComputer.Speichern();
                Init();
                ti.dbComputer.DbChange = true;
            }
        }

        /// <summary>
        /// Kopiert die CurrentRow vom dataGridView.
        /// </summary>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public void Kopieren()
        {
            int row = ti.dgv_Computer.CurrentCellAddress.Y;
            if (row < 0) return;
            string idxStr = Convert.ToString(ti.dgv_Computer.Rows[row].Cells["IDX"].Value);
            if (idxStr == "") return;
            if (Convert.ToString(ti.dgv_Computer.Rows[row].Cells["IDX"].Value) == "") return;
            int idxComputer = Convert.ToInt32(idxStr);
            Typ.TabelleComputer dsComputer = ti.dbComputer.getDS_IDX(idxComputer);
            // The dialog gets the currently selected group, not the group of the computer being
            // copied.
            Typ.TabelleGruppe dsGruppe = ti.dbGruppe.GetDs_IDX(ti.dbGruppe.VarGruppe.IDX);
            Form_DS_Computer form = new Form_DS_Computer("Datensatz Kopieren");
            // IDX is set to 0 before the dialog, so addDS stores the copy as a record of its own.
            dsComputer.IDX = 0;
            form.DsComputer = dsComputer;
            form.DsGruppe = dsGruppe;
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                form = null;
                return;
            }
            dsComputer = form.DsComputer;
            form = null;
            ti.dbComputer.addDS(dsComputer);
            ti.dbComputer.Speichern();
            Init();
            ti.dbComputer.DbChange = true;

        }

        /// <summary>
        /// Löscht die CurrentRow vom dataGridView.
        /// </summary>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public void Löschen()
        {
            int row = ti.dgv_Computer.CurrentCellAddress.Y;
            if (row < 0) return;
            string idxStr = Convert.ToString(ti.dgv_Computer.Rows[row].Cells["IDX"].Value);
            if (idxStr == "") return;
            // The IDX cell value selects the record that is shown in the confirmation and then
            // deleted.
            int idx = Convert.ToInt32(idxStr);
            Typ.TabelleComputer dsComputer = ti.dbComputer.getDS_IDX(idx);
            System.Windows.Forms.DialogResult result = QUATEREX_MBox.Standard_OkCancel("Möchten Sie den Computer <" +
                                                    dsComputer.Name + "> wirklich löschen?", "Datensatz löschen");
            if (result == System.Windows.Forms.DialogResult.Cancel)
                return;

            // Mono keeps a deleted row as the grid's current cell and fails on the next binding
            ti.dgv_Computer.CurrentCell = null;
            // The record is deleted by its index, saved, and the grid is reloaded.
            ti.dbComputer.deleteDS(idx);
            ti.dbComputer.Speichern();
            Init();

            ti.dbComputer.DbChange = true;
        }

        /// <summary>
        /// Die gewünschte Computerbezeichnung wird ausgegeben
        /// </summary>
        /// <param name="y">Die gewünschte Zeile im dataGridView</param>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public string GetName(int y)
        {
            // A negative row or an empty IDX cell gives "" rather than a lookup.
            if (y < 0) return "";
            if (Convert.ToString(ti.dgv_Computer.Rows[y].Cells["IDX"].Value) == "") {
                return "";
            }
            else
            {
                int idx = Convert.ToInt32(ti.dgv_Computer.Rows[y].Cells["IDX"].Value);
                return ti.dbComputer.getDS_IDX(idx).Name;
            }
        }



        /// <summary>
        /// Ein Computer wird verschoben, dann muss der letzte Auftrag IniDatei im Paketverzeichnis auch verschoben werden
        /// </summary> 
        /// <cre>
        /// 14.07.2016 ("2016 - 2016-07-12:WORK") V3.3.33
        /// </cre>
        public void Computer_MoveGruppe(Typ.TabelleComputer dsComputer, Typ.TabelleGruppe dsGruppeSave, Typ.TabelleGruppe dsGruppe)
        {
            // The last order Guid is cleared and written back before the file checks, so it is
            // reset even if no ini file exists.
            dsComputer.GUID_Last_Auftrag = "";
            ti.dbComputer.setDS_IDX(dsComputer);

            // Both paths use the same INI_Datei name, once in the old group's PC_Verzeichnis and
            // once in the new one.
            string srcFile = System.IO.Path.Combine(dsGruppeSave.PC_Verzeichnis, dsComputer.INI_Datei);
            string trgFile = System.IO.Path.Combine(dsGruppe.PC_Verzeichnis, dsComputer.INI_Datei);
            // Without a source ini file there is nothing to move.
            if (!DRANODOR.DRANODORFile.fileExists(srcFile)) return;
            if (!DRANODOR.DRANODORFile.fileExists(srcFile)) return;
            // The copy overwrites any file of that name in the new group, and the source is then
            // deleted so the file remains only there.
            System.IO.File.Copy(srcFile, trgFile, true);
            System.IO.File.Delete(srcFile);
        }

    }
}
