namespace QUATEREX
{
    internal partial class Form1_Main
    {
        private void InitializeMenusAndTabs()
        {
            this.Menu_DatenbankPaketeExport.Click += new System.EventHandler(this.Menu_DatenbankPaketeExport_Click);
            // 
            // Menu_DatenbankPaketeImport
            // 
            this.Menu_DatenbankPaketeImport.Name = "Menu_DatenbankPaketeImport";
            this.Menu_DatenbankPaketeImport.Size = new System.Drawing.Size(172, 22);
            this.Menu_DatenbankPaketeImport.Text = "Pakete Import";
            this.Menu_DatenbankPaketeImport.Click += new System.EventHandler(this.Menu_DatenbankPaketeImport_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(169, 6);
            // 
            // Menu_DatenbankGruppen
            // 
            this.Menu_DatenbankGruppen.Name = "Menu_DatenbankGruppen";
            this.Menu_DatenbankGruppen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.Menu_DatenbankGruppen.Size = new System.Drawing.Size(172, 22);
            this.Menu_DatenbankGruppen.Text = "Gruppen";
            this.Menu_DatenbankGruppen.Click += new System.EventHandler(this.Menu_DatenbankGruppen_Click);
            // 
            // Menu_DatenbankComputer
            // 
            this.Menu_DatenbankComputer.Name = "Menu_DatenbankComputer";
            this.Menu_DatenbankComputer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.Menu_DatenbankComputer.Size = new System.Drawing.Size(172, 22);
            this.Menu_DatenbankComputer.Text = "Computer";
            this.Menu_DatenbankComputer.Click += new System.EventHandler(this.Menu_DatenbankComputer_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // Menu_DatenbankReorganisieren
            // 
            this.Menu_DatenbankReorganisieren.Name = "Menu_DatenbankReorganisieren";
            this.Menu_DatenbankReorganisieren.Size = new System.Drawing.Size(172, 22);
            this.Menu_DatenbankReorganisieren.Text = "Reorganisieren";
            this.Menu_DatenbankReorganisieren.Click += new System.EventHandler(this.Menu_DatenbankReorganisieren_Click);
            // 
            // Menu_DatenbankAlleAbgleichen
            // 
            this.Menu_DatenbankAlleAbgleichen.Name = "Menu_DatenbankAlleAbgleichen";
            this.Menu_DatenbankAlleAbgleichen.Size = new System.Drawing.Size(172, 22);
            this.Menu_DatenbankAlleAbgleichen.Text = "Alle abgleichen";
            this.Menu_DatenbankAlleAbgleichen.Click += new System.EventHandler(this.Menu_DatenbankAlleAbgleichen_Click);
            // 
            // Menu_Extras
            // 
            this.Menu_Extras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ExtrasEinstellungen,
            this.vorlagenToolStripMenuItem,
            this.servisToolStripMenuItem});
            this.Menu_Extras.Name = "Menu_Extras";
            this.Menu_Extras.Size = new System.Drawing.Size(49, 20);
            this.Menu_Extras.Text = "Extras";
            // 
            // Menu_ExtrasEinstellungen
            // 
            this.Menu_ExtrasEinstellungen.Name = "Menu_ExtrasEinstellungen";
            this.Menu_ExtrasEinstellungen.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.Menu_ExtrasEinstellungen.Size = new System.Drawing.Size(170, 22);
            this.Menu_ExtrasEinstellungen.Text = "Einstellungen";
            this.Menu_ExtrasEinstellungen.Click += new System.EventHandler(this.Menu_ExtrasEinstellungen_Click);
            // 
            // vorlagenToolStripMenuItem
            // 
            this.vorlagenToolStripMenuItem.Name = "vorlagenToolStripMenuItem";
            this.vorlagenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.vorlagenToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.vorlagenToolStripMenuItem.Text = "Vorlagen";
            this.vorlagenToolStripMenuItem.Click += new System.EventHandler(this.Menu_ExtrasVorlagen_Click);
            // 
            // servisToolStripMenuItem
            // 
            this.servisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pCSuchenToolStripMenuItem,
            this.computerKlonenToolStripMenuItem});
            this.servisToolStripMenuItem.Name = "servisToolStripMenuItem";
            this.servisToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.servisToolStripMenuItem.Text = "Service";
            this.servisToolStripMenuItem.Visible = false;
            // 
            // pCSuchenToolStripMenuItem
            // 
            this.pCSuchenToolStripMenuItem.Name = "pCSuchenToolStripMenuItem";
            this.pCSuchenToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.pCSuchenToolStripMenuItem.Text = "Computer suchen";
            // 
            // computerKlonenToolStripMenuItem
            // 
            this.computerKlonenToolStripMenuItem.Name = "computerKlonenToolStripMenuItem";
            this.computerKlonenToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.computerKlonenToolStripMenuItem.Text = "Computer klonen";
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator9,
            this.Menu_HilfeHilfeAnzeigen,
            this.Menu_HilfeInfo,
            this.toolStripSeparator11,
            this.Menu_HilfeSupportdatei,
            this.Menu_HilfeQuaterexMonitor});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(194, 6);
            // 
            // Menu_HilfeHilfeAnzeigen
            // 
            this.Menu_HilfeHilfeAnzeigen.Name = "Menu_HilfeHilfeAnzeigen";
            this.Menu_HilfeHilfeAnzeigen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control))); 
            this.Menu_HilfeHilfeAnzeigen.Size = new System.Drawing.Size(197, 22);
            this.Menu_HilfeHilfeAnzeigen.Text = "Hilfe anzeigen";
            this.Menu_HilfeHilfeAnzeigen.Click += new System.EventHandler(this.Menu_HilfeHilfeAnzeigen_Click);
            // 
            // Menu_HilfeInfo
            // 
            this.Menu_HilfeInfo.Name = "Menu_HilfeInfo";
            this.Menu_HilfeInfo.Size = new System.Drawing.Size(197, 22);
            this.Menu_HilfeInfo.Text = "Info";
            this.Menu_HilfeInfo.Click += new System.EventHandler(this.Menu_HilfeInfo_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(194, 6);
            // 
            // Menu_HilfeSupportdatei
            // 
            this.Menu_HilfeSupportdatei.Name = "Menu_HilfeSupportdatei";
            this.Menu_HilfeSupportdatei.Size = new System.Drawing.Size(197, 22);
            this.Menu_HilfeSupportdatei.Text = "Supportdatei erstellen";
            this.Menu_HilfeSupportdatei.Click += new System.EventHandler(this.Menu_HilfeSupportdatei_Click);
            // 
            // Menu_HilfeQuaterexMonitor
            // 
            this.Menu_HilfeQuaterexMonitor.Name = "Menu_HilfeQuaterexMonitor";
            this.Menu_HilfeQuaterexMonitor.Size = new System.Drawing.Size(197, 22);
            this.Menu_HilfeQuaterexMonitor.Text = "QUATEREX-Monitor starten";
            this.Menu_HilfeQuaterexMonitor.Click += new System.EventHandler(this.Menu_HilfeQuaterexMonitor_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.TabControl_Main);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.StatusStrip_Main);
            this.splitContainer2.Size = new System.Drawing.Size(784, 490);
            this.splitContainer2.SplitterDistance = 461;
            this.splitContainer2.TabIndex = 25;
            // 
            // TabControl_Main
            // 
            this.TabControl_Main.Controls.Add(this.tabPageAuswahl);
            this.TabControl_Main.Controls.Add(this.tabPagePlanung);
            this.TabControl_Main.Controls.Add(this.tabPageErzeugen);
            this.TabControl_Main.Controls.Add(this.tabPageÜberwachen);
            this.TabControl_Main.Controls.Add(this.tabPagePakete);
            this.TabControl_Main.Controls.Add(this.tabPageGruppen);
            this.TabControl_Main.Controls.Add(this.tabPageComputer);
            this.TabControl_Main.Controls.Add(this.tabPageVorlagen);
            this.TabControl_Main.Controls.Add(this.tabPageExpert);
            this.TabControl_Main.Controls.Add(this.tabPageDateien);
            this.TabControl_Main.Controls.Add(this.tabPageInfo);
            this.TabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.TabControl_Main.Multiline = true;
            this.TabControl_Main.Name = "TabControl_Main";
            this.TabControl_Main.SelectedIndex = 0;
            this.TabControl_Main.Size = new System.Drawing.Size(784, 461);
            this.TabControl_Main.TabIndex = 0;
            // 
            // tabPageAuswahl
            // 
            this.tabPageAuswahl.Controls.Add(this.SplitContainer_AuswahlMain);
            this.tabPageAuswahl.Location = new System.Drawing.Point(4, 22);
            this.tabPageAuswahl.Name = "tabPageAuswahl";
            this.tabPageAuswahl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAuswahl.Size = new System.Drawing.Size(776, 435);
            this.tabPageAuswahl.TabIndex = 20;
            this.tabPageAuswahl.Text = "Auswahl";
            this.tabPageAuswahl.UseVisualStyleBackColor = true;
            // 
            // SplitContainer_AuswahlMain
            // 
            this.SplitContainer_AuswahlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_AuswahlMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer_AuswahlMain.IsSplitterFixed = true;
            this.SplitContainer_AuswahlMain.Location = new System.Drawing.Point(3, 3);
            this.SplitContainer_AuswahlMain.Name = "SplitContainer_AuswahlMain";
            this.SplitContainer_AuswahlMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer_AuswahlMain.Panel1
            // 
            this.SplitContainer_AuswahlMain.Panel1.Controls.Add(this.SplitContainer_Auswahl1);
            // 
            // SplitContainer_AuswahlMain.Panel2
            // 
            this.SplitContainer_AuswahlMain.Panel2.Controls.Add(this.Button_AuswahlWieFilter);
            this.SplitContainer_AuswahlMain.Panel2.Controls.Add(this.Button_AuswahlLaden);
            this.SplitContainer_AuswahlMain.Panel2.Controls.Add(this.Button_AuswahlWeiter);
            this.SplitContainer_AuswahlMain.Panel2.Controls.Add(this.Button_AuswahlSpeichern);
            this.SplitContainer_AuswahlMain.Size = new System.Drawing.Size(770, 429);
            this.SplitContainer_AuswahlMain.SplitterDistance = 390;
            this.SplitContainer_AuswahlMain.TabIndex = 2;
            // 
            // SplitContainer_Auswahl1
            // 
            this.SplitContainer_Auswahl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Auswahl1.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer_Auswahl1.Name = "SplitContainer_Auswahl1";
            // 
            // SplitContainer_Auswahl1.Panel1
            // 
            this.SplitContainer_Auswahl1.Panel1.Controls.Add(this.groupBox4);
            // 
            // SplitContainer_Auswahl1.Panel2
            // 
            this.SplitContainer_Auswahl1.Panel2.Controls.Add(this.GroupBox_PlanungComputer);
            this.SplitContainer_Auswahl1.Size = new System.Drawing.Size(770, 390);
            this.SplitContainer_Auswahl1.SplitterDistance = 257;
            this.SplitContainer_Auswahl1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TreeView_AuswahlComputer);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(257, 390);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Computer";
            // 
            // TreeView_AuswahlComputer
            // 
            this.TreeView_AuswahlComputer.AutoCheckChilds = true;
            this.TreeView_AuswahlComputer.AutoCheckParents = true;
            this.TreeView_AuswahlComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_AuswahlComputer.ItemHeight = 23;
            this.TreeView_AuswahlComputer.Location = new System.Drawing.Point(3, 16);
            this.TreeView_AuswahlComputer.Name = "TreeView_AuswahlComputer";
            this.TreeView_AuswahlComputer.Size = new System.Drawing.Size(251, 371);
            this.TreeView_AuswahlComputer.TabIndex = 1;
            this.TreeView_AuswahlComputer.UseTriStateCheckBoxes = true;
            this.TreeView_AuswahlComputer.AfterTriStateCheck += new QUATEREX.TriStateCheckBoxesTreeView.AfterTriStateCheckEventHandler(this.TreeView_AuswahlComputer_AfterTriStateCheck);
            this.TreeView_AuswahlComputer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AuswahlComputer_AfterSelect);
            this.TreeView_AuswahlComputer.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_AuswahlComputer_NodeMouseClick);
            // 
            // GroupBox_PlanungComputer
            // 
            this.GroupBox_PlanungComputer.Controls.Add(this.TreeView_AuswahlStatus);
            this.GroupBox_PlanungComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_PlanungComputer.Location = new System.Drawing.Point(0, 0);
            this.GroupBox_PlanungComputer.Name = "GroupBox_PlanungComputer";
            this.GroupBox_PlanungComputer.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.GroupBox_PlanungComputer.Size = new System.Drawing.Size(509, 390);
            this.GroupBox_PlanungComputer.TabIndex = 0;
            this.GroupBox_PlanungComputer.TabStop = false;
            this.GroupBox_PlanungComputer.Text = "Status";
            // 
            // TreeView_AuswahlStatus
            // 
            this.TreeView_AuswahlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_AuswahlStatus.ItemHeight = 20;
            this.TreeView_AuswahlStatus.Location = new System.Drawing.Point(3, 23);
            this.TreeView_AuswahlStatus.Name = "TreeView_AuswahlStatus";
            this.TreeView_AuswahlStatus.Size = new System.Drawing.Size(503, 364);
            this.TreeView_AuswahlStatus.TabIndex = 2;
            this.TreeView_AuswahlStatus.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_AuswahlStatus_NodeMouseClick);
            this.TreeView_AuswahlStatus.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_AuswahlStatus_NodeMouseDoubleClick);
            // 
            // Button_AuswahlWieFilter
            // 
            this.Button_AuswahlWieFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_AuswahlWieFilter.Location = new System.Drawing.Point(201, 7);
            this.Button_AuswahlWieFilter.Name = "Button_AuswahlWieFilter";
            this.Button_AuswahlWieFilter.Size = new System.Drawing.Size(90, 25);
            this.Button_AuswahlWieFilter.TabIndex = 23;
            this.Button_AuswahlWieFilter.Text = "Wie Filter";
            this.Button_AuswahlWieFilter.UseVisualStyleBackColor = true;
            this.Button_AuswahlWieFilter.Click += new System.EventHandler(this.Button_AuswahlWieFilter_Click);
            // 
            // Button_AuswahlLaden
            // 
            this.Button_AuswahlLaden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_AuswahlLaden.Location = new System.Drawing.Point(9, 7);
            this.Button_AuswahlLaden.Name = "Button_AuswahlLaden";
            this.Button_AuswahlLaden.Size = new System.Drawing.Size(90, 25);
            this.Button_AuswahlLaden.TabIndex = 22;
            this.Button_AuswahlLaden.Text = "Laden";
            this.Button_AuswahlLaden.UseVisualStyleBackColor = true;
            this.Button_AuswahlLaden.Click += new System.EventHandler(this.Button_AuswahlLaden_Click);
            // 
            // Button_AuswahlWeiter
            // 
            this.Button_AuswahlWeiter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_AuswahlWeiter.Location = new System.Drawing.Point(660, 7);
            this.Button_AuswahlWeiter.Name = "Button_AuswahlWeiter";
            this.Button_AuswahlWeiter.Size = new System.Drawing.Size(90, 25);
            this.Button_AuswahlWeiter.TabIndex = 20;
            this.Button_AuswahlWeiter.Text = "Weiter >";
            this.Button_AuswahlWeiter.UseVisualStyleBackColor = true;
            this.Button_AuswahlWeiter.Click += new System.EventHandler(this.Button_AuswahlWeiter_Click);
            // 
            // Button_AuswahlSpeichern
            // 
            this.Button_AuswahlSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_AuswahlSpeichern.Location = new System.Drawing.Point(105, 7);
            this.Button_AuswahlSpeichern.Name = "Button_AuswahlSpeichern";
            this.Button_AuswahlSpeichern.Size = new System.Drawing.Size(90, 25);
            this.Button_AuswahlSpeichern.TabIndex = 21;
            this.Button_AuswahlSpeichern.Text = "Speichern";
            this.Button_AuswahlSpeichern.UseVisualStyleBackColor = true;
            this.Button_AuswahlSpeichern.Click += new System.EventHandler(this.Button_AuswahlSpeichern_Click);
            // 
            // tabPagePlanung
            // 
            this.tabPagePlanung.Controls.Add(this.SplitContainer_PlanungMain);
            this.tabPagePlanung.Location = new System.Drawing.Point(4, 22);
            this.tabPagePlanung.Name = "tabPagePlanung";
            this.tabPagePlanung.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlanung.Size = new System.Drawing.Size(776, 435);
            this.tabPagePlanung.TabIndex = 9;
            this.tabPagePlanung.Text = "Planung";
            this.tabPagePlanung.UseVisualStyleBackColor = true;
            // 
            // SplitContainer_PlanungMain
            // 
            this.SplitContainer_PlanungMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_PlanungMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer_PlanungMain.IsSplitterFixed = true;
            this.SplitContainer_PlanungMain.Location = new System.Drawing.Point(3, 3);
            this.SplitContainer_PlanungMain.Name = "SplitContainer_PlanungMain";
            this.SplitContainer_PlanungMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer_PlanungMain.Panel1
            // 
            this.SplitContainer_PlanungMain.Panel1.Controls.Add(this.SplitContainer_Planung2);
            // 
            // SplitContainer_PlanungMain.Panel2
            // 
            this.SplitContainer_PlanungMain.Panel2.Controls.Add(this.Button_PlanungUpdateStatus);
            this.SplitContainer_PlanungMain.Panel2.Controls.Add(this.Button_PlanungZurück);
            this.SplitContainer_PlanungMain.Panel2.Controls.Add(this.Button_PlanungWeiter);
            this.SplitContainer_PlanungMain.Size = new System.Drawing.Size(770, 429);
            this.SplitContainer_PlanungMain.SplitterDistance = 390;
            this.SplitContainer_PlanungMain.TabIndex = 6;
            // 
            // SplitContainer_Planung2
            // 
            this.SplitContainer_Planung2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Planung2.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer_Planung2.Name = "SplitContainer_Planung2";
            // 
            // SplitContainer_Planung2.Panel1
            // 
            this.SplitContainer_Planung2.Panel1.Controls.Add(this.SplitContainer_Planung1);
            // 
            // SplitContainer_Planung2.Panel2
            // 
            this.SplitContainer_Planung2.Panel2.Controls.Add(this.GroupBox_PlanungStatus);
            this.SplitContainer_Planung2.Size = new System.Drawing.Size(770, 390);
            this.SplitContainer_Planung2.SplitterDistance = 475;
            this.SplitContainer_Planung2.TabIndex = 5;
            // 
            // SplitContainer_Planung1
            // 
            this.SplitContainer_Planung1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Planung1.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer_Planung1.Name = "SplitContainer_Planung1";
            // 
            // SplitContainer_Planung1.Panel1
            // 
            this.SplitContainer_Planung1.Panel1.Controls.Add(this.GroupBox_PlanungAuswahl);
            // 
            // SplitContainer_Planung1.Panel2
            // 
            this.SplitContainer_Planung1.Panel2.Controls.Add(this.planGroupBox_Paket);
            this.SplitContainer_Planung1.Size = new System.Drawing.Size(475, 390);
            this.SplitContainer_Planung1.SplitterDistance = 201;
            this.SplitContainer_Planung1.TabIndex = 2;
            // 
            // GroupBox_PlanungAuswahl
            // 
            this.GroupBox_PlanungAuswahl.Controls.Add(this.TreeView_PlanungAuswahl);
            this.GroupBox_PlanungAuswahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_PlanungAuswahl.Location = new System.Drawing.Point(0, 0);
            this.GroupBox_PlanungAuswahl.Name = "GroupBox_PlanungAuswahl";
            this.GroupBox_PlanungAuswahl.Size = new System.Drawing.Size(201, 390);
            this.GroupBox_PlanungAuswahl.TabIndex = 0;
            this.GroupBox_PlanungAuswahl.TabStop = false;
            this.GroupBox_PlanungAuswahl.Text = "Auswahl";
            // 
            // TreeView_PlanungAuswahl
            // 
            this.TreeView_PlanungAuswahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_PlanungAuswahl.ItemHeight = 23;
            this.TreeView_PlanungAuswahl.Location = new System.Drawing.Point(3, 16);
            this.TreeView_PlanungAuswahl.Name = "TreeView_PlanungAuswahl";
            this.TreeView_PlanungAuswahl.Size = new System.Drawing.Size(195, 371);
            this.TreeView_PlanungAuswahl.TabIndex = 0;
            this.TreeView_PlanungAuswahl.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_PlanungComputer_AfterSelect);
            this.TreeView_PlanungAuswahl.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_PlanungComputer_NodeMouseClick);
            // 
            // planGroupBox_Paket
            // 
            this.planGroupBox_Paket.Controls.Add(this.TabControl_PlanungPakete);
            this.planGroupBox_Paket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planGroupBox_Paket.Location = new System.Drawing.Point(0, 0);
            this.planGroupBox_Paket.Name = "planGroupBox_Paket";
            this.planGroupBox_Paket.Size = new System.Drawing.Size(270, 390);
            this.planGroupBox_Paket.TabIndex = 0;
            this.planGroupBox_Paket.TabStop = false;
            this.planGroupBox_Paket.Text = "Pakete";
            // 
            // TabControl_PlanungPakete
            // 
            this.TabControl_PlanungPakete.Controls.Add(this.TabPage_PlanungPaketSoftware);
            this.TabControl_PlanungPakete.Controls.Add(this.TabPage_PlanungPaketKonfiguration);
            this.TabControl_PlanungPakete.Controls.Add(this.TabPage_PlanungPaketVorlage);
            this.TabControl_PlanungPakete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_PlanungPakete.Location = new System.Drawing.Point(3, 16);
            this.TabControl_PlanungPakete.Name = "TabControl_PlanungPakete";
            this.TabControl_PlanungPakete.SelectedIndex = 0;
            this.TabControl_PlanungPakete.Size = new System.Drawing.Size(264, 371);
            this.TabControl_PlanungPakete.TabIndex = 0;
            // 
            // TabPage_PlanungPaketSoftware
            // 
            this.TabPage_PlanungPaketSoftware.Controls.Add(this.TreeView_PlanungPaket_Software);
            this.TabPage_PlanungPaketSoftware.Location = new System.Drawing.Point(4, 22);
            this.TabPage_PlanungPaketSoftware.Name = "TabPage_PlanungPaketSoftware";
            this.TabPage_PlanungPaketSoftware.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_PlanungPaketSoftware.Size = new System.Drawing.Size(256, 345);
            this.TabPage_PlanungPaketSoftware.TabIndex = 0;
            this.TabPage_PlanungPaketSoftware.Text = "Software";
            this.TabPage_PlanungPaketSoftware.UseVisualStyleBackColor = true;
            // 
            // TreeView_PlanungPaket_Software
            // 
            this.TreeView_PlanungPaket_Software.AutoCheckChilds = false;
            this.TreeView_PlanungPaket_Software.AutoCheckParents = false;
            this.TreeView_PlanungPaket_Software.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_PlanungPaket_Software.FullRowSelect = true;
            this.TreeView_PlanungPaket_Software.HideSelection = false;
            this.TreeView_PlanungPaket_Software.ItemHeight = 23;
            this.TreeView_PlanungPaket_Software.Location = new System.Drawing.Point(3, 3);
            this.TreeView_PlanungPaket_Software.Name = "TreeView_PlanungPaket_Software";
            this.TreeView_PlanungPaket_Software.ShowNodeToolTips = true;
            this.TreeView_PlanungPaket_Software.Size = new System.Drawing.Size(250, 339);
            this.TreeView_PlanungPaket_Software.TabIndex = 0;
            this.TreeView_PlanungPaket_Software.UseTriStateCheckBoxes = true;
            this.TreeView_PlanungPaket_Software.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView_PlanungPaket_Software_BeforeCheck);
            this.TreeView_PlanungPaket_Software.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_PlanungPaket_Software_AfterCheck);
            this.TreeView_PlanungPaket_Software.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_PlanungPaket_Software_NodeMouseClick);
            this.TreeView_PlanungPaket_Software.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_PlanungPaket_Software_NodeMouseDoubleClick);
            // 
            // TabPage_PlanungPaketKonfiguration
            // 
            this.TabPage_PlanungPaketKonfiguration.Controls.Add(this.TreeView_PlanungPaket_Konfiguration);
            this.TabPage_PlanungPaketKonfiguration.Location = new System.Drawing.Point(4, 22);
            this.TabPage_PlanungPaketKonfiguration.Name = "TabPage_PlanungPaketKonfiguration";
            this.TabPage_PlanungPaketKonfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_PlanungPaketKonfiguration.Size = new System.Drawing.Size(256, 345);
            this.TabPage_PlanungPaketKonfiguration.TabIndex = 1;
            this.TabPage_PlanungPaketKonfiguration.Text = "Konfiguration";
            this.TabPage_PlanungPaketKonfiguration.UseVisualStyleBackColor = true;
            // 
            // TreeView_PlanungPaket_Konfiguration
            // 
            this.TreeView_PlanungPaket_Konfiguration.AutoCheckChilds = false;
            this.TreeView_PlanungPaket_Konfiguration.AutoCheckParents = false;
            this.TreeView_PlanungPaket_Konfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_PlanungPaket_Konfiguration.FullRowSelect = true;
            this.TreeView_PlanungPaket_Konfiguration.HideSelection = false;
            this.TreeView_PlanungPaket_Konfiguration.ItemHeight = 23;
            this.TreeView_PlanungPaket_Konfiguration.Location = new System.Drawing.Point(3, 3);
            this.TreeView_PlanungPaket_Konfiguration.Name = "TreeView_PlanungPaket_Konfiguration";
            this.TreeView_PlanungPaket_Konfiguration.ShowNodeToolTips = true;
            this.TreeView_PlanungPaket_Konfiguration.Size = new System.Drawing.Size(250, 339);
            this.TreeView_PlanungPaket_Konfiguration.TabIndex = 1;
            this.TreeView_PlanungPaket_Konfiguration.UseTriStateCheckBoxes = true;
            this.TreeView_PlanungPaket_Konfiguration.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_PlanungPaket_Konfiguration_AfterCheck);
            this.TreeView_PlanungPaket_Konfiguration.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_PlanungPaket_Konfiguration_NodeMouseClick);
            this.TreeView_PlanungPaket_Konfiguration.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_PlanungPaket_Konfiguration_NodeMouseDoubleClick);
            // 
            // TabPage_PlanungPaketVorlage
            // 
            this.TabPage_PlanungPaketVorlage.Controls.Add(this.splitContainer4);
            this.TabPage_PlanungPaketVorlage.Location = new System.Drawing.Point(4, 22);
            this.TabPage_PlanungPaketVorlage.Name = "TabPage_PlanungPaketVorlage";
            this.TabPage_PlanungPaketVorlage.Size = new System.Drawing.Size(256, 345);
            this.TabPage_PlanungPaketVorlage.TabIndex = 3;
            this.TabPage_PlanungPaketVorlage.Text = "Vorlage";
            this.TabPage_PlanungPaketVorlage.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.TreeView_PlanungVorlage);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.Button_PlanungVorlage_Laden);
            this.splitContainer4.Panel2.Controls.Add(this.Button_PlanungVorlage_Übernehmen);
            this.splitContainer4.Size = new System.Drawing.Size(256, 345);
            this.splitContainer4.SplitterDistance = 307;
            this.splitContainer4.TabIndex = 2;
            // 
            // TreeView_PlanungVorlage
            // 
            this.TreeView_PlanungVorlage.AutoCheckChilds = true;
            this.TreeView_PlanungVorlage.AutoCheckParents = true;
            this.TreeView_PlanungVorlage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_PlanungVorlage.ItemHeight = 23;
            this.TreeView_PlanungVorlage.Location = new System.Drawing.Point(0, 0);
            this.TreeView_PlanungVorlage.Name = "TreeView_PlanungVorlage";
            this.TreeView_PlanungVorlage.Size = new System.Drawing.Size(256, 307);
            this.TreeView_PlanungVorlage.TabIndex = 1;
            this.TreeView_PlanungVorlage.UseTriStateCheckBoxes = true;
            this.TreeView_PlanungVorlage.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_PlanungVorlage_NodeMouseClick);
            // 
            // Button_PlanungVorlage_Laden
            // 
            this.Button_PlanungVorlage_Laden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_PlanungVorlage_Laden.Location = new System.Drawing.Point(67, 3);
            this.Button_PlanungVorlage_Laden.Name = "Button_PlanungVorlage_Laden";
            this.Button_PlanungVorlage_Laden.Size = new System.Drawing.Size(90, 25);
            this.Button_PlanungVorlage_Laden.TabIndex = 21;
            this.Button_PlanungVorlage_Laden.Text = "Laden";
            this.Button_PlanungVorlage_Laden.UseVisualStyleBackColor = true;
            this.Button_PlanungVorlage_Laden.Click += new System.EventHandler(this.Button_PlanungVorlage_Laden_Click);
            // 
            // Button_PlanungVorlage_Übernehmen
            // 
            this.Button_PlanungVorlage_Übernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_PlanungVorlage_Übernehmen.Location = new System.Drawing.Point(163, 3);
            this.Button_PlanungVorlage_Übernehmen.Name = "Button_PlanungVorlage_Übernehmen";
            this.Button_PlanungVorlage_Übernehmen.Size = new System.Drawing.Size(90, 25);
            this.Button_PlanungVorlage_Übernehmen.TabIndex = 20;
            this.Button_PlanungVorlage_Übernehmen.Text = "Übernehmen";
            this.Button_PlanungVorlage_Übernehmen.UseVisualStyleBackColor = true;
            this.Button_PlanungVorlage_Übernehmen.Click += new System.EventHandler(this.Button_PlanungVorlage_Übernehmen_Click);
            // 
            // GroupBox_PlanungStatus
            // 
            this.GroupBox_PlanungStatus.Controls.Add(this.TreeView_PlanungStatus);
            this.GroupBox_PlanungStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_PlanungStatus.Location = new System.Drawing.Point(0, 0);
            this.GroupBox_PlanungStatus.Name = "GroupBox_PlanungStatus";
            this.GroupBox_PlanungStatus.Size = new System.Drawing.Size(291, 390);
            this.GroupBox_PlanungStatus.TabIndex = 0;
            this.GroupBox_PlanungStatus.TabStop = false;
            this.GroupBox_PlanungStatus.Text = "Status";
            // 
            // TreeView_PlanungStatus
            // 
            this.TreeView_PlanungStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_PlanungStatus.ItemHeight = 20;
            this.TreeView_PlanungStatus.Location = new System.Drawing.Point(3, 16);
            this.TreeView_PlanungStatus.Name = "TreeView_PlanungStatus";
            this.TreeView_PlanungStatus.Size = new System.Drawing.Size(285, 371);
            this.TreeView_PlanungStatus.TabIndex = 0;
            this.TreeView_PlanungStatus.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_PlanungStatus_NodeMouseClick);
            this.TreeView_PlanungStatus.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_PlanungStatus_NodeMouseDoubleClick);
            // 
            // Button_PlanungUpdateStatus
            // 
            this.Button_PlanungUpdateStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_PlanungUpdateStatus.Location = new System.Drawing.Point(564, 7);
            this.Button_PlanungUpdateStatus.Name = "Button_PlanungUpdateStatus";
            this.Button_PlanungUpdateStatus.Size = new System.Drawing.Size(90, 25);
            this.Button_PlanungUpdateStatus.TabIndex = 23;
            this.Button_PlanungUpdateStatus.Text = "Update Status";
            this.Button_PlanungUpdateStatus.UseVisualStyleBackColor = true;
            this.Button_PlanungUpdateStatus.Click += new System.EventHandler(this.Button_PlanungUpdateStatus_Click);
            // 
            // Button_PlanungZurück
            // 
            this.Button_PlanungZurück.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_PlanungZurück.Location = new System.Drawing.Point(9, 7);
            this.Button_PlanungZurück.Name = "Button_PlanungZurück";
            this.Button_PlanungZurück.Size = new System.Drawing.Size(90, 25);
            this.Button_PlanungZurück.TabIndex = 22;
            this.Button_PlanungZurück.Text = "< Zurück";
            this.Button_PlanungZurück.UseVisualStyleBackColor = true;
            this.Button_PlanungZurück.Click += new System.EventHandler(this.Button_PlanungZurück_Click);
            // 
            // Button_PlanungWeiter
            // 
            this.Button_PlanungWeiter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_PlanungWeiter.Location = new System.Drawing.Point(660, 7);
            this.Button_PlanungWeiter.Name = "Button_PlanungWeiter";
            this.Button_PlanungWeiter.Size = new System.Drawing.Size(90, 25);
            this.Button_PlanungWeiter.TabIndex = 19;
            this.Button_PlanungWeiter.Text = "Weiter >";
            this.Button_PlanungWeiter.UseVisualStyleBackColor = true;
            this.Button_PlanungWeiter.Click += new System.EventHandler(this.Button_PlanungWeiter_Click);
            // 
            // tabPageErzeugen
            // 
            this.tabPageErzeugen.Controls.Add(this.SplitContainer_ErzeugenMain);
            this.tabPageErzeugen.Location = new System.Drawing.Point(4, 22);
            this.tabPageErzeugen.Name = "tabPageErzeugen";
            this.tabPageErzeugen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageErzeugen.Size = new System.Drawing.Size(776, 435);
            this.tabPageErzeugen.TabIndex = 1;
            this.tabPageErzeugen.Text = "Erzeugen";
            this.tabPageErzeugen.UseVisualStyleBackColor = true;
            // 
            // SplitContainer_ErzeugenMain
            // 
            this.SplitContainer_ErzeugenMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_ErzeugenMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer_ErzeugenMain.IsSplitterFixed = true;
            this.SplitContainer_ErzeugenMain.Location = new System.Drawing.Point(3, 3);
            this.SplitContainer_ErzeugenMain.Name = "SplitContainer_ErzeugenMain";
            this.SplitContainer_ErzeugenMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer_ErzeugenMain.Panel1
            // 
            this.SplitContainer_ErzeugenMain.Panel1.Controls.Add(this.SplitContainer_Erzeugen2);
            // 
            // SplitContainer_ErzeugenMain.Panel2
            // 
            this.SplitContainer_ErzeugenMain.Panel2.Controls.Add(this.Button_ErzeugenAbbrechen);
            this.SplitContainer_ErzeugenMain.Panel2.Controls.Add(this.Button_ErzeugenStart);
            this.SplitContainer_ErzeugenMain.Panel2.Controls.Add(this.Button_ErzeugenZurück);
            this.SplitContainer_ErzeugenMain.Panel2.Controls.Add(this.Button_ErzeugenWeiter);
            this.SplitContainer_ErzeugenMain.Size = new System.Drawing.Size(770, 429);
            this.SplitContainer_ErzeugenMain.SplitterDistance = 390;
            this.SplitContainer_ErzeugenMain.TabIndex = 0;
            // 
            // SplitContainer_Erzeugen2
            // 
            this.SplitContainer_Erzeugen2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Erzeugen2.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer_Erzeugen2.Name = "SplitContainer_Erzeugen2";
            // 
            // SplitContainer_Erzeugen2.Panel1
            // 
            this.SplitContainer_Erzeugen2.Panel1.Controls.Add(this.SplitContainer_Erzeugen1);
            // 
            // SplitContainer_Erzeugen2.Panel2
            // 
            this.SplitContainer_Erzeugen2.Panel2.Controls.Add(this.groupBox1);
            this.SplitContainer_Erzeugen2.Size = new System.Drawing.Size(770, 390);
            this.SplitContainer_Erzeugen2.SplitterDistance = 481;
            this.SplitContainer_Erzeugen2.TabIndex = 0;
            // 
            // SplitContainer_Erzeugen1
            // 
            this.SplitContainer_Erzeugen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Erzeugen1.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer_Erzeugen1.Name = "SplitContainer_Erzeugen1";
            // 
            // SplitContainer_Erzeugen1.Panel1
            // 
            this.SplitContainer_Erzeugen1.Panel1.Controls.Add(this.GroupBox_ErzeugenGruppe);
            // 
            // SplitContainer_Erzeugen1.Panel2
            // 
            this.SplitContainer_Erzeugen1.Panel2.Controls.Add(this.GroupBox_ErzeugenComputer);
            this.SplitContainer_Erzeugen1.Size = new System.Drawing.Size(481, 390);
            this.SplitContainer_Erzeugen1.SplitterDistance = 234;
            this.SplitContainer_Erzeugen1.TabIndex = 0;
            // 
            // GroupBox_ErzeugenGruppe
            // 
            this.GroupBox_ErzeugenGruppe.Controls.Add(this.TreeView_ErzeugenGruppe);
            this.GroupBox_ErzeugenGruppe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_ErzeugenGruppe.Location = new System.Drawing.Point(0, 0);
            this.GroupBox_ErzeugenGruppe.Name = "GroupBox_ErzeugenGruppe";
            this.GroupBox_ErzeugenGruppe.Size = new System.Drawing.Size(234, 390);
            this.GroupBox_ErzeugenGruppe.TabIndex = 20;
            this.GroupBox_ErzeugenGruppe.TabStop = false;
            this.GroupBox_ErzeugenGruppe.Text = "Gruppe";
            // 
            // TreeView_ErzeugenGruppe
            // 
            this.TreeView_ErzeugenGruppe.AutoCheckChilds = true;
            this.TreeView_ErzeugenGruppe.AutoCheckParents = true;
            this.TreeView_ErzeugenGruppe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_ErzeugenGruppe.ItemHeight = 23;
            this.TreeView_ErzeugenGruppe.Location = new System.Drawing.Point(3, 16);
            this.TreeView_ErzeugenGruppe.Name = "TreeView_ErzeugenGruppe";
            this.TreeView_ErzeugenGruppe.Size = new System.Drawing.Size(228, 371);
            this.TreeView_ErzeugenGruppe.TabIndex = 19;
            this.TreeView_ErzeugenGruppe.UseTriStateCheckBoxes = true;
            this.TreeView_ErzeugenGruppe.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_ErzeugenGruppe_NodeMouseClick);
            this.TreeView_ErzeugenGruppe.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_ErzeugenGruppe_NodeMouseDoubleClick);
            // 
            // GroupBox_ErzeugenComputer
            // 
            this.GroupBox_ErzeugenComputer.Controls.Add(this.TreeView_ErzeugenComputer);
            this.GroupBox_ErzeugenComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_ErzeugenComputer.Location = new System.Drawing.Point(0, 0);
            this.GroupBox_ErzeugenComputer.Name = "GroupBox_ErzeugenComputer";
            this.GroupBox_ErzeugenComputer.Size = new System.Drawing.Size(243, 390);
            this.GroupBox_ErzeugenComputer.TabIndex = 19;
            this.GroupBox_ErzeugenComputer.TabStop = false;
            this.GroupBox_ErzeugenComputer.Text = "Computer";
            // 
            // TreeView_ErzeugenComputer
            // 
            this.TreeView_ErzeugenComputer.AutoCheckChilds = true;
            this.TreeView_ErzeugenComputer.AutoCheckParents = true;
            this.TreeView_ErzeugenComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_ErzeugenComputer.ItemHeight = 23;
            this.TreeView_ErzeugenComputer.Location = new System.Drawing.Point(3, 16);
            this.TreeView_ErzeugenComputer.Name = "TreeView_ErzeugenComputer";
            this.TreeView_ErzeugenComputer.Size = new System.Drawing.Size(237, 371);
            this.TreeView_ErzeugenComputer.TabIndex = 1;
            this.TreeView_ErzeugenComputer.UseTriStateCheckBoxes = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RichtTextBox_ErzeugenAufträge);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 390);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aufträge";
            // 
            // RichtTextBox_ErzeugenAufträge
            // 
            this.RichtTextBox_ErzeugenAufträge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichtTextBox_ErzeugenAufträge.Location = new System.Drawing.Point(3, 16);
            this.RichtTextBox_ErzeugenAufträge.Name = "RichtTextBox_ErzeugenAufträge";
            this.RichtTextBox_ErzeugenAufträge.Size = new System.Drawing.Size(279, 371);
            this.RichtTextBox_ErzeugenAufträge.TabIndex = 1;
            this.RichtTextBox_ErzeugenAufträge.Text = "";
            // 
            // Button_ErzeugenAbbrechen
            // 
            this.Button_ErzeugenAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_ErzeugenAbbrechen.Location = new System.Drawing.Point(564, 7);
            this.Button_ErzeugenAbbrechen.Name = "Button_ErzeugenAbbrechen";
            this.Button_ErzeugenAbbrechen.Size = new System.Drawing.Size(90, 25);
            this.Button_ErzeugenAbbrechen.TabIndex = 23;
            this.Button_ErzeugenAbbrechen.Text = "Abbrechen";
            this.Button_ErzeugenAbbrechen.UseVisualStyleBackColor = true;
            this.Button_ErzeugenAbbrechen.Click += new System.EventHandler(this.Button_ErzeugenAbbrechen_Click);
            // 
            // Button_ErzeugenStart
            // 
            this.Button_ErzeugenStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_ErzeugenStart.Location = new System.Drawing.Point(468, 7);
            this.Button_ErzeugenStart.Name = "Button_ErzeugenStart";
            this.Button_ErzeugenStart.Size = new System.Drawing.Size(90, 25);
            this.Button_ErzeugenStart.TabIndex = 22;
            this.Button_ErzeugenStart.Text = "Start";
            this.Button_ErzeugenStart.UseVisualStyleBackColor = true;
            this.Button_ErzeugenStart.Click += new System.EventHandler(this.Button_ErzeugenStart_Click);
            // 
            // Button_ErzeugenZurück
            // 
            this.Button_ErzeugenZurück.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_ErzeugenZurück.Location = new System.Drawing.Point(9, 7);
            this.Button_ErzeugenZurück.Name = "Button_ErzeugenZurück";
            this.Button_ErzeugenZurück.Size = new System.Drawing.Size(90, 25);
            this.Button_ErzeugenZurück.TabIndex = 21;
            this.Button_ErzeugenZurück.Text = "< Zurück";
            this.Button_ErzeugenZurück.UseVisualStyleBackColor = true;
            this.Button_ErzeugenZurück.Click += new System.EventHandler(this.Button_ErzeugenZurück_Click);
            // 
            // Button_ErzeugenWeiter
            // 
            this.Button_ErzeugenWeiter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_ErzeugenWeiter.Location = new System.Drawing.Point(660, 7);
            this.Button_ErzeugenWeiter.Name = "Button_ErzeugenWeiter";
            this.Button_ErzeugenWeiter.Size = new System.Drawing.Size(90, 25);
            this.Button_ErzeugenWeiter.TabIndex = 18;
            this.Button_ErzeugenWeiter.Text = "Weiter >";
            this.Button_ErzeugenWeiter.UseVisualStyleBackColor = true;
            this.Button_ErzeugenWeiter.Click += new System.EventHandler(this.Button_ErzeugenWeiter_Click);
            // 
            // tabPageÜberwachen
            // 
            this.tabPageÜberwachen.Controls.Add(this.SplitContainer_Fertig_GruppeAuftrag);
            this.tabPageÜberwachen.Location = new System.Drawing.Point(4, 22);
            this.tabPageÜberwachen.Name = "tabPageÜberwachen";
            this.tabPageÜberwachen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageÜberwachen.Size = new System.Drawing.Size(776, 435);
            this.tabPageÜberwachen.TabIndex = 10;
            this.tabPageÜberwachen.Text = "Überwachen";
            this.tabPageÜberwachen.UseVisualStyleBackColor = true;
            // 
            // SplitContainer_Fertig_GruppeAuftrag
            // 
            this.SplitContainer_Fertig_GruppeAuftrag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Fertig_GruppeAuftrag.Location = new System.Drawing.Point(3, 3);
            this.SplitContainer_Fertig_GruppeAuftrag.Name = "SplitContainer_Fertig_GruppeAuftrag";
            // 
            // SplitContainer_Fertig_GruppeAuftrag.Panel1
            // 
            this.SplitContainer_Fertig_GruppeAuftrag.Panel1.Controls.Add(this.groupBox17);
            // 
            // SplitContainer_Fertig_GruppeAuftrag.Panel2
            // 
            this.SplitContainer_Fertig_GruppeAuftrag.Panel2.Controls.Add(this.groupBox16);
            this.SplitContainer_Fertig_GruppeAuftrag.Size = new System.Drawing.Size(770, 429);
            this.SplitContainer_Fertig_GruppeAuftrag.SplitterDistance = 254;
            this.SplitContainer_Fertig_GruppeAuftrag.TabIndex = 1;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.TreeView_ÜberwachenGruppe);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Location = new System.Drawing.Point(0, 0);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(254, 429);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Gruppe";
            // 
            // TreeView_ÜberwachenGruppe
            // 
            this.TreeView_ÜberwachenGruppe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_ÜberwachenGruppe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeView_ÜberwachenGruppe.HideSelection = false;
            this.TreeView_ÜberwachenGruppe.ItemHeight = 20;
            this.TreeView_ÜberwachenGruppe.Location = new System.Drawing.Point(3, 16);
            this.TreeView_ÜberwachenGruppe.Name = "TreeView_ÜberwachenGruppe";
            this.TreeView_ÜberwachenGruppe.ShowLines = false;
            this.TreeView_ÜberwachenGruppe.ShowNodeToolTips = true;
            this.TreeView_ÜberwachenGruppe.ShowPlusMinus = false;
            this.TreeView_ÜberwachenGruppe.ShowRootLines = false;
            this.TreeView_ÜberwachenGruppe.Size = new System.Drawing.Size(248, 410);
            this.TreeView_ÜberwachenGruppe.TabIndex = 0;
            this.TreeView_ÜberwachenGruppe.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_ÜberwachenGruppe_NodeMouseClick);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.TreeView_ÜberwachenAuftrag);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox16.Location = new System.Drawing.Point(0, 0);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(512, 429);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Auftrag";
            // 
            // TreeView_ÜberwachenAuftrag
            // 
            this.TreeView_ÜberwachenAuftrag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_ÜberwachenAuftrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeView_ÜberwachenAuftrag.ItemHeight = 20;
            this.TreeView_ÜberwachenAuftrag.Location = new System.Drawing.Point(3, 16);
            this.TreeView_ÜberwachenAuftrag.Name = "TreeView_ÜberwachenAuftrag";
            this.TreeView_ÜberwachenAuftrag.Size = new System.Drawing.Size(506, 410);
            this.TreeView_ÜberwachenAuftrag.TabIndex = 0;
            this.TreeView_ÜberwachenAuftrag.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_ÜberwachenAuftrag_NodeMouseDoubleClick);
            // 
            // tabPagePakete
            // 
            this.tabPagePakete.Controls.Add(this.DataGridView_Paket);
            this.tabPagePakete.Location = new System.Drawing.Point(4, 22);
            this.tabPagePakete.Name = "tabPagePakete";
            this.tabPagePakete.Size = new System.Drawing.Size(776, 435);
            this.tabPagePakete.TabIndex = 12;
            this.tabPagePakete.Text = "Datenbank: Pakete";
            this.tabPagePakete.UseVisualStyleBackColor = true;
            // 
            // DataGridView_Paket
            // 
            this.DataGridView_Paket.AllowUserToAddRows = false;
            this.DataGridView_Paket.AllowUserToDeleteRows = false;
            this.DataGridView_Paket.AllowUserToOrderColumns = true;
            this.DataGridView_Paket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Paket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView_Paket.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DataGridView_Paket.Location = new System.Drawing.Point(0, 0);
            this.DataGridView_Paket.MultiSelect = false;
            this.DataGridView_Paket.Name = "DataGridView_Paket";
            this.DataGridView_Paket.ReadOnly = true;
            this.DataGridView_Paket.RowHeadersVisible = false;
            this.DataGridView_Paket.RowHeadersWidth = 30;
            this.DataGridView_Paket.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DataGridView_Paket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView_Paket.Size = new System.Drawing.Size(776, 435);
            this.DataGridView_Paket.TabIndex = 21;
            this.DataGridView_Paket.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_Paket_CellMouseClick);
            this.DataGridView_Paket.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_Paket_CellMouseDoubleClick);
            this.DataGridView_Paket.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView_ColumnWidthChanged);
            this.DataGridView_Paket.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Paket_RowEnter);
            this.DataGridView_Paket.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridView_Paket_KeyDown);
            this.DataGridView_Paket.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DataGridView_Paket_MouseClick);
            // 
            // tabPageGruppen
            // 
            this.tabPageGruppen.Controls.Add(this.DataGridView_Gruppe);
            this.tabPageGruppen.Location = new System.Drawing.Point(4, 22);
            this.tabPageGruppen.Name = "tabPageGruppen";
            this.tabPageGruppen.Size = new System.Drawing.Size(776, 435);
            this.tabPageGruppen.TabIndex = 13;
            this.tabPageGruppen.Text = "Datenbank: Gruppen";
            this.tabPageGruppen.UseVisualStyleBackColor = true;
            // 
            // DataGridView_Gruppe
            // 
            this.DataGridView_Gruppe.AllowUserToAddRows = false;
            this.DataGridView_Gruppe.AllowUserToDeleteRows = false;
            this.DataGridView_Gruppe.AllowUserToOrderColumns = true;
            this.DataGridView_Gruppe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Gruppe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView_Gruppe.Location = new System.Drawing.Point(0, 0);
            this.DataGridView_Gruppe.Name = "DataGridView_Gruppe";
            this.DataGridView_Gruppe.RowHeadersVisible = false;
            this.DataGridView_Gruppe.RowHeadersWidth = 30;
            this.DataGridView_Gruppe.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DataGridView_Gruppe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView_Gruppe.Size = new System.Drawing.Size(776, 435);
            this.DataGridView_Gruppe.TabIndex = 46;
            this.DataGridView_Gruppe.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_Gruppe_CellMouseClick);
            this.DataGridView_Gruppe.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_Gruppe_CellMouseDoubleClick);
            this.DataGridView_Gruppe.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView_ColumnWidthChanged);
            this.DataGridView_Gruppe.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Gruppe_RowEnter);
            this.DataGridView_Gruppe.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DataGridView_Gruppe_MouseClick);
            // 
            // tabPageComputer
            // 
            this.tabPageComputer.Controls.Add(this.splitContainer_Computer1);
            this.tabPageComputer.Location = new System.Drawing.Point(4, 22);
            this.tabPageComputer.Name = "tabPageComputer";
            this.tabPageComputer.Size = new System.Drawing.Size(776, 435);
            this.tabPageComputer.TabIndex = 14;
            this.tabPageComputer.Text = "Datenbank: Computer";
            this.tabPageComputer.UseVisualStyleBackColor = true;
            // 
            // splitContainer_Computer1
            // 
            this.splitContainer_Computer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Computer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Computer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Computer1.Name = "splitContainer_Computer1";
            this.splitContainer_Computer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_Computer1.Panel1
            // 
            this.splitContainer_Computer1.Panel1.Controls.Add(this.ComboBox_ComputerGruppe);
            // 
            // splitContainer_Computer1.Panel2
            // 
            this.splitContainer_Computer1.Panel2.Controls.Add(this.DataGridView_Computer);
            this.splitContainer_Computer1.Size = new System.Drawing.Size(776, 435);
            this.splitContainer_Computer1.TabIndex = 46;
            // 
            // ComboBox_ComputerGruppe
            // 
            this.ComboBox_ComputerGruppe.FormattingEnabled = true;
            this.ComboBox_ComputerGruppe.Location = new System.Drawing.Point(12, 16);
            this.ComboBox_ComputerGruppe.Name = "ComboBox_ComputerGruppe";
            this.ComboBox_ComputerGruppe.Size = new System.Drawing.Size(210, 21);
            this.ComboBox_ComputerGruppe.TabIndex = 45;
            this.ComboBox_ComputerGruppe.SelectedIndexChanged += new System.EventHandler(this.ComboBox_ComputerGruppe_SelectedIndexChanged);
            // 
            // DataGridView_Computer
            // 
            this.DataGridView_Computer.AllowUserToAddRows = false;
            this.DataGridView_Computer.AllowUserToDeleteRows = false;
            this.DataGridView_Computer.AllowUserToOrderColumns = true;
            this.DataGridView_Computer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Computer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView_Computer.Location = new System.Drawing.Point(0, 0);
            this.DataGridView_Computer.Name = "DataGridView_Computer";
            this.DataGridView_Computer.RowHeadersVisible = false;
            this.DataGridView_Computer.RowHeadersWidth = 30;
            this.DataGridView_Computer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView_Computer.Size = new System.Drawing.Size(776, 381);
            this.DataGridView_Computer.TabIndex = 31;
            this.DataGridView_Computer.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_Computer_CellMouseClick);
            this.DataGridView_Computer.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_Computer_CellMouseDoubleClick);
            this.DataGridView_Computer.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView_ColumnWidthChanged);
            this.DataGridView_Computer.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Computer_RowEnter);
            this.DataGridView_Computer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DataGridView_Computer_MouseClick);
            // 
            // tabPageVorlagen
            // 
            this.tabPageVorlagen.Controls.Add(this.splitContainer3);
            this.tabPageVorlagen.Location = new System.Drawing.Point(4, 22);
            this.tabPageVorlagen.Name = "tabPageVorlagen";
            this.tabPageVorlagen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVorlagen.Size = new System.Drawing.Size(776, 435);
            this.tabPageVorlagen.TabIndex = 21;
            this.tabPageVorlagen.Text = "Vorlagen";
            this.tabPageVorlagen.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.Button_Neu);
            this.splitContainer3.Panel2.Controls.Add(this.Button_Laden);
            this.splitContainer3.Panel2.Controls.Add(this.Button_Speichen);
            this.splitContainer3.Size = new System.Drawing.Size(770, 429);
            this.splitContainer3.SplitterDistance = 390;
            this.splitContainer3.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox7);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox8);
            this.splitContainer1.Size = new System.Drawing.Size(770, 390);
            this.splitContainer1.SplitterDistance = 385;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tabControl2);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(385, 390);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Pakete";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 16);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(379, 371);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.TreeView_VorlagePaketeInstallieren);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(371, 345);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Installieren";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // TreeView_VorlagePaketeInstallieren
            // 
            this.TreeView_VorlagePaketeInstallieren.CheckBoxes = true;
            this.TreeView_VorlagePaketeInstallieren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_VorlagePaketeInstallieren.ItemHeight = 23;
            this.TreeView_VorlagePaketeInstallieren.Location = new System.Drawing.Point(3, 3);
            this.TreeView_VorlagePaketeInstallieren.Name = "TreeView_VorlagePaketeInstallieren";
            this.TreeView_VorlagePaketeInstallieren.Size = new System.Drawing.Size(365, 339);
            this.TreeView_VorlagePaketeInstallieren.TabIndex = 0;
            this.TreeView_VorlagePaketeInstallieren.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_VorlagePaketeInstallieren_AfterCheck);
            this.TreeView_VorlagePaketeInstallieren.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_VorlagePaketeInstallieren_NodeMouseDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TreeView_VorlagePaketeDeinstallieren);
            this.tabPage2.Controls.Add(this.triStateCheckBoxesTreeView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(371, 345);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Deinstallieren";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // TreeView_VorlagePaketeDeinstallieren
            // 
            this.TreeView_VorlagePaketeDeinstallieren.CheckBoxes = true;
            this.TreeView_VorlagePaketeDeinstallieren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_VorlagePaketeDeinstallieren.ItemHeight = 23;
            this.TreeView_VorlagePaketeDeinstallieren.Location = new System.Drawing.Point(3, 3);
            this.TreeView_VorlagePaketeDeinstallieren.Name = "TreeView_VorlagePaketeDeinstallieren";
            this.TreeView_VorlagePaketeDeinstallieren.Size = new System.Drawing.Size(365, 339);
            this.TreeView_VorlagePaketeDeinstallieren.TabIndex = 2;
        }
    }
}
