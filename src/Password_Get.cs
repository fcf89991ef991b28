/*
 * Modal password prompt that also carries three option check boxes. The OK button stores the typed
 * text and sets DialogResult to OK. Cancel or Escape closes the dialog without storing anything.
 * After ShowDialog returns, callers read Password and the flags; the flag getters read the check
 * boxes directly, so the form must not be disposed yet.
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Fragt ein Kennwort ab. Password bleibt null, wenn abgebrochen wird.
    /// Der Dialog trägt auch die Schalter Debug, Debug Auftrag und Hilfe erzeugen.
    /// </summary>
    public class Password_Get : Form
    {
        private System.Windows.Forms.Label kennwortLabel1;
        private System.Windows.Forms.TextBox kennwortTextBox1;
        private System.Windows.Forms.CheckBox CheckBox_Debug;
        private System.Windows.Forms.CheckBox CheckBox_DebugAuftrag;
        private System.Windows.Forms.CheckBox CheckBox_MakeHelp;
        private System.Windows.Forms.Button kennwortButton_OK;
        private System.Windows.Forms.Button kennwortButton_Abbrechen;

        private string password;
        public string Password
        {
            get { return password; }
        }
        public bool Debug
        {
            get { return CheckBox_Debug.Checked; }
        }
        public bool DebugAuftrag
        {
            get { return CheckBox_DebugAuftrag.Checked; }
        }
        public bool MakeHelp
        {
            get { return CheckBox_MakeHelp.Checked; }
        }

        private System.ComponentModel.IContainer components = null;

        public Password_Get(string textForm)
        {
            InitializeComponent();
            // This has to follow InitializeComponent, which sets the title "Kennwort" that this
            // caption replaces.
            this.Text = textForm;
            // Focuses the text box so typing starts there; Enter then clicks OK through
            // AcceptButton.
            kennwortTextBox1.Select();
        }

        #region Ein/Ausgabe
        private void kennwortButton_OK_Click(object sender, System.EventArgs e)
        {
            // An empty entry is a valid answer ("" = no password).
            this.password = kennwortTextBox1.Text;
            // On a modal form, setting DialogResult already ends ShowDialog, and Close keeps the
            // OK result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The button's DialogResult of Cancel is what ShowDialog returns here.
        /// </summary>
        private void kennwortButton_Abbrechen_Click(object sender, System.EventArgs e)
        {
            // Closes without setting Password, so callers get null.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Password_Get));
            this.kennwortLabel1 = new System.Windows.Forms.Label();
            this.kennwortTextBox1 = new System.Windows.Forms.TextBox();
            this.CheckBox_Debug = new System.Windows.Forms.CheckBox();
            this.CheckBox_DebugAuftrag = new System.Windows.Forms.CheckBox();
            this.CheckBox_MakeHelp = new System.Windows.Forms.CheckBox();
            this.kennwortButton_OK = new System.Windows.Forms.Button();
            this.kennwortButton_Abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // kennwortLabel1
            // 
            this.kennwortLabel1.AutoSize = true;
            this.kennwortLabel1.Location = new System.Drawing.Point(20, 36);
            this.kennwortLabel1.Name = "kennwortLabel1";
            this.kennwortLabel1.Size = new System.Drawing.Size(52, 13);
            this.kennwortLabel1.TabIndex = 0;
            this.kennwortLabel1.Text = "Kennwort";
            // 
            // kennwortTextBox1
            // 
            this.kennwortTextBox1.Location = new System.Drawing.Point(133, 33);
            this.kennwortTextBox1.Name = "kennwortTextBox1";
            this.kennwortTextBox1.Size = new System.Drawing.Size(189, 20);
            this.kennwortTextBox1.TabIndex = 1;
            this.kennwortTextBox1.UseSystemPasswordChar = true;
            // 
            // CheckBox_Debug
            // 
            this.CheckBox_Debug.AutoSize = true;
            this.CheckBox_Debug.Location = new System.Drawing.Point(23, 70);
            this.CheckBox_Debug.Name = "CheckBox_Debug";
            this.CheckBox_Debug.Size = new System.Drawing.Size(58, 17);
            this.CheckBox_Debug.TabIndex = 2;
            this.CheckBox_Debug.Text = "Debug";
            this.CheckBox_Debug.UseVisualStyleBackColor = true;
            // 
            // CheckBox_DebugAuftrag
            // 
            this.CheckBox_DebugAuftrag.AutoSize = true;
            this.CheckBox_DebugAuftrag.Location = new System.Drawing.Point(103, 70);
            this.CheckBox_DebugAuftrag.Name = "CheckBox_DebugAuftrag";
            this.CheckBox_DebugAuftrag.Size = new System.Drawing.Size(92, 17);
            this.CheckBox_DebugAuftrag.TabIndex = 3;
            this.CheckBox_DebugAuftrag.Text = "Debug Auftrag";
            this.CheckBox_DebugAuftrag.UseVisualStyleBackColor = true;
            // 
            // CheckBox_MakeHelp
            // 
            this.CheckBox_MakeHelp.AutoSize = true;
            this.CheckBox_MakeHelp.Location = new System.Drawing.Point(213, 70);
            this.CheckBox_MakeHelp.Name = "CheckBox_MakeHelp";
            this.CheckBox_MakeHelp.Size = new System.Drawing.Size(96, 17);
            this.CheckBox_MakeHelp.TabIndex = 4;
            this.CheckBox_MakeHelp.Text = "Hilfe erzeugen";
            this.CheckBox_MakeHelp.UseVisualStyleBackColor = true;
            // 
            // kennwortButton_OK
            // 
            this.kennwortButton_OK.Location = new System.Drawing.Point(133, 104);
            this.kennwortButton_OK.Name = "kennwortButton_OK";
            this.kennwortButton_OK.Size = new System.Drawing.Size(90, 25);
            this.kennwortButton_OK.TabIndex = 5;
            this.kennwortButton_OK.Text = "OK";
            this.kennwortButton_OK.UseVisualStyleBackColor = true;
            this.kennwortButton_OK.Click += new System.EventHandler(this.kennwortButton_OK_Click);
            // 
            // kennwortButton_Abbrechen
            // 
            this.kennwortButton_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kennwortButton_Abbrechen.Location = new System.Drawing.Point(232, 104);
            this.kennwortButton_Abbrechen.Name = "kennwortButton_Abbrechen";
            this.kennwortButton_Abbrechen.Size = new System.Drawing.Size(90, 25);
            this.kennwortButton_Abbrechen.TabIndex = 6;
            this.kennwortButton_Abbrechen.Text = "Abbrechen";
            this.kennwortButton_Abbrechen.UseVisualStyleBackColor = true;
            this.kennwortButton_Abbrechen.Click += new System.EventHandler(this.kennwortButton_Abbrechen_Click);
            // 
            // Password_Get
            // 
            this.AcceptButton = this.kennwortButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kennwortButton_Abbrechen;
            this.ClientSize = new System.Drawing.Size(342, 149);
            this.Controls.Add(this.kennwortLabel1);
            this.Controls.Add(this.kennwortTextBox1);
            this.Controls.Add(this.CheckBox_Debug);
            this.Controls.Add(this.CheckBox_DebugAuftrag);
            this.Controls.Add(this.CheckBox_MakeHelp);
            this.Controls.Add(this.kennwortButton_OK);
            this.Controls.Add(this.kennwortButton_Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Password_Get";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kennwort";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
