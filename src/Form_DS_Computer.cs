/*
 * An edit dialog for one computer record (TabelleComputer) whose credential fields can come from
 * the record itself or from its group. The caller assigns DsComputer, which copies the record into
 * the controls and fills the group combo box. The caller also assigns DsGruppe, which the group
 * checkbox needs when it is cleared. Picking another group replaces dsGruppe and the record's
 * idxGruppe. OK checks the name and user, writes every field back into the same dsComputer object
 * and returns DialogResult.OK. The two password boxes are read-only and change only through a
 * Form_Passsword_Set dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using static QUATEREX.Typ;

namespace QUATEREX
{
    public partial class Form_DS_Computer : Form
    {
        /// <summary>
        /// Group record used to refill the credential boxes when "Von Gruppe übernehmen" is
        /// cleared. It is set through DsGruppe or by choosing a group in the combo box.
        /// </summary>
        private TabelleGruppe dsGruppe;
        /// <summary>
        /// Record being edited. Nearly every handler dereferences it, so DsComputer must be
        /// assigned before the dialog is used.
        /// </summary>
        private TabelleComputer dsComputer;
        /// <summary>
        /// Set while the combo box is filled so the first selection change is ignored.
        /// </summary>
        private bool ComboBoxGruppeInit;

        //##########################################################
        public Form_DS_Computer(string text)
        {
            InitializeComponent();
            // Replaces the designer's fixed title with the caller's text.
            this.Text = text;
        }
        public void FillComboBox(int idxGruppe)
        {
            // Setting the combo box text below changes the selection once (Mono raises no TextChanged
            // in DropDownList style); this flag stops that first event from overwriting the group.
            ComboBoxGruppeInit = true;

            // ComboBox füllen
            ComboBox_Gruppe.Items.Clear();
            // Items are added in list order, so an item's position matches its position in
            // ListGesamt.
            List<ListGruppe> lstGruppe = ti.dbGruppe.ListGesamt;

            foreach (ListGruppe lgruppe in lstGruppe)
            {
                ComboBox_Gruppe.Items.Add(lgruppe.Gruppe.Name);
            }
            // In DropDownList style, setting Text selects the item with that name. This raises the
            // one SelectedIndexChanged that ComboBoxGruppeInit swallows.
            ComboBox_Gruppe.Text = ti.dbGruppe.GetDs_IDX(idxGruppe).Name;
        }
        private void computerTextBox3_Click(object sender, EventArgs e)
        {
            // Enter beim Drücken der Maus übergehen: der Click danach öffnet den Dialog (unter Mono hält
            // das Feld sonst die Maus fest und jeder weitere Klick öffnet ihn wieder)
            if (Control.MouseButtons != MouseButtons.None) return;
            // Boxes 3 and 5 start read-only in the designer, and they also lock while group
            // credentials are used. In both cases no dialog opens.
            if (computerTextBox3.ReadOnly)
                return;

            Form_Passsword_Set frmPasswordSet = new Form_Passsword_Set(computerLabel3.Text, CheckBox_KennwortSichtbar.Checked);
            if (frmPasswordSet.ShowDialog() == DialogResult.OK)
            {
                // The password is taken only on OK. Cancelling keeps the old value.
                computerTextBox3.Text = frmPasswordSet.Password;
                // Moves focus out of the password box so that only a new click or tab opens the
                // dialog again.
                computerTextBox4.Select();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmPasswordSet.Dispose();
        }
        private void computerTextBox5_Click(object sender, EventArgs e)
        {
            // Enter beim Drücken der Maus übergehen: der Click danach öffnet den Dialog (unter Mono hält
            // das Feld sonst die Maus fest und jeder weitere Klick öffnet ihn wieder)
            if (Control.MouseButtons != MouseButtons.None) return;
            if (computerTextBox5.ReadOnly)
                return;

            Form_Passsword_Set frmPasswordSet = new Form_Passsword_Set(computerLabel5.Text, CheckBox_KennwortSichtbar.Checked);
            if (frmPasswordSet.ShowDialog() == DialogResult.OK)
            {
                computerTextBox5.Text = frmPasswordSet.Password;
                computerTextBox1.Select();
            }
            frmPasswordSet.Dispose();
        }

        /// <summary>
        /// Computer Speichern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void computerButton_OK_Click(object sender, EventArgs e)
        {
            {
                TabelleComputer dsLocalComputer=new TabelleComputer();
                ti.dbComputer.initTable_All();
                // A result of 1 or more means a record with this name already exists. Finding the
                // caller's own record (same IDX) is allowed, so renaming to an unchanged name
                // passes.
                int i = ti.dbComputer.testDS_Name(computerTextBox2.Text);

                if (i >= 1)
                {
                    dsLocalComputer = ti.dbComputer.getDS_Name(computerTextBox2.Text);

                    if (dsComputer.IDX != dsLocalComputer.IDX)
                    {
                        QUATEREX_MBox.Fehler_Ok("Computer mit der Bezeichnung <" + computerTextBox2.Text + "> existiert schon!");
                        return;
                    }
                }
            }

            //Test ob Fehler
            if (computerTextBox2.Text == "")
            {
                // This check runs after the duplicate check, so an empty name is looked up first.
                QUATEREX_MBox.Fehler_Ok("Der Computername fehlt!");
                return;
            }
            // When group credentials are used, the WIN user may stay empty because the boxes are
            // blanked and locked.
            if (!computerCheckBox.Checked)
            {
                if (computerTextBox4.Text == "")
                {
                    QUATEREX_MBox.Fehler_Ok("WIN Benutzer fehlt!");
                    return;
                }
            }
            dsComputer.Gruppe_Kennworte = computerCheckBox.Checked;
            dsComputer.Beschreibung = computerTextBox1.Text;
            dsComputer.Name = computerTextBox2.Text;
            dsComputer.PCW_Kennwort = computerTextBox3.Text;
            dsComputer.WIN_Benutzer = computerTextBox4.Text;
            dsComputer.WIN_Kennwort = computerTextBox5.Text;
            dsComputer.WIN_Domaine = computerTextBox6.Text;
            // The INI file name follows the computer name. For example, "PC01" gives "PC01.ini".
            dsComputer.INI_Datei = dsComputer.Name + ".ini";

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void computerButton_Abbrechen_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so the caller sees Cancel and
            // dsComputer is left as the setter loaded it.
            this.Close();
        }
        private void computerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checked blanks and locks boxes 3 to 6. Cleared reloads them from dsGruppe and
            // unlocks them, so dsGruppe must be set before the box is cleared.
            if (computerCheckBox.Checked)
            {
                // Übernehmen
                computerTextBox3.Text = "";
                computerTextBox4.Text = "";
                computerTextBox5.Text = "";
                computerTextBox6.Text = "";

                computerTextBox3.ReadOnly = true;
                computerTextBox4.ReadOnly = true;
                computerTextBox5.ReadOnly = true;
                computerTextBox6.ReadOnly = true;
                computerTextBox3.BackColor = SystemColors.Control;
                computerTextBox4.BackColor = SystemColors.Control;
                computerTextBox5.BackColor = SystemColors.Control;
                computerTextBox6.BackColor = SystemColors.Control;
            }
            else
            {
                //Gruppe suchen
                computerTextBox3.Text = dsGruppe.PCW_Kennwort;
                computerTextBox4.Text = dsGruppe.WIN_Benutzer;
                computerTextBox5.Text = dsGruppe.WIN_Kennwort;
                computerTextBox6.Text = dsGruppe.WIN_Domaine;

                computerTextBox3.ReadOnly = false;
                computerTextBox4.ReadOnly = false;
                computerTextBox5.ReadOnly = false;
                computerTextBox6.ReadOnly = false;
                computerTextBox3.BackColor = SystemColors.Window;
                computerTextBox4.BackColor = SystemColors.Window;
                computerTextBox5.BackColor = SystemColors.Window;
                computerTextBox6.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// Only boxes 3 and 5 hold passwords. The same flag is passed to Form_Passsword_Set, so the
        /// dialog opens in the same masking mode.
        /// </summary>
        private void CheckBox_KennwortSichtbar_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_KennwortSichtbar.Checked)
            {
                computerTextBox3.UseSystemPasswordChar = false;
                computerTextBox5.UseSystemPasswordChar = false;
            }
            else
            {
                computerTextBox3.UseSystemPasswordChar = true;
                computerTextBox5.UseSystemPasswordChar = true;
            }
        }
        /// <summary>
        /// Wired to SelectedIndexChanged, not TextChanged. It re-reads the group by its displayed
        /// name and stores its IDX in the record, but does not refill the credential boxes.
        /// </summary>
        private void ComboBox_Gruppe_TextChanged(object sender, EventArgs e)
        {
            if (ComboBoxGruppeInit)
            {
                // Cleared here so that only the selection caused by FillComboBox is skipped, and
                // later user choices take effect.
                ComboBoxGruppeInit = false;
                return;
            }

            dsGruppe = ti.dbGruppe.GetDs_Name(ComboBox_Gruppe.Text);
            dsComputer.idxGruppe = dsGruppe.IDX;
        }
        //##########################################################
        /// <summary>
        /// Property
        /// </summary>
        public TabelleComputer DsComputer
        {
            get
            {
                return dsComputer;
            }
            set
            {
                dsComputer = value;
                // Checked is set before the text boxes. Any CheckedChanged it raises, which blanks
                // or refills boxes 3 to 6, is overwritten by the record's own values on the next
                // lines.
                this.computerCheckBox.Checked = dsComputer.Gruppe_Kennworte;
                this.computerTextBox1.Text = dsComputer.Beschreibung;
                this.computerTextBox2.Text = dsComputer.Name;
                this.computerTextBox3.Text = dsComputer.PCW_Kennwort;
                this.computerTextBox4.Text = dsComputer.WIN_Benutzer;
                this.computerTextBox5.Text = dsComputer.WIN_Kennwort;
                this.computerTextBox6.Text = dsComputer.WIN_Domaine;
                // The flag is set inside FillComboBox, so the selection change it causes does not
                // overwrite dsComputer.idxGruppe.
                FillComboBox(dsComputer.idxGruppe);
                // ReadOnly is reapplied from the record after the fields are loaded, whatever
                // CheckedChanged did above.
                if (dsComputer.Gruppe_Kennworte == true)
                {
                    this.computerTextBox3.ReadOnly = true;
                    this.computerTextBox4.ReadOnly = true;
                    this.computerTextBox5.ReadOnly = true;
                    this.computerTextBox6.ReadOnly = true;
                }
                else
                {
                    this.computerTextBox3.ReadOnly = false;
                    this.computerTextBox4.ReadOnly = false;
                    this.computerTextBox5.ReadOnly = false;
                    this.computerTextBox6.ReadOnly = false;
                }

            }
        }
        public TabelleGruppe DsGruppe
        {
            get
            {
                return dsGruppe;
            }
            set
            {
                dsGruppe = value;
            }
        }
    }
}
