/*
 * Shows the database path read-only and takes the old password and the new one twice. OK first
 * compares the two new entries; on a mismatch it clears both and puts focus back on the first.
 * Only matching input goes to ti.quaterexPasswordDB.Main with the path, the old password and the
 * new one. The dialog closes with DialogResult.OK only when that call returns true. The caller
 * must set DateiDatenbank before showing the dialog, otherwise an empty path is passed.
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Kennwort einer Datenbank ändern: altes Kennwort, neues Kennwort und Wiederholung.
    /// Die Änderung selbst macht QUATEREX_PasswordDB.Main.
    /// </summary>
    public class Form_Passsword_DB : Form
    {
        private System.Windows.Forms.Label kennwortLabel0;
        private System.Windows.Forms.Label kennwortLabel1;
        private System.Windows.Forms.Label kennwortLabel2;
        private System.Windows.Forms.Label kennwortLabel3;
        private System.Windows.Forms.TextBox kennwortTextBox0;
        private System.Windows.Forms.TextBox kennwortTextBox1;
        private System.Windows.Forms.TextBox kennwortTextBox2;
        private System.Windows.Forms.TextBox kennwortTextBox3;
        private System.Windows.Forms.Button kennwortButton_OK;
        private System.Windows.Forms.Button kennwortButton_Abbrechen;

        /// <summary>
        /// Starts empty; Main receives this field, not the text of the read-only box.
        /// </summary>
        private string dateiDatenbank = "";

        /// <summary>
        /// Pfad der Datenbank, deren Kennwort geändert wird
        /// </summary>
        public string DateiDatenbank
        {
            get { return dateiDatenbank; }
            set
            {
                dateiDatenbank = value;
                // Mirrors the path into the read-only box so the user sees which database is
                // affected.
                kennwortTextBox0.Text = value;
            }
        }

        private System.ComponentModel.IContainer components = null;

        public Form_Passsword_DB()
        {
            InitializeComponent();
            // Starts input in the old-password box; the path box above it is read-only and not a
            // tab stop.
            kennwortTextBox1.Select();
        }

        #region Ein/Ausgabe
        private void kennwortButton_OK_Click(object sender, System.EventArgs e)
        {
            // The new password must be typed twice alike; an empty new password removes it.
            if (kennwortTextBox2.Text != kennwortTextBox3.Text)
            {
                QUATEREX_MBox.Fehler_Ok("Kennworte stimmen nicht überein!");
                // Both entries are cleared so the user retypes them together.
                kennwortTextBox2.Text = "";
                kennwortTextBox3.Text = "";
                kennwortTextBox2.Select();
                return;
            }
            // Main reports its own errors; the dialog stays open so the user can try again.
            if (!ti.quaterexPasswordDB.Main(dateiDatenbank, kennwortTextBox1.Text, kennwortTextBox2.Text))
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void kennwortButton_Abbrechen_Click(object sender, System.EventArgs e)
        {
            // The button carries DialogResult.Cancel, which the caller receives.
            this.Close();
        }
        #endregion

        #region Windows Form-Designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Passsword_DB));
            this.kennwortLabel0 = new System.Windows.Forms.Label();
            this.kennwortLabel1 = new System.Windows.Forms.Label();
            this.kennwortLabel2 = new System.Windows.Forms.Label();
            this.kennwortLabel3 = new System.Windows.Forms.Label();
            this.kennwortTextBox0 = new System.Windows.Forms.TextBox();
            this.kennwortTextBox1 = new System.Windows.Forms.TextBox();
            this.kennwortTextBox2 = new System.Windows.Forms.TextBox();
            this.kennwortTextBox3 = new System.Windows.Forms.TextBox();
            this.kennwortButton_OK = new System.Windows.Forms.Button();
            this.kennwortButton_Abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // kennwortLabel0
            // 
            this.kennwortLabel0.AutoSize = true;
            this.kennwortLabel0.Location = new System.Drawing.Point(19, 23);
            this.kennwortLabel0.Name = "kennwortLabel0";
            this.kennwortLabel0.Size = new System.Drawing.Size(57, 13);
            this.kennwortLabel0.TabIndex = 0;
            this.kennwortLabel0.Text = "Datenbank";
            // 
            // kennwortTextBox0
            // 
            this.kennwortTextBox0.Location = new System.Drawing.Point(133, 20);
            this.kennwortTextBox0.Name = "kennwortTextBox0";
            this.kennwortTextBox0.ReadOnly = true;
            this.kennwortTextBox0.Size = new System.Drawing.Size(189, 20);
            this.kennwortTextBox0.TabIndex = 1;
            this.kennwortTextBox0.TabStop = false;
            // 
            // kennwortLabel1
            // 
            this.kennwortLabel1.AutoSize = true;
            this.kennwortLabel1.Location = new System.Drawing.Point(19, 56);
            this.kennwortLabel1.Name = "kennwortLabel1";
            this.kennwortLabel1.Size = new System.Drawing.Size(78, 13);
            this.kennwortLabel1.TabIndex = 2;
            this.kennwortLabel1.Text = "Altes Kennwort";
            // 
            // kennwortTextBox1
            // 
            this.kennwortTextBox1.Location = new System.Drawing.Point(133, 53);
            this.kennwortTextBox1.Name = "kennwortTextBox1";
            this.kennwortTextBox1.Size = new System.Drawing.Size(189, 20);
            this.kennwortTextBox1.TabIndex = 3;
            this.kennwortTextBox1.UseSystemPasswordChar = true;
            // 
            // kennwortLabel2
            // 
            this.kennwortLabel2.AutoSize = true;
            this.kennwortLabel2.Location = new System.Drawing.Point(19, 89);
            this.kennwortLabel2.Name = "kennwortLabel2";
            this.kennwortLabel2.Size = new System.Drawing.Size(84, 13);
            this.kennwortLabel2.TabIndex = 4;
            this.kennwortLabel2.Text = "Neues Kennwort";
            // 
            // kennwortTextBox2
            // 
            this.kennwortTextBox2.Location = new System.Drawing.Point(133, 86);
            this.kennwortTextBox2.Name = "kennwortTextBox2";
            this.kennwortTextBox2.Size = new System.Drawing.Size(189, 20);
            this.kennwortTextBox2.TabIndex = 5;
            this.kennwortTextBox2.UseSystemPasswordChar = true;
            // 
            // kennwortLabel3
            // 
            this.kennwortLabel3.AutoSize = true;
            this.kennwortLabel3.Location = new System.Drawing.Point(19, 122);
            this.kennwortLabel3.Name = "kennwortLabel3";
            this.kennwortLabel3.Size = new System.Drawing.Size(104, 13);
            this.kennwortLabel3.TabIndex = 6;
            this.kennwortLabel3.Text = "Kennwort bestätigen";
            // 
            // kennwortTextBox3
            // 
            this.kennwortTextBox3.Location = new System.Drawing.Point(133, 119);
            this.kennwortTextBox3.Name = "kennwortTextBox3";
            this.kennwortTextBox3.Size = new System.Drawing.Size(189, 20);
            this.kennwortTextBox3.TabIndex = 7;
            this.kennwortTextBox3.UseSystemPasswordChar = true;
            // 
            // kennwortButton_OK
            // 
            this.kennwortButton_OK.Location = new System.Drawing.Point(133, 158);
            this.kennwortButton_OK.Name = "kennwortButton_OK";
            this.kennwortButton_OK.Size = new System.Drawing.Size(90, 25);
            this.kennwortButton_OK.TabIndex = 8;
            this.kennwortButton_OK.Text = "OK";
            this.kennwortButton_OK.UseVisualStyleBackColor = true;
            this.kennwortButton_OK.Click += new System.EventHandler(this.kennwortButton_OK_Click);
            // 
            // kennwortButton_Abbrechen
            // 
            this.kennwortButton_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kennwortButton_Abbrechen.Location = new System.Drawing.Point(232, 158);
            this.kennwortButton_Abbrechen.Name = "kennwortButton_Abbrechen";
            this.kennwortButton_Abbrechen.Size = new System.Drawing.Size(90, 25);
            this.kennwortButton_Abbrechen.TabIndex = 9;
            this.kennwortButton_Abbrechen.Text = "Abbrechen";
            this.kennwortButton_Abbrechen.UseVisualStyleBackColor = true;
            this.kennwortButton_Abbrechen.Click += new System.EventHandler(this.kennwortButton_Abbrechen_Click);
            // 
            // Form_Passsword_DB
            // 
            this.AcceptButton = this.kennwortButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kennwortButton_Abbrechen;
            this.ClientSize = new System.Drawing.Size(342, 203);
            this.Controls.Add(this.kennwortLabel0);
            this.Controls.Add(this.kennwortTextBox0);
            this.Controls.Add(this.kennwortLabel1);
            this.Controls.Add(this.kennwortTextBox1);
            this.Controls.Add(this.kennwortLabel2);
            this.Controls.Add(this.kennwortTextBox2);
            this.Controls.Add(this.kennwortLabel3);
            this.Controls.Add(this.kennwortTextBox3);
            this.Controls.Add(this.kennwortButton_OK);
            this.Controls.Add(this.kennwortButton_Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Passsword_DB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datenbankkennwort ändern";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
