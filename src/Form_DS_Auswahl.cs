/*
 * Edits the name and description of a TabelleAuswahl record in two text boxes, with the window
 * title supplied by the caller. The caller sets DsAuswahl after construction, which copies the
 * record into the boxes. OK refuses an empty name, writes both boxes back into the held record,
 * which the caller reads through DsAuswahl, and closes with DialogResult.OK. Cancel closes and
 * leaves the record unchanged.
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Datensatz einer gespeicherten Computerauswahl: Name und Beschreibung
    /// </summary>
    public class Form_DS_Auswahl : Form
    {
        private Typ.TabelleAuswahl dsAuswahl;

        private System.Windows.Forms.TextBox auswahlTextBox1;
        private System.Windows.Forms.TextBox auswahlTextBox2;
        private System.Windows.Forms.Label auswahlLabel1;
        private System.Windows.Forms.Label auswahlLabel2;
        private System.Windows.Forms.Button Button_AuswahlOK;
        private System.Windows.Forms.Button Button_AuswahlAbbrechen;

        public Typ.TabelleAuswahl DsAuswahl
        {
            get { return dsAuswahl; }
            // Name and Beschreibung go into the text boxes; they are written back only by OK.
            set
            {
                // The setter writes to the text boxes, so it only works once the constructor has
                // run InitializeComponent.
                dsAuswahl = value;
                auswahlTextBox1.Text = dsAuswahl.Name;
                auswahlTextBox2.Text = dsAuswahl.Beschreibung;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Auswahl Dialog
        /// </summary>
        public Form_DS_Auswahl(String text)
        {
            InitializeComponent();
            // Replaces the designer caption, so each caller picks the dialog's title.
            this.Text = text;
        }

        /// <summary>
        /// OK
        /// </summary>
        private void auswahlButton_OK_Click(object sender, EventArgs e)
        {
            // Only the name is required, and an empty description is accepted; a name made only of
            // spaces also passes this check.
            if (auswahlTextBox1.Text == "")
            {
                QUATEREX_MBox.Fehler_Ok("Name der Auswahl fehlt!");
                return;
            }
            // The record changes only here, after the name check, so Cancel leaves it as it was
            // set.
            dsAuswahl.Name = auswahlTextBox1.Text;
            dsAuswahl.Beschreibung = auswahlTextBox2.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Abbrechen
        /// </summary>
        private void auswahlButton_Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DS_Auswahl));
            this.auswahlLabel1 = new System.Windows.Forms.Label();
            this.auswahlLabel2 = new System.Windows.Forms.Label();
            this.auswahlTextBox1 = new System.Windows.Forms.TextBox();
            this.auswahlTextBox2 = new System.Windows.Forms.TextBox();
            this.Button_AuswahlOK = new System.Windows.Forms.Button();
            this.Button_AuswahlAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // auswahlLabel1
            // 
            this.auswahlLabel1.AutoSize = true;
            this.auswahlLabel1.Location = new System.Drawing.Point(3, 33);
            this.auswahlLabel1.Name = "auswahlLabel1";
            this.auswahlLabel1.Size = new System.Drawing.Size(35, 13);
            this.auswahlLabel1.TabIndex = 0;
            this.auswahlLabel1.Text = "Name";
            // 
            // auswahlTextBox1
            // 
            this.auswahlTextBox1.Location = new System.Drawing.Point(108, 30);
            this.auswahlTextBox1.Name = "auswahlTextBox1";
            this.auswahlTextBox1.Size = new System.Drawing.Size(225, 20);
            this.auswahlTextBox1.TabIndex = 1;
            // 
            // auswahlLabel2
            // 
            this.auswahlLabel2.AutoSize = true;
            this.auswahlLabel2.Location = new System.Drawing.Point(3, 63);
            this.auswahlLabel2.Name = "auswahlLabel2";
            this.auswahlLabel2.Size = new System.Drawing.Size(72, 13);
            this.auswahlLabel2.TabIndex = 2;
            this.auswahlLabel2.Text = "Beschreibung";
            // 
            // auswahlTextBox2
            // 
            this.auswahlTextBox2.Location = new System.Drawing.Point(108, 60);
            this.auswahlTextBox2.Name = "auswahlTextBox2";
            this.auswahlTextBox2.Size = new System.Drawing.Size(225, 20);
            this.auswahlTextBox2.TabIndex = 3;
            // 
            // Button_AuswahlOK
            // 
            this.Button_AuswahlOK.Location = new System.Drawing.Point(152, 96);
            this.Button_AuswahlOK.Name = "Button_AuswahlOK";
            this.Button_AuswahlOK.Size = new System.Drawing.Size(87, 23);
            this.Button_AuswahlOK.TabIndex = 4;
            this.Button_AuswahlOK.Text = "Speichern";
            this.Button_AuswahlOK.UseVisualStyleBackColor = true;
            this.Button_AuswahlOK.Click += new System.EventHandler(this.auswahlButton_OK_Click);
            // 
            // Button_AuswahlAbbrechen
            // 
            this.Button_AuswahlAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_AuswahlAbbrechen.Location = new System.Drawing.Point(245, 96);
            this.Button_AuswahlAbbrechen.Name = "Button_AuswahlAbbrechen";
            this.Button_AuswahlAbbrechen.Size = new System.Drawing.Size(87, 23);
            this.Button_AuswahlAbbrechen.TabIndex = 5;
            this.Button_AuswahlAbbrechen.Text = "Verwerfen";
            this.Button_AuswahlAbbrechen.UseVisualStyleBackColor = true;
            this.Button_AuswahlAbbrechen.Click += new System.EventHandler(this.auswahlButton_Abbrechen_Click);
            // 
            // Form_DS_Auswahl
            // 
            this.AcceptButton = this.Button_AuswahlOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_AuswahlAbbrechen;
            this.ClientSize = new System.Drawing.Size(344, 132);
            this.Controls.Add(this.Button_AuswahlAbbrechen);
            this.Controls.Add(this.Button_AuswahlOK);
            this.Controls.Add(this.auswahlLabel1);
            this.Controls.Add(this.auswahlLabel2);
            this.Controls.Add(this.auswahlTextBox1);
            this.Controls.Add(this.auswahlTextBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DS_Auswahl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datensatz Auswahl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
