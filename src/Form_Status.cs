/*
 * Shows a small fixed dialog whose only control is a label that fills it. It has no close box and
 * no taskbar entry. Callers set its text through Update(string).
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Kleines Fenster, das während einer langen Arbeit eine Fortschrittszeile zeigt
    /// </summary>
    public class Form_Status : Form
    {
        private System.Windows.Forms.Label statusLabel1;

        private System.ComponentModel.IContainer components = null;

        public Form_Status()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zeigt die Zeile sofort an, auch wenn die Nachrichtenschleife gerade blockiert ist
        /// </summary>
        public void Update(string status)
        {
            statusLabel1.Text = status;
            // This calls the parameterless Control.Update overload, not this method, so there is
            // no recursion; it repaints the changed label at once.
            this.Update();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Status));
            this.statusLabel1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // statusLabel1
            // 
            this.statusLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusLabel1.Location = new System.Drawing.Point(0, 0);
            this.statusLabel1.Name = "statusLabel1";
            this.statusLabel1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.statusLabel1.Size = new System.Drawing.Size(464, 61);
            this.statusLabel1.TabIndex = 0;
            this.statusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form_Status
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 61);
            this.ControlBox = false;
            this.Controls.Add(this.statusLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Status";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Status";
            this.ResumeLayout(false);

        }
    }
}
