/*
 * Fills a list with one row per record of the AUSWAHL data table, showing name and description and
 * keeping the computer index string in each item's Tag. The constructor builds the controls first
 * and then fills the list. Loading works by button, double-click or Enter: it takes the single
 * selected item, passes its name and Tag to ti and closes with DialogResult.OK. Cancel or Escape
 * closes without touching ti.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Listet die gespeicherten Computerauswahlen (Tabelle AUSWAHL) und lädt die gewählte
    /// </summary>
    public class Form_ComputerAuswahl : Form
    {
        private System.Windows.Forms.ListView ListView_Auswahl;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button Button_AuswahlLaden;
        private System.Windows.Forms.Button Button_AuswahlAbbrechen;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Auswahl laden Dialog
        /// </summary>
        public Form_ComputerAuswahl()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it fills ListView_Auswahl, which is null
            // until then.
            InitList();
        }

        /// <summary>
        /// Jede Zeile der Tabelle AUSWAHL wird ein Eintrag; Tag hält die Computer-IDX ("1,2,4")
        /// </summary>
        private void InitList()
        {
            // BeginUpdate and EndUpdate hold back repainting, so the list draws once after all
            // rows are added.
            ListView_Auswahl.BeginUpdate();
            foreach (DataRow row in ti.dbAuswahl.DtAuswahl.Rows)
            {
                ListViewItem item = new ListViewItem(Convert.ToString(row["Name"]));
                item.SubItems.Add(Convert.ToString(row["Beschreibung"]));
                // Convert.ToString turns a DBNull field into an empty string, so the string cast
                // in the load handler gets a non-null value.
                item.Tag = Convert.ToString(row["IDX_Computer"]);
                ListView_Auswahl.Items.Add(item);
            }
            ListView_Auswahl.EndUpdate();

            // Preselecting the first row lets Enter load at once; with an empty table nothing is
            // selected, and loading reports an error.
            if (ListView_Auswahl.Items.Count > 0) ListView_Auswahl.Items[0].Selected = true;
        }

        /// <summary>
        /// Laden (auch Doppelklick)
        /// </summary>
        private void auswahlButton_Laden_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected; none is selected when the table
            // is empty or the user has cleared the selection.
            if (ListView_Auswahl.SelectedItems.Count < 1)
            {
                QUATEREX_MBox.Fehler_Ok("Es wurde keine Auswahl markiert!");
                return;
            }
            ListViewItem item = ListView_Auswahl.SelectedItems[0];

            ti.nameAuswahl = item.Text;
            ti.quaterexDbAuswahl.SetAuswahl((String)item.Tag);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Abbrechen
        /// </summary>
        private void auswahlButton_Abbrechen_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so the caller sees Cancel here.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ComputerAuswahl));
            this.ListView_Auswahl = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.Button_AuswahlLaden = new System.Windows.Forms.Button();
            this.Button_AuswahlAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ListView_Auswahl
            // 
            this.ListView_Auswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListView_Auswahl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ListView_Auswahl.FullRowSelect = true;
            this.ListView_Auswahl.HideSelection = false;
            this.ListView_Auswahl.Location = new System.Drawing.Point(6, 6);
            this.ListView_Auswahl.MultiSelect = false;
            this.ListView_Auswahl.Name = "ListView_Auswahl";
            this.ListView_Auswahl.Size = new System.Drawing.Size(372, 210);
            this.ListView_Auswahl.TabIndex = 0;
            this.ListView_Auswahl.UseCompatibleStateImageBehavior = false;
            this.ListView_Auswahl.View = System.Windows.Forms.View.Details;
            this.ListView_Auswahl.DoubleClick += new System.EventHandler(this.auswahlButton_Laden_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Beschreibung";
            this.columnHeader2.Width = 200;
            // 
            // Button_AuswahlLaden
            // 
            this.Button_AuswahlLaden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_AuswahlLaden.Location = new System.Drawing.Point(198, 226);
            this.Button_AuswahlLaden.Name = "Button_AuswahlLaden";
            this.Button_AuswahlLaden.Size = new System.Drawing.Size(87, 23);
            this.Button_AuswahlLaden.TabIndex = 1;
            this.Button_AuswahlLaden.Text = "Laden";
            this.Button_AuswahlLaden.UseVisualStyleBackColor = true;
            this.Button_AuswahlLaden.Click += new System.EventHandler(this.auswahlButton_Laden_Click);
            // 
            // Button_AuswahlAbbrechen
            // 
            this.Button_AuswahlAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_AuswahlAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_AuswahlAbbrechen.Location = new System.Drawing.Point(291, 226);
            this.Button_AuswahlAbbrechen.Name = "Button_AuswahlAbbrechen";
            this.Button_AuswahlAbbrechen.Size = new System.Drawing.Size(87, 23);
            this.Button_AuswahlAbbrechen.TabIndex = 2;
            this.Button_AuswahlAbbrechen.Text = "Abbrechen";
            this.Button_AuswahlAbbrechen.UseVisualStyleBackColor = true;
            this.Button_AuswahlAbbrechen.Click += new System.EventHandler(this.auswahlButton_Abbrechen_Click);
            // 
            // Form_ComputerAuswahl
            // 
            this.AcceptButton = this.Button_AuswahlLaden;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button_AuswahlAbbrechen;
            this.ClientSize = new System.Drawing.Size(384, 258);
            this.Controls.Add(this.Button_AuswahlAbbrechen);
            this.Controls.Add(this.Button_AuswahlLaden);
            this.Controls.Add(this.ListView_Auswahl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ComputerAuswahl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Computerauswahl laden";
            this.ResumeLayout(false);

        }
    }
}
