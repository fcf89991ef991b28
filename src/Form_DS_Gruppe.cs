/*
 * A modal dialog for editing one group record: the caller passes a title, assigns the record
 * through DsGruppe, shows the form and checks for DialogResult.OK. The name, Windows user and
 * domain boxes are typed into directly. The two password boxes are read-only and get their text
 * only from Form_Passsword_Set, which opens on a click or when the box gains focus. On save the
 * handler checks the name against other records, that the folder in
 * ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC exists, and that name and Windows user are filled;
 * only then are all five boxes copied back into the record.
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    public class Form_DS_Gruppe : Form
    {
        /// <summary>
        /// The record being edited; the caller reads the updated values back through DsGruppe after
        /// OK.
        /// </summary>
        private Typ.TabelleGruppeDb dsGruppe;

        private System.Windows.Forms.TextBox gruppeTextBox1;
        private System.Windows.Forms.TextBox gruppeTextBox2;
        private System.Windows.Forms.TextBox gruppeTextBox3;
        private System.Windows.Forms.TextBox gruppeTextBox4;
        private System.Windows.Forms.Button Button_GruppeAbbrechen;
        private System.Windows.Forms.Button Button_GruppeOK;
        private System.Windows.Forms.TextBox gruppeTextBox5;
        private System.Windows.Forms.Label gruppeLabel2;
        private System.Windows.Forms.Label gruppeLabel4;
        private System.Windows.Forms.CheckBox CheckBox_KennwortSichtbar;
        private System.Windows.Forms.Label gruppeLabel1;
        private System.Windows.Forms.Label gruppeLabel3;
        private System.Windows.Forms.Label gruppeLabel5;

        public Typ.TabelleGruppeDb DsGruppe
        {
            get { return dsGruppe; }
            // Copies the record into the text boxes; fields are written back only by a successful
            // OK.
            set
            {
                dsGruppe = value;
                gruppeTextBox1.Text = dsGruppe.Name;
                gruppeTextBox2.Text = dsGruppe.PCW_Kennwort;
                gruppeTextBox3.Text = dsGruppe.WIN_Benutzer;
                gruppeTextBox4.Text = dsGruppe.WIN_Kennwort;
                gruppeTextBox5.Text = dsGruppe.WIN_Domaine;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gruppen Dialog
        /// </summary>
        public Form_DS_Gruppe(String text)
        {
            // The title is set after InitializeComponent, so the caller's text replaces the
            // default "Datensatz Gruppe".
            InitializeComponent();
            this.Text = text;
        }

        /// <summary>
        /// Gruppen Kennwort
        /// </summary>
        private void gruppeTextBox2_Click(object sender, EventArgs e)
        {
            // Enter beim Drücken der Maus übergehen: der Click danach öffnet den Dialog (unter Mono hält
            // das Feld sonst die Maus fest und jeder weitere Klick öffnet ihn wieder)
            if (Control.MouseButtons != MouseButtons.None) return;
            // Also wired to Enter, so tabbing into the read-only field opens the password dialog
            // too; moving focus to the next box afterwards keeps Enter from firing again at once.
            Form_Passsword_Set fg = new Form_Passsword_Set(gruppeLabel2.Text, CheckBox_KennwortSichtbar.Checked);
            // On cancel the box keeps its old value and focus stays where it was.
            if (fg.ShowDialog() != DialogResult.OK) return;
            gruppeTextBox2.Text = fg.Password;
            gruppeTextBox3.Select();
        }

        /// <summary>
        /// WIN Kennwort
        /// </summary>
        private void gruppeTextBox4_Click(object sender, EventArgs e)
        {
            // Enter beim Drücken der Maus übergehen: der Click danach öffnet den Dialog (unter Mono hält
            // das Feld sonst die Maus fest und jeder weitere Klick öffnet ihn wieder)
            if (Control.MouseButtons != MouseButtons.None) return;
            // Same as the group password: Click and Enter both open the dialog, and focus moves on
            // to the domain box afterwards.
            Form_Passsword_Set fg = new Form_Passsword_Set(gruppeLabel4.Text, CheckBox_KennwortSichtbar.Checked);
            if (fg.ShowDialog() != DialogResult.OK) return;
            gruppeTextBox4.Text = fg.Password;
            gruppeTextBox5.Select();
        }

        /// <summary>
        /// OK
        /// </summary>
        private void gruppeButton_OK_Click(object sender, EventArgs e)
        {
            // The name check runs first: a match is an error only when it belongs to another
            // record, so editing a record without renaming it still saves. dsGruppe must be set
            // through DsGruppe before OK is clicked.
            if (ti.dbGruppe.testDS_Bezeichnung(gruppeTextBox1.Text) >= 1)
            {
                // Example: while editing record IDX 5 named "A" with the name unchanged, the
                // lookup returns IDX 5 and the save goes on; renaming it to "B", which belongs to
                // IDX 7, stops here with the error.
                Typ.TabelleGruppe dsG = ti.dbGruppe.GetDs_Name(gruppeTextBox1.Text);
                if (dsGruppe.IDX != dsG.IDX)
                {
                    QUATEREX_MBox.Fehler_Ok("Gruppe mit der Bezeichnung <" + gruppeTextBox1.Text + "> existiert schon!");
                    return;
                }
            }
            // If this folder is missing, the save is refused whatever the fields contain.
            if (!DRANODOR.DRANODORFile.verzeichnisExists(ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC))
            {
                QUATEREX_MBox.QUATEREX_Vezeichnis_Fehler();
                return;
            }
            // Only an exactly empty name is rejected; a name made of spaces passes.
            if (gruppeTextBox1.Text == "")
            {
                QUATEREX_MBox.Fehler_Ok("Bezeichnung der Gruppe fehlt!");
                return;
            }
            // The Windows user is required, but both passwords and the domain may be left empty.
            if (gruppeTextBox3.Text == "")
            {
                QUATEREX_MBox.Fehler_Ok("WIN Benutzer fehlt!");
                return;
            }
            // The record is only changed after every check has passed; any early return leaves it
            // as it was.
            dsGruppe.Name = gruppeTextBox1.Text;
            // The password boxes can only hold what the password dialog returned or what the
            // setter loaded.
            dsGruppe.PCW_Kennwort = gruppeTextBox2.Text;
            dsGruppe.WIN_Benutzer = gruppeTextBox3.Text;
            dsGruppe.WIN_Kennwort = gruppeTextBox4.Text;
            dsGruppe.WIN_Domaine = gruppeTextBox5.Text;
            // Setting DialogResult to OK is what tells the caller to save; the cancel button gets
            // Cancel from its DialogResult property.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Abbrechen
        /// </summary>
        private void gruppeButton_Abbrechen_Click(object sender, EventArgs e)
        {
            // The cancel button's DialogResult already makes the caller see Cancel, and the record
            // stays unchanged because only OK writes to it.
            this.Close();
        }

        /// <summary>
        /// Kennwort sichtbar
        /// </summary>
        private void CheckBox_KennwortSichtbar_CheckedChanged(object sender, EventArgs e)
        {
            // Both password boxes follow the checkbox; the current state is also handed to the
            // password dialog.
            if (CheckBox_KennwortSichtbar.Checked)
            {
                // At start-up both boxes are masked and the checkbox is unchecked, so the two
                // states match before the first change.
                gruppeTextBox2.UseSystemPasswordChar = false;
                gruppeTextBox4.UseSystemPasswordChar = false;
            }
            else
            {
                gruppeTextBox2.UseSystemPasswordChar = true;
                gruppeTextBox4.UseSystemPasswordChar = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit at x 3 and boxes at x 108, one row every 30 pixels from y 30 to 150. The tab
        /// order runs through the five boxes, then Speichern, then Verwerfen. Both password boxes
        /// are read-only but keep the Window background, so they look editable.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DS_Gruppe));
            this.gruppeLabel2 = new System.Windows.Forms.Label();
            this.gruppeLabel4 = new System.Windows.Forms.Label();
            this.gruppeTextBox1 = new System.Windows.Forms.TextBox();
            this.gruppeTextBox2 = new System.Windows.Forms.TextBox();
            this.gruppeTextBox3 = new System.Windows.Forms.TextBox();
            this.gruppeTextBox4 = new System.Windows.Forms.TextBox();
            this.Button_GruppeAbbrechen = new System.Windows.Forms.Button();
            this.Button_GruppeOK = new System.Windows.Forms.Button();
            this.gruppeTextBox5 = new System.Windows.Forms.TextBox();
            this.gruppeLabel1 = new System.Windows.Forms.Label();
            this.gruppeLabel3 = new System.Windows.Forms.Label();
            this.gruppeLabel5 = new System.Windows.Forms.Label();
            this.CheckBox_KennwortSichtbar = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // gruppeLabel1
            // 
            this.gruppeLabel1.AutoSize = true;
            this.gruppeLabel1.Location = new System.Drawing.Point(3, 33);
            this.gruppeLabel1.Name = "gruppeLabel1";
            this.gruppeLabel1.Size = new System.Drawing.Size(69, 13);
            this.gruppeLabel1.TabIndex = 42;
            this.gruppeLabel1.Text = "Bezeichnung";
            // 
            // gruppeLabel3
            // 
            this.gruppeLabel3.AutoSize = true;
            this.gruppeLabel3.Location = new System.Drawing.Point(3, 93);
            this.gruppeLabel3.Name = "gruppeLabel3";
            this.gruppeLabel3.Size = new System.Drawing.Size(74, 13);
            this.gruppeLabel3.TabIndex = 48;
            this.gruppeLabel3.Text = "WIN Benutzer";
            // 
            // gruppeLabel5
            // 
            this.gruppeLabel5.AutoSize = true;
            this.gruppeLabel5.Location = new System.Drawing.Point(3, 153);
            this.gruppeLabel5.Name = "gruppeLabel5";
            this.gruppeLabel5.Size = new System.Drawing.Size(74, 13);
            this.gruppeLabel5.TabIndex = 55;
            this.gruppeLabel5.Text = "WIN Domaine";
            // 
            // gruppeLabel2
            // 
            this.gruppeLabel2.AutoSize = true;
            this.gruppeLabel2.Location = new System.Drawing.Point(3, 63);
            this.gruppeLabel2.Name = "gruppeLabel2";
            this.gruppeLabel2.Size = new System.Drawing.Size(80, 13);
            this.gruppeLabel2.TabIndex = 46;
            this.gruppeLabel2.Text = "PCW Kennwort";
            // 
            // gruppeLabel4
            // 
            this.gruppeLabel4.AutoSize = true;
            this.gruppeLabel4.Location = new System.Drawing.Point(3, 123);
            this.gruppeLabel4.Name = "gruppeLabel4";
            this.gruppeLabel4.Size = new System.Drawing.Size(77, 13);
            this.gruppeLabel4.TabIndex = 50;
            this.gruppeLabel4.Text = "WIN Kennwort";
            // 
            // gruppeTextBox1
            // 
            this.gruppeTextBox1.Location = new System.Drawing.Point(108, 30);
            this.gruppeTextBox1.Name = "gruppeTextBox1";
            this.gruppeTextBox1.Size = new System.Drawing.Size(225, 20);
            this.gruppeTextBox1.TabIndex = 43;
            // 
            // gruppeTextBox2
            // 
            this.gruppeTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.gruppeTextBox2.Location = new System.Drawing.Point(108, 60);
            this.gruppeTextBox2.Name = "gruppeTextBox2";
            this.gruppeTextBox2.ReadOnly = true;
            this.gruppeTextBox2.Size = new System.Drawing.Size(225, 20);
            this.gruppeTextBox2.TabIndex = 47;
            this.gruppeTextBox2.UseSystemPasswordChar = true;
            this.gruppeTextBox2.Click += new System.EventHandler(this.gruppeTextBox2_Click);
            this.gruppeTextBox2.Enter += new System.EventHandler(this.gruppeTextBox2_Click);
            // 
            // gruppeTextBox3
            // 
            this.gruppeTextBox3.Location = new System.Drawing.Point(108, 90);
            this.gruppeTextBox3.Name = "gruppeTextBox3";
            this.gruppeTextBox3.Size = new System.Drawing.Size(225, 20);
            this.gruppeTextBox3.TabIndex = 49;
            // 
            // gruppeTextBox4
            // 
            this.gruppeTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.gruppeTextBox4.Location = new System.Drawing.Point(108, 120);
            this.gruppeTextBox4.Name = "gruppeTextBox4";
            this.gruppeTextBox4.ReadOnly = true;
            this.gruppeTextBox4.Size = new System.Drawing.Size(225, 20);
            this.gruppeTextBox4.TabIndex = 51;
            this.gruppeTextBox4.UseSystemPasswordChar = true;
            this.gruppeTextBox4.Click += new System.EventHandler(this.gruppeTextBox4_Click);
            this.gruppeTextBox4.Enter += new System.EventHandler(this.gruppeTextBox4_Click);
            // 
            // Button_GruppeAbbrechen
            // 
            this.Button_GruppeAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_GruppeAbbrechen.Location = new System.Drawing.Point(245, 185);
            this.Button_GruppeAbbrechen.Name = "Button_GruppeAbbrechen";
            this.Button_GruppeAbbrechen.Size = new System.Drawing.Size(87, 23);
            this.Button_GruppeAbbrechen.TabIndex = 54;
            this.Button_GruppeAbbrechen.Text = "Verwerfen";
            this.Button_GruppeAbbrechen.UseVisualStyleBackColor = true;
            this.Button_GruppeAbbrechen.Click += new System.EventHandler(this.gruppeButton_Abbrechen_Click);
            // 
            // Button_GruppeOK
            // 
            this.Button_GruppeOK.Location = new System.Drawing.Point(152, 186);
            this.Button_GruppeOK.Name = "Button_GruppeOK";
            this.Button_GruppeOK.Size = new System.Drawing.Size(87, 23);
            this.Button_GruppeOK.TabIndex = 53;
            this.Button_GruppeOK.Text = "Speichern";
            this.Button_GruppeOK.UseVisualStyleBackColor = true;
            this.Button_GruppeOK.Click += new System.EventHandler(this.gruppeButton_OK_Click);
            // 
            // gruppeTextBox5
            // 
            this.gruppeTextBox5.Location = new System.Drawing.Point(108, 150);
            this.gruppeTextBox5.Name = "gruppeTextBox5";
            this.gruppeTextBox5.Size = new System.Drawing.Size(225, 20);
            this.gruppeTextBox5.TabIndex = 52;
            // 
            // CheckBox_KennwortSichtbar
            // 
            this.CheckBox_KennwortSichtbar.AutoSize = true;
            this.CheckBox_KennwortSichtbar.Location = new System.Drawing.Point(6, 190);
            this.CheckBox_KennwortSichtbar.Name = "CheckBox_KennwortSichtbar";
            this.CheckBox_KennwortSichtbar.Size = new System.Drawing.Size(111, 17);
            this.CheckBox_KennwortSichtbar.TabIndex = 56;
            this.CheckBox_KennwortSichtbar.Text = "Kennwort sichtbar";
            this.CheckBox_KennwortSichtbar.UseVisualStyleBackColor = true;
            this.CheckBox_KennwortSichtbar.CheckedChanged += new System.EventHandler(this.CheckBox_KennwortSichtbar_CheckedChanged);
            // 
            // Form_DS_Gruppe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 222);
            this.Controls.Add(this.CheckBox_KennwortSichtbar);
            this.Controls.Add(this.gruppeLabel5);
            this.Controls.Add(this.gruppeTextBox5);
            this.Controls.Add(this.Button_GruppeAbbrechen);
            this.Controls.Add(this.Button_GruppeOK);
            this.Controls.Add(this.gruppeLabel1);
            this.Controls.Add(this.gruppeLabel2);
            this.Controls.Add(this.gruppeLabel3);
            this.Controls.Add(this.gruppeLabel4);
            this.Controls.Add(this.gruppeTextBox1);
            this.Controls.Add(this.gruppeTextBox2);
            this.Controls.Add(this.gruppeTextBox3);
            this.Controls.Add(this.gruppeTextBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DS_Gruppe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datensatz Gruppe";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
