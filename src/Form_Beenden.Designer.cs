namespace QUATEREX
{
    partial class Form_Beenden
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Beenden));
            this.Button_BeendenEnde = new System.Windows.Forms.Button();
            this.Button_BeendenAbbrechen = new System.Windows.Forms.Button();
            this.Button_BeendenSpeichern = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Button_BeendenEnde
            // 
            this.Button_BeendenEnde.Location = new System.Drawing.Point(242, 134);
            this.Button_BeendenEnde.Name = "Button_BeendenEnde";
            this.Button_BeendenEnde.Size = new System.Drawing.Size(75, 23);
            this.Button_BeendenEnde.TabIndex = 4;
            this.Button_BeendenEnde.Text = "Ende";
            this.Button_BeendenEnde.UseVisualStyleBackColor = true;
            this.Button_BeendenEnde.Click += new System.EventHandler(this.Button_BeendenEnde_Click);
            // 
            // Button_BeendenAbbrechen
            // 
            this.Button_BeendenAbbrechen.Location = new System.Drawing.Point(152, 133);
            this.Button_BeendenAbbrechen.Name = "Button_BeendenAbbrechen";
            this.Button_BeendenAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.Button_BeendenAbbrechen.TabIndex = 3;
            this.Button_BeendenAbbrechen.Text = "Abbrechen";
            this.Button_BeendenAbbrechen.UseVisualStyleBackColor = true;
            this.Button_BeendenAbbrechen.Click += new System.EventHandler(this.Button_BeendenAbbrechen_Click);
            // 
            // Button_BeendenSpeichern
            // 
            this.Button_BeendenSpeichern.Location = new System.Drawing.Point(12, 133);
            this.Button_BeendenSpeichern.Name = "Button_BeendenSpeichern";
            this.Button_BeendenSpeichern.Size = new System.Drawing.Size(75, 23);
            this.Button_BeendenSpeichern.TabIndex = 5;
            this.Button_BeendenSpeichern.Text = "Speichern";
            this.Button_BeendenSpeichern.UseVisualStyleBackColor = true;
            // 
            // Form_Beenden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 168);
            this.Controls.Add(this.Button_BeendenSpeichern);
            this.Controls.Add(this.Button_BeendenEnde);
            this.Controls.Add(this.Button_BeendenAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Beenden";
            this.Text = "Beenden";
            this.ResumeLayout(false);

        }
        public bool Abbruch { get { return abbruch; } }

        private System.Windows.Forms.Button Button_BeendenEnde;
        private System.Windows.Forms.Button Button_BeendenAbbrechen;
        private System.Windows.Forms.Button Button_BeendenSpeichern;
        private bool abbruch;

        #endregion
    }
}
