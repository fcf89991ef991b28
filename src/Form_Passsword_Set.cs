/*
 * Asks for a password twice and exposes it through Password only once both entries match. The
 * caller passes a title and a visibility flag, shows the form, then reads DialogResult and
 * Password.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace QUATEREX
{
	public class Form_Passsword_Set : System.Windows.Forms.Form  
	{
		private System.Windows.Forms.Button kennwortButton_OK;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button kennwortButton_Abbrechen;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox kennwortTextBox2;
		private System.Windows.Forms.TextBox kennwortTextBox1;
		
		/// <summary>
		/// Stays null until the OK handler accepts two matching entries, so a dialog closed any
		/// other way leaves it null.
		/// </summary>
		private string password;
		public string Password
		{
			get { return password; }
		}

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InitializeComponent must run first because it masks both boxes; sichtbar set to true
		/// then turns that masking off so typed characters are visible.
		/// </summary>
		public Form_Passsword_Set(string textForm, bool sichtbar)
		{
			InitializeComponent();
			this.Text = textForm;
			kennwortTextBox1.Select();
			if(sichtbar)
			{
				kennwortTextBox1.UseSystemPasswordChar = false;
				kennwortTextBox2.UseSystemPasswordChar = false;
			}
		}
		#region Ein/Ausgabe
		private void kennwortButton_OK_Click(object sender, System.EventArgs e)
		{
			string pw1 = kennwortTextBox1.Text;
			string pw2 = kennwortTextBox2.Text;
			// Exact, case-sensitive comparison; two empty boxes also match and yield an empty
			// password.
			if(pw1 == pw2) 
			{
				this.password = pw1;
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				QUATEREX.QUATEREX_MBox.Fehler_Ok("Kennworte stimmen nicht überein!");
				kennwortTextBox1.Text = "";
				kennwortTextBox2.Text = "";
				kennwortTextBox1.Select();
				// None keeps the form open so the user can retry in the cleared boxes;
				// AcceptButton lets Enter trigger this handler too.
				this.DialogResult = DialogResult.None;
			}
		}

		private void kennwortButton_Abbrechen_Click(object sender, System.EventArgs e)
		{ 
			this.Close();
		}
		#endregion

		#region Windows Form-Designer generated code
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Passsword_Set));
			this.kennwortButton_OK = new System.Windows.Forms.Button();
			this.kennwortTextBox2 = new System.Windows.Forms.TextBox();
			this.kennwortTextBox1 = new System.Windows.Forms.TextBox();
			this.kennwortButton_Abbrechen = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// kennwortButton_OK
			// 
			this.kennwortButton_OK.Location = new System.Drawing.Point(133, 120);
			this.kennwortButton_OK.Name = "kennwortButton_OK";
			this.kennwortButton_OK.Size = new System.Drawing.Size(90, 25);
			this.kennwortButton_OK.TabIndex = 15;
			this.kennwortButton_OK.Text = "OK";
			this.kennwortButton_OK.UseVisualStyleBackColor = true;
			this.kennwortButton_OK.Click += new System.EventHandler(this.kennwortButton_OK_Click);
			// 
			// kennwortTextBox2
			// 
			this.kennwortTextBox2.Location = new System.Drawing.Point(133, 76);
			this.kennwortTextBox2.Name = "kennwortTextBox2";
			this.kennwortTextBox2.Size = new System.Drawing.Size(189, 20);
			this.kennwortTextBox2.TabIndex = 14;
			this.kennwortTextBox2.UseSystemPasswordChar = true;
			// 
			// kennwortTextBox1
			// 
			this.kennwortTextBox1.Location = new System.Drawing.Point(133, 36);
			this.kennwortTextBox1.Name = "kennwortTextBox1";
			this.kennwortTextBox1.Size = new System.Drawing.Size(189, 20);
			this.kennwortTextBox1.TabIndex = 13;
			this.kennwortTextBox1.UseSystemPasswordChar = true;
			// 
			// kennwortButton_Abbrechen
			// 
			this.kennwortButton_Abbrechen.Location = new System.Drawing.Point(232, 120);
			this.kennwortButton_Abbrechen.Name = "kennwortButton_Abbrechen";
			this.kennwortButton_Abbrechen.Size = new System.Drawing.Size(90, 25);
			this.kennwortButton_Abbrechen.TabIndex = 8;
			this.kennwortButton_Abbrechen.Text = "Abbrechen";
			this.kennwortButton_Abbrechen.UseVisualStyleBackColor = true;
			this.kennwortButton_Abbrechen.Click += new System.EventHandler(this.kennwortButton_Abbrechen_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(19, 76);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Kennwort bestätigen";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(52, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Kennwort";
			// 
			// Form_Passsword_Set
			// 
			this.AcceptButton = this.kennwortButton_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(342, 173);
			this.Controls.Add(this.kennwortButton_OK);
			this.Controls.Add(this.kennwortTextBox2);
			this.Controls.Add(this.kennwortTextBox1);
			this.Controls.Add(this.kennwortButton_Abbrechen);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Passsword_Set";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Kennwort";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
