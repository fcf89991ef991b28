namespace QUATEREX
{
    partial class Form_ImportAC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PaketExport));
            this.splitContainer_ComputerImport1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer_ComputerImport2 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TreeView_ImportACComputer = new System.Windows.Forms.TreeView();
            this.Button_Verwerfen = new System.Windows.Forms.Button();
            this.Button_Speichern = new System.Windows.Forms.Button();
            this.Button_Ende = new System.Windows.Forms.Button();
            this.ContextMenu_Computer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_ComputerAlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ComputerAlleSchliesen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_Gruppe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_GruppeAlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_GruppeAlleSchliesen = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckBox_Kennwort = new System.Windows.Forms.CheckBox();
            this.TreeView_ImportACGruppe = new TriStateCheckBoxesTreeView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ComputerImport1)).BeginInit();
            this.splitContainer_ComputerImport1.Panel1.SuspendLayout();
            this.splitContainer_ComputerImport1.Panel2.SuspendLayout();
            this.splitContainer_ComputerImport1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ComputerImport2)).BeginInit();
            this.splitContainer_ComputerImport2.Panel1.SuspendLayout();
            this.splitContainer_ComputerImport2.Panel2.SuspendLayout();
            this.splitContainer_ComputerImport2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.splitContainer_ComputerImport1.Panel1.Controls.Add(this.splitContainer_ComputerImport2);
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.CheckBox_Kennwort);
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.Button_Verwerfen);
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.Button_Speichern);
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.Button_Ende);
            this.splitContainer_ComputerImport1.Size = new System.Drawing.Size(584, 442);
            this.splitContainer_ComputerImport1.SplitterDistance = 400;
            this.splitContainer_ComputerImport1.TabIndex = 0;
            // 
            // splitContainer_ComputerImport2
            // 
            this.splitContainer_ComputerImport2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_ComputerImport2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_ComputerImport2.Name = "splitContainer_ComputerImport2";
            this.splitContainer_ComputerImport2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer_ComputerImport2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer_ComputerImport2.Size = new System.Drawing.Size(584, 400);
            this.splitContainer_ComputerImport2.SplitterDistance = 278;
            this.splitContainer_ComputerImport2.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TreeView_ImportACGruppe);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 400);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gruppen";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TreeView_ImportACComputer);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(302, 400);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Computer";
            // 
            // TreeView_ImportACComputer
            // 
            this.TreeView_ImportACComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_ImportACComputer.ItemHeight = 20;
            this.TreeView_ImportACComputer.Location = new System.Drawing.Point(3, 16);
            this.TreeView_ImportACComputer.Name = "TreeView_ImportACComputer";
            this.TreeView_ImportACComputer.Size = new System.Drawing.Size(296, 381);
            this.TreeView_ImportACComputer.TabIndex = 0;
            this.TreeView_ImportACComputer.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_ImportACComputer_NodeMouseClick);
            // 
            // Button_Verwerfen
            // 
            this.Button_Verwerfen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Button_Verwerfen.Location = new System.Drawing.Point(406, 8);
            this.Button_Verwerfen.Name = "Button_Verwerfen";
            this.Button_Verwerfen.Size = new System.Drawing.Size(75, 23);
            this.Button_Verwerfen.TabIndex = 2;
            this.Button_Verwerfen.Text = "Verwerfen";
            this.Button_Verwerfen.UseVisualStyleBackColor = true;
            this.Button_Verwerfen.Click += new System.EventHandler(this.Button_Verwerfen_Click);
            // 
            // Button_Speichern
            // 
            this.Button_Speichern.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Button_Speichern.Location = new System.Drawing.Point(325, 8);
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
            this.Button_Ende.Location = new System.Drawing.Point(487, 8);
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
            this.ContextMenu_ComputerAlleÖffnen.Click += new System.EventHandler(this.ContextMenu_ComputerAlleÖffnen_Click);
            // 
            // ContextMenu_ComputerAlleSchliesen
            // 
            this.ContextMenu_ComputerAlleSchliesen.Name = "ContextMenu_ComputerAlleSchliesen";
            this.ContextMenu_ComputerAlleSchliesen.Size = new System.Drawing.Size(147, 22);
            this.ContextMenu_ComputerAlleSchliesen.Text = "Alle schließen";
            this.ContextMenu_ComputerAlleSchliesen.Click += new System.EventHandler(this.ContextMenu_ComputerAlleSchliesen_Click);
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
            this.ContextMenu_GruppeAlleÖffnen.Click += new System.EventHandler(this.ContextMenu_GruppeAlleÖffnen_Click);
            // 
            // ContextMenu_GruppeAlleSchliesen
            // 
            this.ContextMenu_GruppeAlleSchliesen.Name = "ContextMenu_GruppeAlleSchliesen";
            this.ContextMenu_GruppeAlleSchliesen.Size = new System.Drawing.Size(147, 22);
            this.ContextMenu_GruppeAlleSchliesen.Text = "Alle schließen";
            this.ContextMenu_GruppeAlleSchliesen.Click += new System.EventHandler(this.ContextMenu_GruppeAlleSchliesen_Click);
            // 
            // CheckBox_Kennwort
            // 
            this.CheckBox_Kennwort.AutoSize = true;
            this.CheckBox_Kennwort.Location = new System.Drawing.Point(13, 13);
            this.CheckBox_Kennwort.Name = "CheckBox_Kennwort";
            this.CheckBox_Kennwort.Size = new System.Drawing.Size(117, 17);
            this.CheckBox_Kennwort.TabIndex = 3;
            this.CheckBox_Kennwort.Text = "Kennworte sichtbar";
            this.CheckBox_Kennwort.UseVisualStyleBackColor = true;
            this.CheckBox_Kennwort.CheckedChanged += new System.EventHandler(this.CheckBox_Kennwort_CheckedChanged);
            // 
            // TreeView_ImportACGruppe
            // 
            this.TreeView_ImportACGruppe.AutoCheckChilds = true;
            this.TreeView_ImportACGruppe.AutoCheckParents = false;
            this.TreeView_ImportACGruppe.Cursor = System.Windows.Forms.Cursors.Default;
            this.TreeView_ImportACGruppe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_ImportACGruppe.FullRowSelect = true;
            this.TreeView_ImportACGruppe.HideSelection = false;
            this.TreeView_ImportACGruppe.ItemHeight = 23;
            this.TreeView_ImportACGruppe.Location = new System.Drawing.Point(3, 16);
            this.TreeView_ImportACGruppe.Name = "TreeView_ImportACGruppe";
            this.TreeView_ImportACGruppe.ShowLines = false;
            this.TreeView_ImportACGruppe.ShowNodeToolTips = true;
            this.TreeView_ImportACGruppe.Size = new System.Drawing.Size(272, 381);
            this.TreeView_ImportACGruppe.TabIndex = 1;
            this.TreeView_ImportACGruppe.UseTriStateCheckBoxes = true;
            this.TreeView_ImportACGruppe.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewGruppe_AfterCheck);
            this.TreeView_ImportACGruppe.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeViewGruppe_NodeMouseClick);
            // 
            // Form_ImportAC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 442);
            this.Controls.Add(this.splitContainer_ComputerImport1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 480);
            this.Name = "Form_ImportAC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import  aus AdminConsole";
            this.splitContainer_ComputerImport1.Panel1.ResumeLayout(false);
            this.splitContainer_ComputerImport1.Panel2.ResumeLayout(false);
            this.splitContainer_ComputerImport1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ComputerImport1)).EndInit();
            this.splitContainer_ComputerImport1.ResumeLayout(false);
            this.splitContainer_ComputerImport2.Panel1.ResumeLayout(false);
            this.splitContainer_ComputerImport2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ComputerImport2)).EndInit();
            this.splitContainer_ComputerImport2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ContextMenu_Computer.ResumeLayout(false);
            this.ContextMenu_Gruppe.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer_ComputerImport1;
        private TriStateCheckBoxesTreeView TreeView_ImportACGruppe;
        private System.Windows.Forms.Button Button_Ende;
        private System.Windows.Forms.Button Button_Verwerfen;
        private System.Windows.Forms.Button Button_Speichern;
        private System.Windows.Forms.SplitContainer splitContainer_ComputerImport2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView TreeView_ImportACComputer;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_Computer;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ComputerAlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ComputerAlleSchliesen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_Gruppe;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_GruppeAlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_GruppeAlleSchliesen;
        private System.Windows.Forms.CheckBox CheckBox_Kennwort;
    }
}
