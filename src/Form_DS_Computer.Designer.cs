namespace QUATEREX
{
    partial class Form_DS_Computer
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label computerLabel2;
            System.Windows.Forms.Label computerLabel1;
            System.Windows.Forms.Label computerLabel4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DS_Computer));
            this.computerLabel3 = new System.Windows.Forms.Label();
            this.computerLabel5 = new System.Windows.Forms.Label();
            this.computerTextBox1 = new System.Windows.Forms.TextBox();
            this.computerTextBox2 = new System.Windows.Forms.TextBox();
            this.computerTextBox4 = new System.Windows.Forms.TextBox();
            this.computerTextBox5 = new System.Windows.Forms.TextBox();
            this.computerTextBox3 = new System.Windows.Forms.TextBox();
            this.computerButton_Abbrechen = new System.Windows.Forms.Button();
            this.computerButton_OK = new System.Windows.Forms.Button();
            this.computerCheckBox = new System.Windows.Forms.CheckBox();
            this.computerTextBox6 = new System.Windows.Forms.TextBox();
            this.computerLabel6 = new System.Windows.Forms.Label();
            this.CheckBox_KennwortSichtbar = new System.Windows.Forms.CheckBox();
            this.ComboBox_Gruppe = new System.Windows.Forms.ComboBox();
            this.Label_Gruppe = new System.Windows.Forms.Label();
            computerLabel2 = new System.Windows.Forms.Label();
            computerLabel1 = new System.Windows.Forms.Label();
            computerLabel4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // computerLabel2
            // 
            computerLabel2.AutoSize = true;
            computerLabel2.Location = new System.Drawing.Point(3, 18);
            computerLabel2.Name = "computerLabel2";
            computerLabel2.Size = new System.Drawing.Size(78, 13);
            computerLabel2.TabIndex = 38;
            computerLabel2.Text = "Computername";
            // 
            // computerLabel1
            // 
            computerLabel1.AutoSize = true;
            computerLabel1.Location = new System.Drawing.Point(3, 48);
            computerLabel1.Name = "computerLabel1";
            computerLabel1.Size = new System.Drawing.Size(72, 13);
            computerLabel1.TabIndex = 35;
            computerLabel1.Text = "Beschreibung";
            // 
            // computerLabel4
            // 
            computerLabel4.AutoSize = true;
            computerLabel4.Location = new System.Drawing.Point(3, 181);
            computerLabel4.Name = "computerLabel4";
            computerLabel4.Size = new System.Drawing.Size(74, 13);
            computerLabel4.TabIndex = 40;
            computerLabel4.Text = "WIN Benutzer";
            // 
            // computerLabel3
            // 
            this.computerLabel3.AutoSize = true;
            this.computerLabel3.Location = new System.Drawing.Point(3, 151);
            this.computerLabel3.Name = "computerLabel3";
            this.computerLabel3.Size = new System.Drawing.Size(80, 13);
            this.computerLabel3.TabIndex = 39;
            this.computerLabel3.Text = "PCW Kennwort";
            // 
            // computerLabel5
            // 
            this.computerLabel5.AutoSize = true;
            this.computerLabel5.Location = new System.Drawing.Point(3, 211);
            this.computerLabel5.Name = "computerLabel5";
            this.computerLabel5.Size = new System.Drawing.Size(77, 13);
            this.computerLabel5.TabIndex = 41;
            this.computerLabel5.Text = "WIN Kennwort";
            // 
            // computerTextBox1
            // 
            this.computerTextBox1.Location = new System.Drawing.Point(108, 45);
            this.computerTextBox1.Name = "computerTextBox1";
            this.computerTextBox1.Size = new System.Drawing.Size(224, 20);
            this.computerTextBox1.TabIndex = 2;
            // 
            // computerTextBox2
            // 
            this.computerTextBox2.Location = new System.Drawing.Point(108, 15);
            this.computerTextBox2.Name = "computerTextBox2";
            this.computerTextBox2.Size = new System.Drawing.Size(224, 20);
            this.computerTextBox2.TabIndex = 1;
            // 
            // computerTextBox4
            // 
            this.computerTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.computerTextBox4.Location = new System.Drawing.Point(108, 178);
            this.computerTextBox4.Name = "computerTextBox4";
            this.computerTextBox4.Size = new System.Drawing.Size(225, 20);
            this.computerTextBox4.TabIndex = 6;
            // 
            // computerTextBox5
            // 
            this.computerTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.computerTextBox5.Location = new System.Drawing.Point(108, 208);
            this.computerTextBox5.Name = "computerTextBox5";
            this.computerTextBox5.ReadOnly = true;
            this.computerTextBox5.Size = new System.Drawing.Size(225, 20);
            this.computerTextBox5.TabIndex = 7;
            this.computerTextBox5.UseSystemPasswordChar = true;
            this.computerTextBox5.Click += new System.EventHandler(this.computerTextBox5_Click);
            this.computerTextBox5.Enter += new System.EventHandler(this.computerTextBox5_Click);
            // 
            // computerTextBox3
            // 
            this.computerTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.computerTextBox3.Location = new System.Drawing.Point(108, 148);
            this.computerTextBox3.Name = "computerTextBox3";
            this.computerTextBox3.ReadOnly = true;
            this.computerTextBox3.Size = new System.Drawing.Size(225, 20);
            this.computerTextBox3.TabIndex = 5;
            this.computerTextBox3.UseSystemPasswordChar = true;
            this.computerTextBox3.Click += new System.EventHandler(this.computerTextBox3_Click);
            this.computerTextBox3.Enter += new System.EventHandler(this.computerTextBox3_Click);
            // 
            // computerButton_Abbrechen
            // 
            this.computerButton_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.computerButton_Abbrechen.Location = new System.Drawing.Point(245, 273);
            this.computerButton_Abbrechen.Name = "computerButton_Abbrechen";
            this.computerButton_Abbrechen.Size = new System.Drawing.Size(87, 23);
            this.computerButton_Abbrechen.TabIndex = 11;
            this.computerButton_Abbrechen.Text = "Verwerfen";
            this.computerButton_Abbrechen.UseVisualStyleBackColor = true;
            this.computerButton_Abbrechen.Click += new System.EventHandler(this.computerButton_Abbrechen_Click);
            // 
            // computerButton_OK
            // 
            this.computerButton_OK.Location = new System.Drawing.Point(152, 273);
            this.computerButton_OK.Name = "computerButton_OK";
            this.computerButton_OK.Size = new System.Drawing.Size(87, 23);
            this.computerButton_OK.TabIndex = 10;
            this.computerButton_OK.Text = "Speichern";
            this.computerButton_OK.UseVisualStyleBackColor = true;
            this.computerButton_OK.Click += new System.EventHandler(this.computerButton_OK_Click);
            // 
            // computerCheckBox
            // 
            this.computerCheckBox.AutoSize = true;
            this.computerCheckBox.Location = new System.Drawing.Point(108, 125);
            this.computerCheckBox.Name = "computerCheckBox";
            this.computerCheckBox.Size = new System.Drawing.Size(145, 17);
            this.computerCheckBox.TabIndex = 4;
            this.computerCheckBox.Text = "Von Gruppe übernehmen";
            this.computerCheckBox.UseVisualStyleBackColor = true;
            this.computerCheckBox.CheckedChanged += new System.EventHandler(this.computerCheckBox_CheckedChanged);
            // 
            // computerTextBox6
            // 
            this.computerTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.computerTextBox6.Location = new System.Drawing.Point(108, 238);
            this.computerTextBox6.Name = "computerTextBox6";
            this.computerTextBox6.Size = new System.Drawing.Size(224, 20);
            this.computerTextBox6.TabIndex = 8;
            // 
            // computerLabel6
            // 
            this.computerLabel6.AutoSize = true;
            this.computerLabel6.Location = new System.Drawing.Point(3, 241);
            this.computerLabel6.Name = "computerLabel6";
            this.computerLabel6.Size = new System.Drawing.Size(72, 13);
            this.computerLabel6.TabIndex = 61;
            this.computerLabel6.Text = "WIN Domäne";
            // 
            // CheckBox_KennwortSichtbar
            // 
            this.CheckBox_KennwortSichtbar.AutoSize = true;
            this.CheckBox_KennwortSichtbar.Location = new System.Drawing.Point(6, 277);
            this.CheckBox_KennwortSichtbar.Name = "CheckBox_KennwortSichtbar";
            this.CheckBox_KennwortSichtbar.Size = new System.Drawing.Size(111, 17);
            this.CheckBox_KennwortSichtbar.TabIndex = 9;
            this.CheckBox_KennwortSichtbar.Text = "Kennwort sichtbar";
            this.CheckBox_KennwortSichtbar.UseVisualStyleBackColor = true;
            this.CheckBox_KennwortSichtbar.CheckedChanged += new System.EventHandler(this.CheckBox_KennwortSichtbar_CheckedChanged);
            // 
            // ComboBox_Gruppe
            // 
            this.ComboBox_Gruppe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Gruppe.FormattingEnabled = true;
            this.ComboBox_Gruppe.Location = new System.Drawing.Point(108, 80);
            this.ComboBox_Gruppe.Name = "ComboBox_Gruppe";
            this.ComboBox_Gruppe.Size = new System.Drawing.Size(224, 21);
            this.ComboBox_Gruppe.TabIndex = 3;
            this.ComboBox_Gruppe.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Gruppe_TextChanged);
            // 
            // Label_Gruppe
            // 
            this.Label_Gruppe.AutoSize = true;
            this.Label_Gruppe.Location = new System.Drawing.Point(3, 83);
            this.Label_Gruppe.Name = "Label_Gruppe";
            this.Label_Gruppe.Size = new System.Drawing.Size(42, 13);
            this.Label_Gruppe.TabIndex = 64;
            this.Label_Gruppe.Text = "Gruppe";
            // 
            // Form_DS_Computer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 307);
            this.Controls.Add(this.Label_Gruppe);
            this.Controls.Add(this.ComboBox_Gruppe);
            this.Controls.Add(this.CheckBox_KennwortSichtbar);
            this.Controls.Add(this.computerLabel6);
            this.Controls.Add(this.computerTextBox6);
            this.Controls.Add(this.computerCheckBox);
            this.Controls.Add(this.computerButton_Abbrechen);
            this.Controls.Add(this.computerButton_OK);
            this.Controls.Add(this.computerTextBox1);
            this.Controls.Add(computerLabel2);
            this.Controls.Add(computerLabel1);
            this.Controls.Add(this.computerTextBox2);
            this.Controls.Add(this.computerTextBox4);
            this.Controls.Add(this.computerLabel3);
            this.Controls.Add(this.computerLabel5);
            this.Controls.Add(this.computerTextBox5);
            this.Controls.Add(computerLabel4);
            this.Controls.Add(this.computerTextBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(350, 335);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(350, 335);
            this.Name = "Form_DS_Computer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datensatz Computer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox computerTextBox1;
        private System.Windows.Forms.TextBox computerTextBox2;
        private System.Windows.Forms.TextBox computerTextBox4;
        private System.Windows.Forms.TextBox computerTextBox5;
        private System.Windows.Forms.TextBox computerTextBox3;
        private System.Windows.Forms.Button computerButton_Abbrechen;
        private System.Windows.Forms.Button computerButton_OK;
        private System.Windows.Forms.CheckBox computerCheckBox;
        private System.Windows.Forms.Label computerLabel3;
        private System.Windows.Forms.Label computerLabel5;
        private System.Windows.Forms.TextBox computerTextBox6;
        private System.Windows.Forms.Label computerLabel6;
        private System.Windows.Forms.CheckBox CheckBox_KennwortSichtbar;
        private System.Windows.Forms.ComboBox ComboBox_Gruppe;
        private System.Windows.Forms.Label Label_Gruppe;
    }
}
