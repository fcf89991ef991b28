using System;

namespace QUATEREX
{
    partial class Form_PaketExport
    {
        private System.Windows.Forms.SplitContainer splitContainer_ComputerImport1;
        private TriStateCheckBoxesTreeView TreeView_Pakete;
        private System.Windows.Forms.Button Button_Ende;
        private System.Windows.Forms.Button Button_Verwerfen;
        private System.Windows.Forms.Button Button_Speichern;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_Computer;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ComputerAlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ComputerAlleSchliesen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_Gruppe;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_GruppeAlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_GruppeAlleSchliesen;

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PaketExport));
            this.splitContainer_ComputerImport1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TreeView_Pakete = new QUATEREX.TriStateCheckBoxesTreeView();
            this.Button_Verwerfen = new System.Windows.Forms.Button();
            this.Button_Speichern = new System.Windows.Forms.Button();
            this.Button_Ende = new System.Windows.Forms.Button();
            this.ContextMenu_Computer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_ComputerAlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ComputerAlleSchliesen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_Gruppe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_GruppeAlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_GruppeAlleSchliesen = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ComputerImport1)).BeginInit();
            this.splitContainer_ComputerImport1.Panel1.SuspendLayout();
            this.splitContainer_ComputerImport1.Panel2.SuspendLayout();
            this.splitContainer_ComputerImport1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ContextMenu_Computer.SuspendLayout();
            this.ContextMenu_Gruppe.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_ComputerImport1
            // 
            this.splitContainer_ComputerImport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_ComputerImport1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_ComputerImport1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_ComputerImport1.Name = "splitContainer_ComputerImport1";
            this.splitContainer_ComputerImport1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_ComputerImport1.Panel1
            // 
            this.splitContainer_ComputerImport1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer_ComputerImport1.Panel2
            // 
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.Button_Verwerfen);
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.Button_Speichern);
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.Button_Ende);
            this.splitContainer_ComputerImport1.Size = new System.Drawing.Size(384, 442);
            this.splitContainer_ComputerImport1.SplitterDistance = 400;
            this.splitContainer_ComputerImport1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TreeView_Pakete);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 400);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pakete";
            // 
            // TreeView_Pakete
            // 
            this.TreeView_Pakete.AutoCheckChilds = true;
            this.TreeView_Pakete.AutoCheckParents = true;
            this.TreeView_Pakete.Cursor = System.Windows.Forms.Cursors.Default;
            this.TreeView_Pakete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_Pakete.FullRowSelect = true;
            this.TreeView_Pakete.HideSelection = false;
            this.TreeView_Pakete.ItemHeight = 23;
            this.TreeView_Pakete.Location = new System.Drawing.Point(3, 16);
            this.TreeView_Pakete.Name = "TreeView_Pakete";
            this.TreeView_Pakete.ShowNodeToolTips = true;
            this.TreeView_Pakete.Size = new System.Drawing.Size(378, 381);
            this.TreeView_Pakete.TabIndex = 1;
            this.TreeView_Pakete.UseTriStateCheckBoxes = true;
            // 
            // Button_Verwerfen
            // 
            this.Button_Verwerfen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Button_Verwerfen.Location = new System.Drawing.Point(225, 8);
            this.Button_Verwerfen.Name = "Button_Verwerfen";
            this.Button_Verwerfen.Size = new System.Drawing.Size(75, 23);
            this.Button_Verwerfen.TabIndex = 2;
            this.Button_Verwerfen.Text = "Verwerfen";
            this.Button_Verwerfen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Button_Verwerfen.UseVisualStyleBackColor = true;
            this.Button_Verwerfen.Click += new System.EventHandler(this.Button_Verwerfen_Click);
            // 
            // Button_Speichern
            // 
            this.Button_Speichern.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Button_Speichern.Location = new System.Drawing.Point(144, 8);
            this.Button_Speichern.Name = "Button_Speichern";
            this.Button_Speichern.Size = new System.Drawing.Size(75, 23);
            this.Button_Speichern.TabIndex = 1;
            this.Button_Speichern.Text = "Speichern";
            this.Button_Speichern.UseVisualStyleBackColor = true;
            this.Button_Speichern.Click += new System.EventHandler(this.Button_Speichern_Click);
            // 
            // Button_Ende
            // 
            this.Button_Ende.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Button_Ende.Location = new System.Drawing.Point(306, 8);
            this.Button_Ende.Name = "Button_Ende";
            this.Button_Ende.Size = new System.Drawing.Size(75, 23);
            this.Button_Ende.TabIndex = 0;
            this.Button_Ende.Text = "Ende";
            this.Button_Ende.UseVisualStyleBackColor = true;
            this.Button_Ende.Click += new System.EventHandler(this.Button_Ende_Click);
            // 
            // ContextMenu_Computer
            // 
            this.ContextMenu_Computer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_ComputerAlleÖffnen,
            this.ContextMenu_ComputerAlleSchliesen});
            this.ContextMenu_Computer.Name = "ContextMenu_Computer";
            this.ContextMenu_Computer.Size = new System.Drawing.Size(148, 48);
            // 
            // ContextMenu_ComputerAlleÖffnen
            // 
            this.ContextMenu_ComputerAlleÖffnen.Name = "ContextMenu_ComputerAlleÖffnen";
            this.ContextMenu_ComputerAlleÖffnen.Size = new System.Drawing.Size(147, 22);
            this.ContextMenu_ComputerAlleÖffnen.Text = "Alle öffnen";
            // 
            // ContextMenu_ComputerAlleSchliesen
            // 
            this.ContextMenu_ComputerAlleSchliesen.Name = "ContextMenu_ComputerAlleSchliesen";
            this.ContextMenu_ComputerAlleSchliesen.Size = new System.Drawing.Size(147, 22);
            this.ContextMenu_ComputerAlleSchliesen.Text = "Alle schließen";
            // 
            // ContextMenu_Gruppe
            // 
            this.ContextMenu_Gruppe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_GruppeAlleÖffnen,
            this.ContextMenu_GruppeAlleSchliesen});
            this.ContextMenu_Gruppe.Name = "ContextMenu_Computer";
            this.ContextMenu_Gruppe.Size = new System.Drawing.Size(148, 48);
            // 
            // ContextMenu_GruppeAlleÖffnen
            // 
            this.ContextMenu_GruppeAlleÖffnen.Name = "ContextMenu_GruppeAlleÖffnen";
            this.ContextMenu_GruppeAlleÖffnen.Size = new System.Drawing.Size(147, 22);
            this.ContextMenu_GruppeAlleÖffnen.Text = "Alle öffnen";
            // 
            // ContextMenu_GruppeAlleSchliesen
            // 
            this.ContextMenu_GruppeAlleSchliesen.Name = "ContextMenu_GruppeAlleSchliesen";
            this.ContextMenu_GruppeAlleSchliesen.Size = new System.Drawing.Size(147, 22);
            this.ContextMenu_GruppeAlleSchliesen.Text = "Alle schließen";
            // 
            // Form_PaketExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 442);
            this.Controls.Add(this.splitContainer_ComputerImport1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 480);
            this.Name = "Form_ExportImportPakete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export/Import Pakete";
            this.splitContainer_ComputerImport1.Panel1.ResumeLayout(false);
            this.splitContainer_ComputerImport1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ComputerImport1)).EndInit();
            this.splitContainer_ComputerImport1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ContextMenu_Computer.ResumeLayout(false);
            this.ContextMenu_Gruppe.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
