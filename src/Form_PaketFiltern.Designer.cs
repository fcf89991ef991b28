namespace QUATEREX
{
    partial class Form_PaketFiltern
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PaketFiltern));
            this.splitContainer_ComputerImport1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CheckBox_Speichern = new System.Windows.Forms.CheckBox();
            this.RadioButton_ComputerMitPakete = new System.Windows.Forms.RadioButton();
            this.RadioButton_ComputerOhnePakete = new System.Windows.Forms.RadioButton();
            this.RadioButton_Status = new System.Windows.Forms.RadioButton();
            this.GroupBox_Status = new System.Windows.Forms.GroupBox();
            this.CheckBox_PaketOhneDs = new System.Windows.Forms.CheckBox();
            this.CheckBox_PaketOK = new System.Windows.Forms.CheckBox();
            this.CheckBox_PaketFehlerhaft = new System.Windows.Forms.CheckBox();
            this.CheckBox_PaketInPlanung = new System.Windows.Forms.CheckBox();
            this.GroupBox_Pakete = new System.Windows.Forms.GroupBox();
            this.TreeView_Filter = new TriStateCheckBoxesTreeView();
            this.Button_Zurücksetzen = new System.Windows.Forms.Button();
            this.Button_Abbrechen = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.GroupBox_Status.SuspendLayout();
            this.GroupBox_Pakete.SuspendLayout();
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
            this.splitContainer_ComputerImport1.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.Button_Zurücksetzen);
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.Button_Abbrechen);
            this.splitContainer_ComputerImport1.Panel2.Controls.Add(this.Button_OK);
            this.splitContainer_ComputerImport1.Size = new System.Drawing.Size(334, 462);
            this.splitContainer_ComputerImport1.SplitterDistance = 420;
            this.splitContainer_ComputerImport1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer1.Panel2.Controls.Add(this.GroupBox_Status);
            this.splitContainer1.Panel2.Controls.Add(this.GroupBox_Pakete);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer1.Size = new System.Drawing.Size(334, 420);
            this.splitContainer1.SplitterDistance = 115;
            this.splitContainer1.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.CheckBox_Speichern);
            this.groupBox2.Controls.Add(this.RadioButton_ComputerMitPakete);
            this.groupBox2.Controls.Add(this.RadioButton_ComputerOhnePakete);
            this.groupBox2.Controls.Add(this.RadioButton_Status);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 109);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Auswahl";
            // 
            // CheckBox_Speichern
            // 
            this.CheckBox_Speichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckBox_Speichern.AutoSize = true;
            this.CheckBox_Speichern.Location = new System.Drawing.Point(228, 31);
            this.CheckBox_Speichern.Name = "CheckBox_Speichern";
            this.CheckBox_Speichern.Size = new System.Drawing.Size(97, 17);
            this.CheckBox_Speichern.TabIndex = 3;
            this.CheckBox_Speichern.Text = "Filter speichern";
            this.CheckBox_Speichern.UseVisualStyleBackColor = true;
            // 
            // RadioButton_ComputerMitPakete
            // 
            this.RadioButton_ComputerMitPakete.AutoSize = true;
            this.RadioButton_ComputerMitPakete.Location = new System.Drawing.Point(13, 76);
            this.RadioButton_ComputerMitPakete.Name = "RadioButton_ComputerMitPakete";
            this.RadioButton_ComputerMitPakete.Size = new System.Drawing.Size(129, 17);
            this.RadioButton_ComputerMitPakete.TabIndex = 2;
            this.RadioButton_ComputerMitPakete.TabStop = true;
            this.RadioButton_ComputerMitPakete.Text = "Computer mit Paketen";
            this.RadioButton_ComputerMitPakete.UseVisualStyleBackColor = true;
            this.RadioButton_ComputerMitPakete.CheckedChanged += new System.EventHandler(this.RadioButton_ComputerMitPakete_CheckedChanged);
            // 
            // RadioButton_ComputerOhnePakete
            // 
            this.RadioButton_ComputerOhnePakete.AutoSize = true;
            this.RadioButton_ComputerOhnePakete.Location = new System.Drawing.Point(13, 53);
            this.RadioButton_ComputerOhnePakete.Name = "RadioButton_ComputerOhnePakete";
            this.RadioButton_ComputerOhnePakete.Size = new System.Drawing.Size(134, 17);
            this.RadioButton_ComputerOhnePakete.TabIndex = 1;
            this.RadioButton_ComputerOhnePakete.TabStop = true;
            this.RadioButton_ComputerOhnePakete.Text = "Computer ohne Pakete";
            this.RadioButton_ComputerOhnePakete.UseVisualStyleBackColor = true;
            this.RadioButton_ComputerOhnePakete.CheckedChanged += new System.EventHandler(this.RadioButton_ComputerOhnePakete_CheckedChanged);
            // 
            // RadioButton_Status
            // 
            this.RadioButton_Status.AutoSize = true;
            this.RadioButton_Status.Checked = true;
            this.RadioButton_Status.Location = new System.Drawing.Point(13, 30);
            this.RadioButton_Status.Name = "RadioButton_Status";
            this.RadioButton_Status.Size = new System.Drawing.Size(55, 17);
            this.RadioButton_Status.TabIndex = 0;
            this.RadioButton_Status.TabStop = true;
            this.RadioButton_Status.Text = "Status";
            this.RadioButton_Status.UseVisualStyleBackColor = true;
            this.RadioButton_Status.CheckedChanged += new System.EventHandler(this.RadioButton_Status_CheckedChanged);
            // 
            // GroupBox_Status
            // 
            this.GroupBox_Status.Controls.Add(this.CheckBox_PaketOhneDs);
            this.GroupBox_Status.Controls.Add(this.CheckBox_PaketOK);
            this.GroupBox_Status.Controls.Add(this.CheckBox_PaketFehlerhaft);
            this.GroupBox_Status.Controls.Add(this.CheckBox_PaketInPlanung);
            this.GroupBox_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_Status.Location = new System.Drawing.Point(3, 3);
            this.GroupBox_Status.Name = "GroupBox_Status";
            this.GroupBox_Status.Size = new System.Drawing.Size(328, 295);
            this.GroupBox_Status.TabIndex = 4;
            this.GroupBox_Status.TabStop = false;
            this.GroupBox_Status.Text = "Status";
            // 
            // CheckBox_PaketOhneDs
            // 
            this.CheckBox_PaketOhneDs.AutoSize = true;
            this.CheckBox_PaketOhneDs.Image = global::QUATEREX.Properties.Resources.Pfeil_Rechts_GrünLeer;
            this.CheckBox_PaketOhneDs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox_PaketOhneDs.Location = new System.Drawing.Point(13, 119);
            this.CheckBox_PaketOhneDs.Name = "CheckBox_PaketOhneDs";
            this.CheckBox_PaketOhneDs.Padding = new System.Windows.Forms.Padding(3);
            this.CheckBox_PaketOhneDs.Size = new System.Drawing.Size(165, 23);
            this.CheckBox_PaketOhneDs.TabIndex = 3;
            this.CheckBox_PaketOhneDs.Text = "       Pakete ohne Datensatz";
            this.CheckBox_PaketOhneDs.UseVisualStyleBackColor = true;
            // 
            // CheckBox_PaketOK
            // 
            this.CheckBox_PaketOK.AutoSize = true;
            this.CheckBox_PaketOK.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGrün;
            this.CheckBox_PaketOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox_PaketOK.Location = new System.Drawing.Point(13, 32);
            this.CheckBox_PaketOK.Name = "CheckBox_PaketOK";
            this.CheckBox_PaketOK.Padding = new System.Windows.Forms.Padding(3);
            this.CheckBox_PaketOK.Size = new System.Drawing.Size(105, 23);
            this.CheckBox_PaketOK.TabIndex = 0;
            this.CheckBox_PaketOK.Text = "       Pakete OK";
            this.CheckBox_PaketOK.UseVisualStyleBackColor = true;
            // 
            // CheckBox_PaketFehlerhaft
            // 
            this.CheckBox_PaketFehlerhaft.AutoSize = true;
            this.CheckBox_PaketFehlerhaft.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsRot;
            this.CheckBox_PaketFehlerhaft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox_PaketFehlerhaft.Location = new System.Drawing.Point(13, 90);
            this.CheckBox_PaketFehlerhaft.Name = "CheckBox_PaketFehlerhaft";
            this.CheckBox_PaketFehlerhaft.Padding = new System.Windows.Forms.Padding(3);
            this.CheckBox_PaketFehlerhaft.Size = new System.Drawing.Size(134, 23);
            this.CheckBox_PaketFehlerhaft.TabIndex = 2;
            this.CheckBox_PaketFehlerhaft.Text = "       Pakete fehlerhaft";
            this.CheckBox_PaketFehlerhaft.UseVisualStyleBackColor = true;
            // 
            // CheckBox_PaketInPlanung
            // 
            this.CheckBox_PaketInPlanung.AutoSize = true;
            this.CheckBox_PaketInPlanung.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGelb;
            this.CheckBox_PaketInPlanung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckBox_PaketInPlanung.Location = new System.Drawing.Point(13, 61);
            this.CheckBox_PaketInPlanung.Name = "CheckBox_PaketInPlanung";
            this.CheckBox_PaketInPlanung.Padding = new System.Windows.Forms.Padding(3);
            this.CheckBox_PaketInPlanung.Size = new System.Drawing.Size(140, 23);
            this.CheckBox_PaketInPlanung.TabIndex = 1;
            this.CheckBox_PaketInPlanung.Text = "       Pakete in Planung";
            this.CheckBox_PaketInPlanung.UseVisualStyleBackColor = true;
            // 
            // GroupBox_Pakete
            // 
            this.GroupBox_Pakete.Controls.Add(this.TreeView_Filter);
            this.GroupBox_Pakete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_Pakete.Location = new System.Drawing.Point(3, 3);
            this.GroupBox_Pakete.Name = "GroupBox_Pakete";
            this.GroupBox_Pakete.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.GroupBox_Pakete.Size = new System.Drawing.Size(328, 295);
            this.GroupBox_Pakete.TabIndex = 5;
            this.GroupBox_Pakete.TabStop = false;
            this.GroupBox_Pakete.Text = "Paketauswahl";
            // 
            // TreeView_Filter
            // 
            this.TreeView_Filter.AutoCheckChilds = true;
            this.TreeView_Filter.AutoCheckParents = true;
            this.TreeView_Filter.Cursor = System.Windows.Forms.Cursors.Default;
            this.TreeView_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_Filter.FullRowSelect = true;
            this.TreeView_Filter.HideSelection = false;
            this.TreeView_Filter.ItemHeight = 23;
            this.TreeView_Filter.Location = new System.Drawing.Point(3, 23);
            this.TreeView_Filter.Name = "TreeView_Filter";
            this.TreeView_Filter.ShowNodeToolTips = true;
            this.TreeView_Filter.Size = new System.Drawing.Size(322, 269);
            this.TreeView_Filter.TabIndex = 2;
            this.TreeView_Filter.UseTriStateCheckBoxes = true;
            // 
            // Button_Zurücksetzen
            // 
            this.Button_Zurücksetzen.Location = new System.Drawing.Point(16, 8);
            this.Button_Zurücksetzen.Name = "Button_Zurücksetzen";
            this.Button_Zurücksetzen.Size = new System.Drawing.Size(83, 23);
            this.Button_Zurücksetzen.TabIndex = 3;
            this.Button_Zurücksetzen.Text = "Zurücksetzen";
            this.Button_Zurücksetzen.UseVisualStyleBackColor = true;
            this.Button_Zurücksetzen.Click += new System.EventHandler(this.Button_Zurücksetzen_Click);
            // 
            // Button_Abbrechen
            // 
            this.Button_Abbrechen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Button_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.Button_Abbrechen.Location = new System.Drawing.Point(175, 8);
            this.Button_Abbrechen.Name = "Button_Abbrechen";
            this.Button_Abbrechen.Size = new System.Drawing.Size(75, 23);
            this.Button_Abbrechen.TabIndex = 2;
            this.Button_Abbrechen.Text = "Abbrechen";
            this.Button_Abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Button_Abbrechen.UseVisualStyleBackColor = true;
            this.Button_Abbrechen.Click += new System.EventHandler(this.Button_Abbrechen_Click);
            // 
            // Button_OK
            // 
            this.Button_OK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = new System.Drawing.Point(256, 8);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(75, 23);
            this.Button_OK.TabIndex = 0;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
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
            // Form_PaketFiltern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 462);
            this.Controls.Add(this.splitContainer_ComputerImport1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(350, 500);
            this.Name = "Form_PaketFiltern";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = TEXT;
            this.ResizeEnd += new System.EventHandler(this.Form_PaketFiltern_ResizeEnd);
            this.splitContainer_ComputerImport1.Panel1.ResumeLayout(false);
            this.splitContainer_ComputerImport1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ComputerImport1)).EndInit();
            this.splitContainer_ComputerImport1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GroupBox_Status.ResumeLayout(false);
            this.GroupBox_Status.PerformLayout();
            this.GroupBox_Pakete.ResumeLayout(false);
            this.ContextMenu_Computer.ResumeLayout(false);
            this.ContextMenu_Gruppe.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer_ComputerImport1;
        private TriStateCheckBoxesTreeView TreeView_Filter;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Abbrechen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_Computer;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ComputerAlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ComputerAlleSchliesen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_Gruppe;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_GruppeAlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_GruppeAlleSchliesen;
        private System.Windows.Forms.CheckBox CheckBox_Speichern;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RadioButton RadioButton_Status;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton RadioButton_ComputerMitPakete;
        private System.Windows.Forms.RadioButton RadioButton_ComputerOhnePakete;
        private System.Windows.Forms.CheckBox CheckBox_PaketOhneDs;
        private System.Windows.Forms.CheckBox CheckBox_PaketFehlerhaft;
        private System.Windows.Forms.CheckBox CheckBox_PaketInPlanung;
        private System.Windows.Forms.CheckBox CheckBox_PaketOK;
        private System.Windows.Forms.GroupBox GroupBox_Pakete;
        private System.Windows.Forms.GroupBox GroupBox_Status;
        private System.Windows.Forms.Button Button_Zurücksetzen;
        private TriStateCheckBoxesTreeView extendedTreeViewControl;
    }
}
