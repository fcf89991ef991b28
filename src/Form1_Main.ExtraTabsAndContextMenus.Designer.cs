namespace QUATEREX
{
    internal partial class Form1_Main
    {
        #region + Komponenten

        // Komponenten
        private void InitializeExtraTabsAndContextMenus()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1_Main));

            //
            // TreeView_VorlagePaketeDeinstallieren
            //
            this.TreeView_VorlagePaketeDeinstallieren.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_VorlagePaketeUninstallieren_AfterCheck);
            this.TreeView_VorlagePaketeDeinstallieren.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_VorlagePaketeDeinstallieren_NodeMouseDoubleClick);
            //
            // triStateCheckBoxesTreeView2
            //
            this.triStateCheckBoxesTreeView2.AutoCheckChilds = false;
            this.triStateCheckBoxesTreeView2.AutoCheckParents = false;
            this.triStateCheckBoxesTreeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.triStateCheckBoxesTreeView2.FullRowSelect = true;
            this.triStateCheckBoxesTreeView2.HideSelection = false;
            this.triStateCheckBoxesTreeView2.ItemHeight = 23;
            this.triStateCheckBoxesTreeView2.Location = new System.Drawing.Point(3, 3);
            this.triStateCheckBoxesTreeView2.Name = "triStateCheckBoxesTreeView2";
            this.triStateCheckBoxesTreeView2.ShowNodeToolTips = true;
            this.triStateCheckBoxesTreeView2.Size = new System.Drawing.Size(365, 339);
            this.triStateCheckBoxesTreeView2.TabIndex = 1;
            this.triStateCheckBoxesTreeView2.UseTriStateCheckBoxes = true;
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.TreeView_VorlageStatus);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(0, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(381, 390);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Status";
            //
            // TreeView_VorlageStatus
            //
            this.TreeView_VorlageStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_VorlageStatus.ItemHeight = 23;
            this.TreeView_VorlageStatus.Location = new System.Drawing.Point(3, 16);
            this.TreeView_VorlageStatus.Name = "TreeView_VorlageStatus";
            this.TreeView_VorlageStatus.Size = new System.Drawing.Size(375, 371);
            this.TreeView_VorlageStatus.TabIndex = 0;
            //
            //Button_Neu
            //
            this.Button_Neu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Neu.Location = new System.Drawing.Point(468, 7);
            this.Button_Neu.Name = "Button_Neu";
            this.Button_Neu.Size = new System.Drawing.Size(90, 25);
            this.Button_Neu.TabIndex = 23;
            this.Button_Neu.Text = "Neu";
            this.Button_Neu.UseVisualStyleBackColor = true;
            this.Button_Neu.Click += new System.EventHandler(this.Button_Neu_Click);
            //
            //Button_Laden
            //
            this.Button_Laden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Laden.Location = new System.Drawing.Point(564, 7);
            this.Button_Laden.Name = "Button_Laden";
            this.Button_Laden.Size = new System.Drawing.Size(90, 25);
            this.Button_Laden.TabIndex = 22;
            this.Button_Laden.Text = "Laden";
            this.Button_Laden.UseVisualStyleBackColor = true;
            this.Button_Laden.Click += new System.EventHandler(this.Button_Laden_Click);
            //
            //Button_Speichen
            //
            this.Button_Speichen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Speichen.Location = new System.Drawing.Point(660, 7);
            this.Button_Speichen.Name = "Button_Speichen";
            this.Button_Speichen.Size = new System.Drawing.Size(90, 25);
            this.Button_Speichen.TabIndex = 21;
            this.Button_Speichen.Text = "Speichern";
            this.Button_Speichen.UseVisualStyleBackColor = true;
            this.Button_Speichen.Click += new System.EventHandler(this.Button_Speichen_Click);
            //
            //tabPageExpert
            //
            this.tabPageExpert.Controls.Add(this.tabControl1);
            this.tabPageExpert.Location = new System.Drawing.Point(4, 22);
            this.tabPageExpert.Name = "tabPageExpert";
            this.tabPageExpert.Size = new System.Drawing.Size(776, 435);
            this.tabPageExpert.TabIndex = 7;
            this.tabPageExpert.Text = "Expert";
            this.tabPageExpert.UseVisualStyleBackColor = true;
            //
            //tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage_ListVar);
            this.tabControl1.Controls.Add(this.tabPage_VarPCini);
            this.tabControl1.Controls.Add(this.tabPage_Log1);
            this.tabControl1.Controls.Add(this.tabPage_Settings);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 435);
            this.tabControl1.TabIndex = 2;
            //
            //tabPage_ListVar
            //
            this.tabPage_ListVar.Controls.Add(this.ListView_ListVarPCini);
            this.tabPage_ListVar.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ListVar.Name = "tabPage_ListVar";
            this.tabPage_ListVar.Size = new System.Drawing.Size(768, 409);
            this.tabPage_ListVar.TabIndex = 3;
            this.tabPage_ListVar.Text = "ListVar";
            this.tabPage_ListVar.UseVisualStyleBackColor = true;
            //
            //ListView_ListVarPCini
            //
            this.ListView_ListVarPCini.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader_Gruppe,
            this.ColumnHeader_Computer,
            this.ColumnHeader_Paket,
            this.columnHeader_Check,
            this.ColumnHeader_Soll,
            this.ColumnHeader_Force,
            this.ColumnHeader_ClrReg,
            this.ColumnHeader_Status,
            this.ColumnHeader_Image,
            this.ColumnHeader_Idx,
            this.columnHeader_NodeName,
            this.columnHeader_NodeImage,
            this.columnHeader_PaketId,
            this.columnHeader_PaketName,
            this.columnHeader_PaketVersion});
            this.ListView_ListVarPCini.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_ListVarPCini.FullRowSelect = true;
            this.ListView_ListVarPCini.GridLines = true;
            this.ListView_ListVarPCini.Location = new System.Drawing.Point(0, 0);
            this.ListView_ListVarPCini.Name = "ListView_ListVarPCini";
            this.ListView_ListVarPCini.Size = new System.Drawing.Size(768, 409);
            this.ListView_ListVarPCini.TabIndex = 0;
            this.ListView_ListVarPCini.UseCompatibleStateImageBehavior = false;
            this.ListView_ListVarPCini.View = System.Windows.Forms.View.Details;
            //
            //ColumnHeader_Gruppe
            //
            this.ColumnHeader_Gruppe.Text = "Gruppe";
            this.ColumnHeader_Gruppe.Width = 118;
            //
            //ColumnHeader_Computer
            //
            this.ColumnHeader_Computer.Text = "Computer";
            this.ColumnHeader_Computer.Width = 111;
            //
            //ColumnHeader_Paket
            //
            this.ColumnHeader_Paket.Text = "Paket";
            this.ColumnHeader_Paket.Width = 91;
            //
            //columnHeader_Check
            //
            this.columnHeader_Check.Text = "Check";
            //
            //ColumnHeader_Soll
            //
            this.ColumnHeader_Soll.Text = "Soll";
            //
            //ColumnHeader_Force
            //
            this.ColumnHeader_Force.Text = "Force";
            //
            //ColumnHeader_ClrReg
            //
            this.ColumnHeader_ClrReg.Text = "ClrReg";
            //
            //ColumnHeader_Status
            //
            this.ColumnHeader_Status.Text = "Status";
            //
            //ColumnHeader_Image
            //
            this.ColumnHeader_Image.Text = "Image";
            //
            //ColumnHeader_Idx
            //
            this.ColumnHeader_Idx.Text = "Idx";
            //
            //columnHeader_NodeName
            //
            this.columnHeader_NodeName.Text = "NodeName";
            //
            //columnHeader_NodeImage
            //
            this.columnHeader_NodeImage.Text = "NodeImage";
            //
            //columnHeader_PaketId
            //
            this.columnHeader_PaketId.Text = "PaketId";
            //
            //columnHeader_PaketName
            //
            this.columnHeader_PaketName.Text = "PaketName";
            //
            //columnHeader_PaketVersion
            //
            this.columnHeader_PaketVersion.Text = "PaketVersion";
            //
            //tabPage_VarPCini
            //
            this.tabPage_VarPCini.Controls.Add(this.DataGridView_VarPCini);
            this.tabPage_VarPCini.Location = new System.Drawing.Point(4, 22);
            this.tabPage_VarPCini.Name = "tabPage_VarPCini";
            this.tabPage_VarPCini.Size = new System.Drawing.Size(768, 409);
            this.tabPage_VarPCini.TabIndex = 2;
            this.tabPage_VarPCini.Text = "VarPCini";
            this.tabPage_VarPCini.UseVisualStyleBackColor = true;
            //
            //DataGridView_VarPCini
            //
            this.DataGridView_VarPCini.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView_VarPCini.Location = new System.Drawing.Point(0, 0);
            this.DataGridView_VarPCini.Name = "DataGridView_VarPCini";
            this.DataGridView_VarPCini.Size = new System.Drawing.Size(768, 409);
            this.DataGridView_VarPCini.TabIndex = 1;

            //
            //tabPage_Log1
            //
            this.tabPage_Log1.Controls.Add(this.DataGridView_Log);
            this.tabPage_Log1.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Log1.Name = "tabPage_Log1";
            this.tabPage_Log1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Log1.Size = new System.Drawing.Size(768, 409);
            this.tabPage_Log1.TabIndex = 1;
            this.tabPage_Log1.Text = "Log1";
            this.tabPage_Log1.UseVisualStyleBackColor = true;
            //
            //DataGridView_Log
            //
            this.DataGridView_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView_Log.Location = new System.Drawing.Point(3, 3);
            this.DataGridView_Log.Name = "DataGridView_Log";
            this.DataGridView_Log.Size = new System.Drawing.Size(762, 403);
            this.DataGridView_Log.TabIndex = 0;
            //
            //tabPage_Settings
            //
            this.tabPage_Settings.Controls.Add(this.groupBox18);
            this.tabPage_Settings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Settings.Name = "tabPage_Settings";
            this.tabPage_Settings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Settings.Size = new System.Drawing.Size(768, 409);
            this.tabPage_Settings.TabIndex = 0;
            this.tabPage_Settings.Text = "Settings";
            this.tabPage_Settings.UseVisualStyleBackColor = true;
            //
            //groupBox18
            //
            this.groupBox18.Controls.Add(this.groupBox20);
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Controls.Add(this.groupBox_Settings1);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox18.Location = new System.Drawing.Point(3, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(261, 403);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Auftrag.ini";
            //
            //groupBox20
            //
            this.groupBox20.Controls.Add(this.checkBox1);
            this.groupBox20.Location = new System.Drawing.Point(3, 271);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(255, 72);
            this.groupBox20.TabIndex = 2;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Sichtbar";
            this.groupBox20.Visible = false;
            //
            //checkBox1
            //
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(7, 29);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(109, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Paketerweiterung";
            this.checkBox1.UseVisualStyleBackColor = true;
            //
            //groupBox19
            //
            this.groupBox19.Controls.Add(this.checkBox_StartAShell);
            this.groupBox19.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox19.Location = new System.Drawing.Point(3, 16);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(255, 100);
            this.groupBox19.TabIndex = 1;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "[GLOBAL]";
            //
            //checkBox_StartAShell
            //
            this.checkBox_StartAShell.AutoSize = true;
            this.checkBox_StartAShell.Location = new System.Drawing.Point(7, 29);
            this.checkBox_StartAShell.Name = "checkBox_StartAShell";
            this.checkBox_StartAShell.Size = new System.Drawing.Size(90, 17);
            this.checkBox_StartAShell.TabIndex = 0;
            this.checkBox_StartAShell.Text = "Start als Shell";
            this.checkBox_StartAShell.UseVisualStyleBackColor = true;
            this.checkBox_StartAShell.CheckedChanged += new System.EventHandler(this.checkBox_StartAShell_CheckedChanged);
            //
            //groupBox_Settings1
            //
            this.groupBox_Settings1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Settings1.Controls.Add(this.checkBox_QUATEREX_DEBUG);
            this.groupBox_Settings1.Location = new System.Drawing.Point(3, 134);
            this.groupBox_Settings1.Name = "groupBox_Settings1";
            this.groupBox_Settings1.Size = new System.Drawing.Size(255, 111);
            this.groupBox_Settings1.TabIndex = 0;
            this.groupBox_Settings1.TabStop = false;
            this.groupBox_Settings1.Text = "[PAKET.Enviroments]";
            //
            //checkBox_QUATEREX_DEBUG
            //
            this.checkBox_QUATEREX_DEBUG.AutoSize = true;
            this.checkBox_QUATEREX_DEBUG.Location = new System.Drawing.Point(6, 33);
            this.checkBox_QUATEREX_DEBUG.Name = "checkBox_QUATEREX_DEBUG";
            this.checkBox_QUATEREX_DEBUG.Size = new System.Drawing.Size(88, 17);
            this.checkBox_QUATEREX_DEBUG.TabIndex = 1;
            this.checkBox_QUATEREX_DEBUG.Text = "QUATEREX_DEBUG";
            this.checkBox_QUATEREX_DEBUG.UseVisualStyleBackColor = true;
            this.checkBox_QUATEREX_DEBUG.CheckedChanged += new System.EventHandler(this.checkBox_QUATEREX_DEBUG_CheckedChanged);
            //
            //tabPageDateien
            //
            this.tabPageDateien.Controls.Add(this.splitContainer_Plan1_Vertikal);
            this.tabPageDateien.Location = new System.Drawing.Point(4, 22);
            this.tabPageDateien.Name = "tabPageDateien";
            this.tabPageDateien.Size = new System.Drawing.Size(776, 435);
            this.tabPageDateien.TabIndex = 8;
            this.tabPageDateien.Text = "Dateien";
            this.tabPageDateien.UseVisualStyleBackColor = true;
            //
            //splitContainer_Plan1_Vertikal
            //
            this.splitContainer_Plan1_Vertikal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Plan1_Vertikal.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Plan1_Vertikal.Name = "splitContainer_Plan1_Vertikal";
            this.splitContainer_Plan1_Vertikal.Panel2.Controls.Add(this.planTabControl_Datei);
            this.splitContainer_Plan1_Vertikal.Size = new System.Drawing.Size(776, 435);
            this.splitContainer_Plan1_Vertikal.SplitterDistance = 466;
            this.splitContainer_Plan1_Vertikal.TabIndex = 5;
            //
            //planTabControl_Datei
            //
            this.planTabControl_Datei.Controls.Add(this.planTabControl_Datei_tabPage0);
            this.planTabControl_Datei.Controls.Add(this.planTabControl_Datei_tabPage1);
            this.planTabControl_Datei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planTabControl_Datei.Location = new System.Drawing.Point(0, 0);
            this.planTabControl_Datei.Name = "planTabControl_Datei";
            this.planTabControl_Datei.SelectedIndex = 0;
            this.planTabControl_Datei.Size = new System.Drawing.Size(306, 435);
            this.planTabControl_Datei.TabIndex = 0;
            //
            //planTabControl_Datei_tabPage0
            //
            this.planTabControl_Datei_tabPage0.Controls.Add(this.planRichTextBox_QuaterexIni);
            this.planTabControl_Datei_tabPage0.Location = new System.Drawing.Point(4, 22);
            this.planTabControl_Datei_tabPage0.Name = "planTabControl_Datei_tabPage0";
            this.planTabControl_Datei_tabPage0.Padding = new System.Windows.Forms.Padding(3);
            this.planTabControl_Datei_tabPage0.Size = new System.Drawing.Size(298, 409);
            this.planTabControl_Datei_tabPage0.TabIndex = 0;
            this.planTabControl_Datei_tabPage0.Text = "QUATEREX_Gruppe.ini";
            this.planTabControl_Datei_tabPage0.UseVisualStyleBackColor = true;
            //
            //planRichTextBox_QuaterexIni
            //
            this.planRichTextBox_QuaterexIni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planRichTextBox_QuaterexIni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.planRichTextBox_QuaterexIni.Location = new System.Drawing.Point(3, 3);
            this.planRichTextBox_QuaterexIni.Name = "planRichTextBox_QuaterexIni";
            this.planRichTextBox_QuaterexIni.ReadOnly = true;
            this.planRichTextBox_QuaterexIni.Size = new System.Drawing.Size(292, 403);
            this.planRichTextBox_QuaterexIni.TabIndex = 1;
            this.planRichTextBox_QuaterexIni.Text = "";
            this.planRichTextBox_QuaterexIni.WordWrap = false;
            //
            //planTabControl_Datei_tabPage1
            //
            this.planTabControl_Datei_tabPage1.Controls.Add(this.splitContainer6);
            this.planTabControl_Datei_tabPage1.Location = new System.Drawing.Point(4, 22);
            this.planTabControl_Datei_tabPage1.Name = "planTabControl_Datei_tabPage1";
            this.planTabControl_Datei_tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.planTabControl_Datei_tabPage1.Size = new System.Drawing.Size(298, 409);
            this.planTabControl_Datei_tabPage1.TabIndex = 1;
            this.planTabControl_Datei_tabPage1.Text = "Computer.ini";
            this.planTabControl_Datei_tabPage1.UseVisualStyleBackColor = true;
            //
            //splitContainer6
            //
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Location = new System.Drawing.Point(3, 3);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            //splitContainer6.Panel1
            //
            this.splitContainer6.Panel1.Controls.Add(this.planRichTextBox_ComputerIni);
            //
            //splitContainer6.Panel2
            //
            this.splitContainer6.Panel2.Controls.Add(this.planCheckBox_ComputerIni);
            this.splitContainer6.Size = new System.Drawing.Size(292, 403);
            this.splitContainer6.SplitterDistance = 359;
            this.splitContainer6.TabIndex = 1;
            //
            //planRichTextBox_ComputerIni
            //
            this.planRichTextBox_ComputerIni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planRichTextBox_ComputerIni.Location = new System.Drawing.Point(0, 0);
            this.planRichTextBox_ComputerIni.Name = "planRichTextBox_ComputerIni";
            this.planRichTextBox_ComputerIni.ReadOnly = true;
            this.planRichTextBox_ComputerIni.Size = new System.Drawing.Size(292, 359);
            this.planRichTextBox_ComputerIni.TabIndex = 0;
            this.planRichTextBox_ComputerIni.Text = "";
            this.planRichTextBox_ComputerIni.WordWrap = false;
            //
            //planCheckBox_ComputerIni
            //
            this.planCheckBox_ComputerIni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.planCheckBox_ComputerIni.AutoSize = true;
            this.planCheckBox_ComputerIni.Checked = true;
            this.planCheckBox_ComputerIni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.planCheckBox_ComputerIni.Location = new System.Drawing.Point(154, 14);
            this.planCheckBox_ComputerIni.Name = "planCheckBox_ComputerIni";
            this.planCheckBox_ComputerIni.Size = new System.Drawing.Size(126, 17);
            this.planCheckBox_ComputerIni.TabIndex = 0;
            this.planCheckBox_ComputerIni.Text = "Nur Pakete anzeigen";
            this.planCheckBox_ComputerIni.UseVisualStyleBackColor = true;
            //
            //tabPageInfo
            //
            this.tabPageInfo.Controls.Add(this.panel1);
            this.tabPageInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Size = new System.Drawing.Size(776, 435);
            this.tabPageInfo.TabIndex = 19;
            this.tabPageInfo.Text = "Info";
            this.tabPageInfo.UseVisualStyleBackColor = true;
            //
            //panel1
            //
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.LinkLabel_InfoEmail);
            this.panel1.Controls.Add(this.LinkLabel_InfoInternet);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Label_HilfeInfoVersion);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 435);
            this.panel1.TabIndex = 0;
            //
            //LinkLabel_InfoEmail
            //
            this.LinkLabel_InfoEmail.AutoSize = true;
            this.LinkLabel_InfoEmail.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabel_InfoEmail.Location = new System.Drawing.Point(314, 390);
            this.LinkLabel_InfoEmail.Name = "LinkLabel_InfoEmail";
            this.LinkLabel_InfoEmail.Size = new System.Drawing.Size(228, 24);
            this.LinkLabel_InfoEmail.TabIndex = 8;
            this.LinkLabel_InfoEmail.TabStop = true;
            this.LinkLabel_InfoEmail.Text = "support@softwarehaus.example";
            this.LinkLabel_InfoEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_InfoEmail_LinkClicked);
            //
            //LinkLabel_InfoInternet
            //
            this.LinkLabel_InfoInternet.AutoSize = true;
            this.LinkLabel_InfoInternet.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabel_InfoInternet.Location = new System.Drawing.Point(314, 357);
            this.LinkLabel_InfoInternet.Name = "LinkLabel_InfoInternet";
            this.LinkLabel_InfoInternet.Size = new System.Drawing.Size(238, 24);
            this.LinkLabel_InfoInternet.TabIndex = 7;
            this.LinkLabel_InfoInternet.TabStop = true;
            this.LinkLabel_InfoInternet.Text = "http://www.softwarehaus.example";
            this.LinkLabel_InfoInternet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_InfoInternet_LinkClicked);
            //
            //label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(314, 309);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(235, 24);
            this.label14.TabIndex = 6;
            this.label14.Text = "Fax: +49 00 0000-0001";
            //
            //label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(314, 276);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(237, 24);
            this.label13.TabIndex = 5;
            this.label13.Text = "Fon: +49 00 0000-0000";
            //
            //label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(312, 230);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(177, 32);
            this.label12.TabIndex = 4;
            this.label12.Text = "00000 Musterstadt";
            //
            //label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(312, 184);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(271, 32);
            this.label8.TabIndex = 3;
            this.label8.Text = "Musterweg 1";
            //
            //label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(312, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(407, 32);
            this.label7.TabIndex = 2;
            this.label7.Text = "Beispiel Software AG";
            //
            //Label_HilfeInfoVersion
            //
            this.Label_HilfeInfoVersion.AutoSize = true;
            this.Label_HilfeInfoVersion.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_HilfeInfoVersion.ForeColor = System.Drawing.Color.Red;
            this.Label_HilfeInfoVersion.Location = new System.Drawing.Point(308, 44);
            this.Label_HilfeInfoVersion.Name = "Label_HilfeInfoVersion";
            this.Label_HilfeInfoVersion.Size = new System.Drawing.Size(418, 56);
            this.Label_HilfeInfoVersion.TabIndex = 1;
            this.Label_HilfeInfoVersion.Text = "QUATEREX - Console 3.3";
            //
            //pictureBox1
            //
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 142);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            //
            //StatusStrip_Main
            //
            this.StatusStrip_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel_Main});
            this.StatusStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.StatusStrip_Main.Name = "StatusStrip_Main";
            this.StatusStrip_Main.Size = new System.Drawing.Size(784, 25);
            this.StatusStrip_Main.TabIndex = 24;
            this.StatusStrip_Main.Text = "statusStrip1";
            //
            //StatusLabel_Main
            //
            this.StatusLabel_Main.Name = "StatusLabel_Main";
            this.StatusLabel_Main.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.StatusLabel_Main.Size = new System.Drawing.Size(28, 20);
            //
            //ContextMenu_Computer_pcIni
            //
            this.ContextMenu_Computer_pcIni.Name = "ContextMenu_Computer_pcIni";
            this.ContextMenu_Computer_pcIni.Size = new System.Drawing.Size(127, 22);
            this.ContextMenu_Computer_pcIni.Text = "PC.INI";
            //
            //columnHeader2
            //
            this.columnHeader2.Text = "A";
            //
            //columnHeader3
            //
            this.columnHeader3.Text = "B";
            //
            //columnHeader4
            //
            this.columnHeader4.Text = "A";
            //
            //columnHeader5
            //
            this.columnHeader5.Text = "B";
            //
            //contextMenu_PC
            //
            this.ContextMenu_PlanungAuswahlComputer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_PlanungComputerComputer_InVorlage,
            this.toolStripSeparator2,
            this.ContextMenu_PlanungComputerComputer_ShowIniDatei,
            this.ContextMenu_PlanungComputerComputer_ShowLogDatei,
            this.toolStripSeparator28,
            this.toolStripMenuItem1});
            this.ContextMenu_PlanungAuswahlComputer.Name = "contextMenu_PC";
            this.ContextMenu_PlanungAuswahlComputer.ShowImageMargin = false;
            this.ContextMenu_PlanungAuswahlComputer.Size = new System.Drawing.Size(212, 104);
            //
            //ContextMenu_PlanungComputerComputer_InVorlage
            //
            this.ContextMenu_PlanungComputerComputer_InVorlage.Name = "ContextMenu_PlanungComputerComputer_InVorlage";
            this.ContextMenu_PlanungComputerComputer_InVorlage.Size = new System.Drawing.Size(211, 22);
            this.ContextMenu_PlanungComputerComputer_InVorlage.Text = "In Vorlage übernehmen";
            this.ContextMenu_PlanungComputerComputer_InVorlage.Click += new System.EventHandler(this.ContextMenu_PlanungComputerComputer_InVorlage_Click);
            //
            //toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(208, 6);
            //
            //ContextMenu_PlanungComputerComputer_ShowIniDatei
            //
            this.ContextMenu_PlanungComputerComputer_ShowIniDatei.Name = "ContextMenu_PlanungComputerComputer_ShowIniDatei";
            this.ContextMenu_PlanungComputerComputer_ShowIniDatei.Size = new System.Drawing.Size(211, 22);
            this.ContextMenu_PlanungComputerComputer_ShowIniDatei.Text = "Computer INI-Datei anzeigen";
            this.ContextMenu_PlanungComputerComputer_ShowIniDatei.Click += new System.EventHandler(this.ContextMenu_PlanungComputerComputer_ShowIniDatei_Click);
            //
            //ContextMenu_PlanungComputerComputer_ShowLogDatei
            //
            this.ContextMenu_PlanungComputerComputer_ShowLogDatei.Name = "ContextMenu_PlanungComputerComputer_ShowLogDatei";
            this.ContextMenu_PlanungComputerComputer_ShowLogDatei.Size = new System.Drawing.Size(211, 22);
            this.ContextMenu_PlanungComputerComputer_ShowLogDatei.Text = "Computer LOG-Datei anzeigen";
            this.ContextMenu_PlanungComputerComputer_ShowLogDatei.Click += new System.EventHandler(this.ContextMenu_PlanungComputerComputer_ShowLogDatei_Click);
            //
            //toolStripSeparator28
            //
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(208, 6);
            //
            //toolStripMenuItem1
            //
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_PlanungComputerComputer_ErrorNormal,
            this.ContextMenu_PlanungComputerComputer_ErrorForce,
            this.ContextMenu_PlanungComputerComputer_ErrorClrReg,
            this.ContextMenu_PlanungComputerComputer_ErrorDisable});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItem1.Text = "Fehlerhafte Pakete";
            //
            //ContextMenu_PlanungComputerComputer_ErrorNormal
            //
            this.ContextMenu_PlanungComputerComputer_ErrorNormal.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGelb;
            this.ContextMenu_PlanungComputerComputer_ErrorNormal.Name = "ContextMenu_PlanungComputerComputer_ErrorNormal";
            this.ContextMenu_PlanungComputerComputer_ErrorNormal.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungComputerComputer_ErrorNormal.Text = "Normal";
            this.ContextMenu_PlanungComputerComputer_ErrorNormal.Click += new System.EventHandler(this.ContextMenu_PlanungComputerComputer_ErrorNormal_Click);
            //
            //ContextMenu_PlanungComputerComputer_ErrorForce
            //
            this.ContextMenu_PlanungComputerComputer_ErrorForce.Image = global::QUATEREX.Properties.Resources.Pfeil_Rechts_GelbForce2;
            this.ContextMenu_PlanungComputerComputer_ErrorForce.Name = "ContextMenu_PlanungComputerComputer_ErrorForce";
            this.ContextMenu_PlanungComputerComputer_ErrorForce.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungComputerComputer_ErrorForce.Text = "Erzwingen (Force)";
            this.ContextMenu_PlanungComputerComputer_ErrorForce.Click += new System.EventHandler(this.ContextMenu_PlanungComputerComputer_ErrorForce_Click);
            //
            //ContextMenu_PlanungComputerComputer_ErrorClrReg
            //
            this.ContextMenu_PlanungComputerComputer_ErrorClrReg.Image = global::QUATEREX.Properties.Resources.Pfeil_Rechts_GelbClr;
            this.ContextMenu_PlanungComputerComputer_ErrorClrReg.Name = "ContextMenu_PlanungComputerComputer_ErrorClrReg";
            this.ContextMenu_PlanungComputerComputer_ErrorClrReg.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungComputerComputer_ErrorClrReg.Text = "Aus Registry löschen";
            this.ContextMenu_PlanungComputerComputer_ErrorClrReg.Click += new System.EventHandler(this.ContextMenu_PlanungComputerComputer_ErrorClrReg_Click);
            //
            //ContextMenu_PlanungComputerComputer_ErrorDisable
            //
            this.ContextMenu_PlanungComputerComputer_ErrorDisable.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGrau;
            this.ContextMenu_PlanungComputerComputer_ErrorDisable.Name = "ContextMenu_PlanungComputerComputer_ErrorDisable";
            this.ContextMenu_PlanungComputerComputer_ErrorDisable.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungComputerComputer_ErrorDisable.Text = "Disable";
            this.ContextMenu_PlanungComputerComputer_ErrorDisable.Click += new System.EventHandler(this.ContextMenu_PlanungComputerComputer_ErrorDisable_Click);
            //
            //analyseContextMenuStrip_1
            //
            this.ContextMenu_AuswahlComputerGruppe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen,
            this.ContextMenu_AuswahlComputerGruppe_AuftragLöschen,
            this.toolStripSeparator4,
            this.ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen,
            this.ContextMenu_AuswahlComputerGruppe_Aktuallisieren});
            this.ContextMenu_AuswahlComputerGruppe.Name = "analyseContextMenuStrip_1";
            this.ContextMenu_AuswahlComputerGruppe.ShowImageMargin = false;
            this.ContextMenu_AuswahlComputerGruppe.Size = new System.Drawing.Size(146, 98);
            //
            //ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen
            //
            this.ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen.Name = "ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen";
            this.ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen.Size = new System.Drawing.Size(145, 22);
            this.ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen.Text = "Auftrag anzeigen";
            this.ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen.Click += new System.EventHandler(this.ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen_Click);
            //
            //ContextMenu_AuswahlComputerGruppe_AuftragLöschen
            //
            this.ContextMenu_AuswahlComputerGruppe_AuftragLöschen.Name = "ContextMenu_AuswahlComputerGruppe_AuftragLöschen";
            this.ContextMenu_AuswahlComputerGruppe_AuftragLöschen.Size = new System.Drawing.Size(145, 22);
            this.ContextMenu_AuswahlComputerGruppe_AuftragLöschen.Text = "Auftrag löschen";
            this.ContextMenu_AuswahlComputerGruppe_AuftragLöschen.Click += new System.EventHandler(this.ContextMenu_AuswahlComputerGruppe_AuftragLöschen_Click);
            //
            //toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(142, 6);
            //
            //ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen
            //
            this.ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen.Name = "ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen";
            this.ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen.Size = new System.Drawing.Size(145, 22);
            this.ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen.Text = "Pakete abgleichen";
            this.ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen.Click += new System.EventHandler(this.ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen_Click);
            //
            //ContextMenu_AuswahlComputerGruppe_Aktuallisieren
            //
            this.ContextMenu_AuswahlComputerGruppe_Aktuallisieren.Name = "ContextMenu_AuswahlComputerGruppe_Aktuallisieren";
            this.ContextMenu_AuswahlComputerGruppe_Aktuallisieren.Size = new System.Drawing.Size(145, 22);
            this.ContextMenu_AuswahlComputerGruppe_Aktuallisieren.Text = "Aktualisieren";
            this.ContextMenu_AuswahlComputerGruppe_Aktuallisieren.Click += new System.EventHandler(this.ContextMenu_AuswahlComputerGruppe_Aktuallisieren_Click);
            //
            //contextMenuStrip1
            //
            this.ContextMenu_DatenbankPaket.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContexMenuPakete_Neu,
            this.ContexMenuPakete_Ersetzen,
            this.ContexMenuPakete_Bearbeiten,
            this.ContexMenuPakete_Löschen,
            this.toolStripSeparator23,
            this.ContexMenuPakete_IniAnzeigen});
            this.ContextMenu_DatenbankPaket.Name = "contextMenuStrip1";
            this.ContextMenu_DatenbankPaket.Size = new System.Drawing.Size(204, 120);
            //
            //ContexMenuPakete_Neu
            //
            this.ContexMenuPakete_Neu.Name = "ContexMenuPakete_Neu";
            this.ContexMenuPakete_Neu.Size = new System.Drawing.Size(203, 22);
            this.ContexMenuPakete_Neu.Text = "Neu";
            this.ContexMenuPakete_Neu.Click += new System.EventHandler(this.ContexMenuPakete_Neu_Click);
            //
            //ContexMenuPakete_Ersetzen
            //
            this.ContexMenuPakete_Ersetzen.Name = "ContexMenuPakete_Ersetzen";
            this.ContexMenuPakete_Ersetzen.Size = new System.Drawing.Size(203, 22);
            this.ContexMenuPakete_Ersetzen.Text = "Ersetzen";
            this.ContexMenuPakete_Ersetzen.Click += new System.EventHandler(this.ContexMenuPakete_Ersetzen_Click);
            //
            //ContexMenuPakete_Bearbeiten
            //
            this.ContexMenuPakete_Bearbeiten.Name = "ContexMenuPakete_Bearbeiten";
            this.ContexMenuPakete_Bearbeiten.Size = new System.Drawing.Size(203, 22);
            this.ContexMenuPakete_Bearbeiten.Text = "Bearbeiten";
            this.ContexMenuPakete_Bearbeiten.Click += new System.EventHandler(this.ContexMenuPakete_Bearbeiten_Click);
            //
            //ContexMenuPakete_Löschen
            //
            this.ContexMenuPakete_Löschen.Name = "ContexMenuPakete_Löschen";
            this.ContexMenuPakete_Löschen.Size = new System.Drawing.Size(203, 22);
            this.ContexMenuPakete_Löschen.Text = "Löschen";
            this.ContexMenuPakete_Löschen.Click += new System.EventHandler(this.ContexMenuPakete_Löschen_Click);
            //
            //toolStripSeparator23
            //
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(200, 6);
            //
            //ContexMenuPakete_IniAnzeigen
            //
            this.ContexMenuPakete_IniAnzeigen.Name = "ContexMenuPakete_IniAnzeigen";
            this.ContexMenuPakete_IniAnzeigen.Size = new System.Drawing.Size(203, 22);
            this.ContexMenuPakete_IniAnzeigen.Text = "Paket INI-Datei anzeigen";
            this.ContexMenuPakete_IniAnzeigen.Click += new System.EventHandler(this.ContexMenuPakete_IniAnzeigen_Click);
            //
            //contextMenuStrip1
            //
            this.ContextMenu_DatenbankGruppe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContexMenuGruppe_Neu,
            this.ContexMenuGruppe_Kopieren,
            this.ContexMenuGruppe_Bearbeiten,
            this.ContexMenuGruppe_Löschen});
            this.ContextMenu_DatenbankGruppe.Name = "contextMenuStrip1";
            this.ContextMenu_DatenbankGruppe.Size = new System.Drawing.Size(131, 92);
            //
            //ContexMenuGruppe_Neu
            //
            this.ContexMenuGruppe_Neu.Name = "ContexMenuGruppe_Neu";
            this.ContexMenuGruppe_Neu.Size = new System.Drawing.Size(130, 22);
            this.ContexMenuGruppe_Neu.Text = "Neu";
            this.ContexMenuGruppe_Neu.Click += new System.EventHandler(this.ContexMenuGruppe_Neu_Click);
            //
            //ContexMenuGruppe_Kopieren
            //
            this.ContexMenuGruppe_Kopieren.Name = "ContexMenuGruppe_Kopieren";
            this.ContexMenuGruppe_Kopieren.Size = new System.Drawing.Size(130, 22);
            this.ContexMenuGruppe_Kopieren.Text = "Kopieren";
            this.ContexMenuGruppe_Kopieren.Click += new System.EventHandler(this.ContexMenuGruppe_Kopieren_Click);
            //
            //ContexMenuGruppe_Bearbeiten
            //
            this.ContexMenuGruppe_Bearbeiten.Name = "ContexMenuGruppe_Bearbeiten";
            this.ContexMenuGruppe_Bearbeiten.Size = new System.Drawing.Size(130, 22);
            this.ContexMenuGruppe_Bearbeiten.Text = "Bearbeiten";
            this.ContexMenuGruppe_Bearbeiten.Click += new System.EventHandler(this.ContexMenuGruppe_Bearbeiten_Click);
            //
            //ContexMenuGruppe_Löschen
            //
            this.ContexMenuGruppe_Löschen.Name = "ContexMenuGruppe_Löschen";
            this.ContexMenuGruppe_Löschen.Size = new System.Drawing.Size(130, 22);
            this.ContexMenuGruppe_Löschen.Text = "Löschen";
            this.ContexMenuGruppe_Löschen.Click += new System.EventHandler(this.ContexMenuGruppe_Löschen_Click);
            //
            //contextMenuStrip1
            //
            this.ContextMenu_DatenbankComputer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContexMenuComputer_Neu,
            this.ContexMenuComputer_Kopieren,
            this.ContexMenuComputer_Bearbeiten,
            this.ContexMenuComputer_Löschen});
            this.ContextMenu_DatenbankComputer.Name = "contextMenuStrip1";
            this.ContextMenu_DatenbankComputer.Size = new System.Drawing.Size(131, 92);
            //
            //ContexMenuComputer_Neu
            //
            this.ContexMenuComputer_Neu.Name = "ContexMenuComputer_Neu";
            this.ContexMenuComputer_Neu.Size = new System.Drawing.Size(130, 22);
            this.ContexMenuComputer_Neu.Text = "Neu";
            this.ContexMenuComputer_Neu.Click += new System.EventHandler(this.ContexMenuComputer_Neu_Click);
            //
            //ContexMenuComputer_Kopieren
            //
            this.ContexMenuComputer_Kopieren.Name = "ContexMenuComputer_Kopieren";
            this.ContexMenuComputer_Kopieren.Size = new System.Drawing.Size(130, 22);
            this.ContexMenuComputer_Kopieren.Text = "Kopieren";
            this.ContexMenuComputer_Kopieren.Click += new System.EventHandler(this.ContexMenuComputer_Kopieren_Click);
            //
            //ContexMenuComputer_Bearbeiten
            //
            this.ContexMenuComputer_Bearbeiten.Name = "ContexMenuComputer_Bearbeiten";
            this.ContexMenuComputer_Bearbeiten.Size = new System.Drawing.Size(130, 22);
            this.ContexMenuComputer_Bearbeiten.Text = "Bearbeiten";
            this.ContexMenuComputer_Bearbeiten.Click += new System.EventHandler(this.ContexMenuComputer_Bearbeiten_Click);
            //
            //ContexMenuComputer_Löschen
            //
            this.ContexMenuComputer_Löschen.Name = "ContexMenuComputer_Löschen";
            this.ContexMenuComputer_Löschen.Size = new System.Drawing.Size(130, 22);
            this.ContexMenuComputer_Löschen.Text = "Löschen";
            this.ContexMenuComputer_Löschen.Click += new System.EventHandler(this.ContexMenuComputer_Löschen_Click);
            //
            //analyseContextMenuStrip_1
            //
            this.ContextMenu_ÜberwachenGruppe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_ÜberwachenGruppe_AlleÖffnen,
            this.ContextMenu_ÜberwachenGruppe_AlleSchließen,
            this.toolStripSeparator15,
            this.ContextMenu_ÜbersichtGruppe_AuftragAnzeigen,
            this.ContextMenu_ÜbersichtGruppe_AuftragLöschen,
            this.toolStripSeparator6,
            this.ContextMenu_ÜberwachenGruppe_PaketeAbgleichen,
            this.ContextMenu_ÜberwachenGruppe_Aktualisieren});
            this.ContextMenu_ÜberwachenGruppe.Name = "analyseContextMenuStrip_1";
            this.ContextMenu_ÜberwachenGruppe.ShowImageMargin = false;
            this.ContextMenu_ÜberwachenGruppe.Size = new System.Drawing.Size(180, 148);
            //
            //ContextMenu_ÜberwachenGruppe_AlleÖffnen
            //
            this.ContextMenu_ÜberwachenGruppe_AlleÖffnen.Name = "ContextMenu_ÜberwachenGruppe_AlleÖffnen";
            this.ContextMenu_ÜberwachenGruppe_AlleÖffnen.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_ÜberwachenGruppe_AlleÖffnen.Text = "Computer Alle öffnen";
            this.ContextMenu_ÜberwachenGruppe_AlleÖffnen.Click += new System.EventHandler(this.ContextMenu_ÜberwachenGruppeGruppe_AlleÖffnen_Click);
            //
            //ContextMenu_ÜberwachenGruppe_AlleSchließen
            //
            this.ContextMenu_ÜberwachenGruppe_AlleSchließen.Name = "ContextMenu_ÜberwachenGruppe_AlleSchließen";
            this.ContextMenu_ÜberwachenGruppe_AlleSchließen.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_ÜberwachenGruppe_AlleSchließen.Text = "Computer Alle schließen";
            this.ContextMenu_ÜberwachenGruppe_AlleSchließen.Click += new System.EventHandler(this.ContextMenu_ÜberwachenGruppeGruppe_AlleSchließen_Click);
            //
            //toolStripSeparator15
            //
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(176, 6);
            //
            //ContextMenu_ÜbersichtGruppe_AuftragAnzeigen
            //
            this.ContextMenu_ÜbersichtGruppe_AuftragAnzeigen.Name = "ContextMenu_ÜbersichtGruppe_AuftragAnzeigen";
            this.ContextMenu_ÜbersichtGruppe_AuftragAnzeigen.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_ÜbersichtGruppe_AuftragAnzeigen.Text = "Auftrag Anzeigen";
            this.ContextMenu_ÜbersichtGruppe_AuftragAnzeigen.Click += new System.EventHandler(this.ContextMenu_ÜberwachenGruppeGruppe_AufträgeAnzeigen_Click);
            //
            //ContextMenu_ÜbersichtGruppe_AuftragLöschen
            //
            this.ContextMenu_ÜbersichtGruppe_AuftragLöschen.Name = "ContextMenu_ÜbersichtGruppe_AuftragLöschen";
            this.ContextMenu_ÜbersichtGruppe_AuftragLöschen.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_ÜbersichtGruppe_AuftragLöschen.Text = "Auftrag Löschen";
            this.ContextMenu_ÜbersichtGruppe_AuftragLöschen.Click += new System.EventHandler(this.ContextMenu_ÜberwachenGruppeGruppe_AufträgeLöschen_Click);
            //
            //toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(176, 6);
            //
            //ContextMenu_ÜberwachenGruppe_PaketeAbgleichen
            //
            this.ContextMenu_ÜberwachenGruppe_PaketeAbgleichen.Name = "ContextMenu_ÜberwachenGruppe_PaketeAbgleichen";
            this.ContextMenu_ÜberwachenGruppe_PaketeAbgleichen.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_ÜberwachenGruppe_PaketeAbgleichen.Text = "Pakete abgleichen";
            this.ContextMenu_ÜberwachenGruppe_PaketeAbgleichen.Click += new System.EventHandler(this.ContextMenu_ÜberwachenGruppeGruppe_PaketeAbgleichen_Click);
            //
            //ContextMenu_ÜberwachenGruppe_Aktualisieren
            //
            this.ContextMenu_ÜberwachenGruppe_Aktualisieren.Name = "ContextMenu_ÜberwachenGruppe_Aktualisieren";
            this.ContextMenu_ÜberwachenGruppe_Aktualisieren.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_ÜberwachenGruppe_Aktualisieren.Text = "Aktualisieren";
            this.ContextMenu_ÜberwachenGruppe_Aktualisieren.Click += new System.EventHandler(this.ContextMenu_ÜberwachenGruppe_Aktualisieren_Click);
            //
            //contextMenu_PC
            //
            this.ContextMenu_PlanungVorlage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator12,
            this.ContextMenu_PLanungVorlage_Laden,
            this.ContextMenu_PLanungVorlage_Übernehmen,
            this.ContextMenu_PLanungVorlage_Löschen,
            this.toolStripSeparator19,
            this.ContextMenu_PLanungVorlage_Bearbeiten});
            this.ContextMenu_PlanungVorlage.Name = "contextMenu_PC";
            this.ContextMenu_PlanungVorlage.Size = new System.Drawing.Size(144, 104);
            //
            //toolStripSeparator12
            //
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(140, 6);
            //
            //ContextMenu_PLanungVorlage_Laden
            //
            this.ContextMenu_PLanungVorlage_Laden.Name = "ContextMenu_PLanungVorlage_Laden";
            this.ContextMenu_PLanungVorlage_Laden.Size = new System.Drawing.Size(143, 22);
            this.ContextMenu_PLanungVorlage_Laden.Text = "Laden";
            this.ContextMenu_PLanungVorlage_Laden.Click += new System.EventHandler(this.ContextMenu_PLanungVorlage_Laden_Click);
            //
            //ContextMenu_PLanungVorlage_Übernehmen
            //
            this.ContextMenu_PLanungVorlage_Übernehmen.Name = "ContextMenu_PLanungVorlage_Übernehmen";
            this.ContextMenu_PLanungVorlage_Übernehmen.Size = new System.Drawing.Size(143, 22);
            this.ContextMenu_PLanungVorlage_Übernehmen.Text = "Übernehmen";
            this.ContextMenu_PLanungVorlage_Übernehmen.Click += new System.EventHandler(this.ContextMenu_PLanungVorlage_Übernehmen_Click);
            //
            //ContextMenu_PLanungVorlage_Löschen
            //
            this.ContextMenu_PLanungVorlage_Löschen.Name = "ContextMenu_PLanungVorlage_Löschen";
            this.ContextMenu_PLanungVorlage_Löschen.Size = new System.Drawing.Size(143, 22);
            this.ContextMenu_PLanungVorlage_Löschen.Text = "Löschen";
            this.ContextMenu_PLanungVorlage_Löschen.Click += new System.EventHandler(this.ContextMenu_PLanungVorlage_Löschen_Click);
            //
            //toolStripSeparator19
            //
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(140, 6);
            //
            //ContextMenu_PLanungVorlage_Bearbeiten
            //
            this.ContextMenu_PLanungVorlage_Bearbeiten.Name = "ContextMenu_PLanungVorlage_Bearbeiten";
            this.ContextMenu_PLanungVorlage_Bearbeiten.Size = new System.Drawing.Size(143, 22);
            this.ContextMenu_PLanungVorlage_Bearbeiten.Text = "Bearbeiten";
            this.ContextMenu_PLanungVorlage_Bearbeiten.Click += new System.EventHandler(this.ContextMenu_PLanungVorlage_Bearbeiten_Click);
            //
            //analyseContextMenuStrip_1
            //
            this.ContextMenu_AuswahlComputerRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_AuswahlComputer_AlleÖffnen,
            this.ContextMenu_AuswahlComputer_AlleSchließen,
            this.toolStripSeparator14,
            this.ContextMenu_AuswahlComputer_AlleAbgleichen,
            this.ContextMenu_AuswahlComputer_AlleAktuallisieren,
            this.toolStripSeparator1,
            this.ContextMenu_AuswahlComputer_Laden,
            this.ContextMenu_AuswahlComputer_Speichern,
            this.ContextMenu_AuswahlComputer_WieFilter,
            this.toolStripSeparator10,
            this.ContextMenu_AuswahlComputer_Filter,
            this.ContextMenu_AuswahlComputer_FilterZurücksetzen});
            this.ContextMenu_AuswahlComputerRoot.Name = "analyseContextMenuStrip_1";
            this.ContextMenu_AuswahlComputerRoot.ShowImageMargin = false;
            this.ContextMenu_AuswahlComputerRoot.Size = new System.Drawing.Size(180, 220);
            //
            //ContextMenu_AuswahlComputer_AlleÖffnen
            //
            this.ContextMenu_AuswahlComputer_AlleÖffnen.Name = "ContextMenu_AuswahlComputer_AlleÖffnen";
            this.ContextMenu_AuswahlComputer_AlleÖffnen.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_AuswahlComputer_AlleÖffnen.Text = "Alle Gruppen öffnen";
            this.ContextMenu_AuswahlComputer_AlleÖffnen.Click += new System.EventHandler(this.ContextMenu_AuswahlComputer_AlleÖffnen_Click);
            //
            //ContextMenu_AuswahlComputer_AlleSchließen
            //
            this.ContextMenu_AuswahlComputer_AlleSchließen.Name = "ContextMenu_AuswahlComputer_AlleSchließen";
            this.ContextMenu_AuswahlComputer_AlleSchließen.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_AuswahlComputer_AlleSchließen.Text = "Alle Gruppen schließen";
            this.ContextMenu_AuswahlComputer_AlleSchließen.Click += new System.EventHandler(this.ContextMenu_AuswahlComputer_AlleSchließen_Click);
            //
            //toolStripSeparator14
            //
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(176, 6);
            //
            //ContextMenu_AuswahlComputer_AlleAbgleichen
            //
            this.ContextMenu_AuswahlComputer_AlleAbgleichen.Name = "ContextMenu_AuswahlComputer_AlleAbgleichen";
            this.ContextMenu_AuswahlComputer_AlleAbgleichen.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_AuswahlComputer_AlleAbgleichen.Text = "Alle abgleichen";
            this.ContextMenu_AuswahlComputer_AlleAbgleichen.Click += new System.EventHandler(this.ContextMenu_AuswahlComputer_AlleAbgleichen_Click);
            //
            //ContextMenu_AuswahlComputer_AlleAktuallisieren
            //
            this.ContextMenu_AuswahlComputer_AlleAktuallisieren.Name = "ContextMenu_AuswahlComputer_AlleAktuallisieren";
            this.ContextMenu_AuswahlComputer_AlleAktuallisieren.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_AuswahlComputer_AlleAktuallisieren.Text = "Alle aktualisieren";
            this.ContextMenu_AuswahlComputer_AlleAktuallisieren.Click += new System.EventHandler(this.ContextMenu_AuswahlComputer_AlleAktuallisieren_Click);
            //
            //toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            //
            //ContextMenu_AuswahlComputer_Laden
            //
            this.ContextMenu_AuswahlComputer_Laden.Name = "ContextMenu_AuswahlComputer_Laden";
            this.ContextMenu_AuswahlComputer_Laden.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_AuswahlComputer_Laden.Text = "Auswahl laden";
            this.ContextMenu_AuswahlComputer_Laden.Click += new System.EventHandler(this.ContextMenu_AuswahlComputer_Laden_Click);
            //
            //ContextMenu_AuswahlComputer_Speichern
            //
            this.ContextMenu_AuswahlComputer_Speichern.Name = "ContextMenu_AuswahlComputer_Speichern";
            this.ContextMenu_AuswahlComputer_Speichern.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_AuswahlComputer_Speichern.Text = "Auswahl speichern";
            this.ContextMenu_AuswahlComputer_Speichern.Click += new System.EventHandler(this.ContextMenu_AuswahlComputer_Speichern_Click);
            //
            //ContextMenu_AuswahlComputer_WieFilter
            //
            this.ContextMenu_AuswahlComputer_WieFilter.Name = "ContextMenu_AuswahlComputer_WieFilter";
            this.ContextMenu_AuswahlComputer_WieFilter.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_AuswahlComputer_WieFilter.Text = "Auswahl wie Filter";
            this.ContextMenu_AuswahlComputer_WieFilter.Click += new System.EventHandler(this.ContextMenu_AuswahlComputer_WieFilter_Click);
            //
            //toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(176, 6);
            //
            //ContextMenu_AuswahlComputer_Filter
            //
            this.ContextMenu_AuswahlComputer_Filter.Name = "ContextMenu_AuswahlComputer_Filter";
            this.ContextMenu_AuswahlComputer_Filter.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_AuswahlComputer_Filter.Text = "Pakete filtern";
            this.ContextMenu_AuswahlComputer_Filter.Click += new System.EventHandler(this.ContextMenu_AuswahlComputer_Filter_Click);
            //
            //ContextMenu_AuswahlComputer_FilterZurücksetzen
            //
            this.ContextMenu_AuswahlComputer_FilterZurücksetzen.Name = "ContextMenu_AuswahlComputer_FilterZurücksetzen";
            this.ContextMenu_AuswahlComputer_FilterZurücksetzen.Size = new System.Drawing.Size(179, 22);
            this.ContextMenu_AuswahlComputer_FilterZurücksetzen.Text = "Paketefilter zurücksetzen";
            this.ContextMenu_AuswahlComputer_FilterZurücksetzen.Click += new System.EventHandler(this.ContextMenu_AuswahlComputer_FilterZurücksetzen_Click);
            //
            //contextMenu_PlanungInstallationGruppe
            //
            this.ContextMenu_ErzeugenGruppeRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click,
            this.ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click,
            this.ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen,
            this.ContextMenu_ErzeugenGruppeRoot_AlleÖffnen,
            this.ContextMenu_ErzeugenGruppeRoot_AlleSchließen,
            this.toolStripSeparator18,
            this.ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag});
            this.ContextMenu_ErzeugenGruppeRoot.Name = "contextMenu_PlanungInstallationGruppe";
            this.ContextMenu_ErzeugenGruppeRoot.Size = new System.Drawing.Size(189, 142);
            //
            //ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click
            //
            this.ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click.Name = "ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click";
            this.ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click.Size = new System.Drawing.Size(188, 22);
            this.ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click.Text = "Optionen öffnen";
            this.ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click.Click += new System.EventHandler(this.ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click_Click);
            //
            //ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click
            //
            this.ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click.Name = "ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click";
            this.ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click.Size = new System.Drawing.Size(188, 22);
            this.ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click.Text = "Pakete öffnen";
            this.ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click.Click += new System.EventHandler(this.ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click_Click);
            //
            //ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen
            //
            this.ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen.Name = "ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen";
            this.ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen.Size = new System.Drawing.Size(188, 22);
            this.ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen.Text = "Gruppen öffnen";
            this.ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen.Click += new System.EventHandler(this.ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen_Click);
            //
            //ContextMenu_ErzeugenGruppeRoot_AlleÖffnen
            //
            this.ContextMenu_ErzeugenGruppeRoot_AlleÖffnen.Name = "ContextMenu_ErzeugenGruppeRoot_AlleÖffnen";
            this.ContextMenu_ErzeugenGruppeRoot_AlleÖffnen.Size = new System.Drawing.Size(188, 22);
            this.ContextMenu_ErzeugenGruppeRoot_AlleÖffnen.Text = "Alle öffnen";
            this.ContextMenu_ErzeugenGruppeRoot_AlleÖffnen.Click += new System.EventHandler(this.ContextMenu_ErzeugenGruppeRoot_AlleÖffnen_Click);
            //
            //ContextMenu_ErzeugenGruppeRoot_AlleSchließen
            //
            this.ContextMenu_ErzeugenGruppeRoot_AlleSchließen.Name = "ContextMenu_ErzeugenGruppeRoot_AlleSchließen";
            this.ContextMenu_ErzeugenGruppeRoot_AlleSchließen.Size = new System.Drawing.Size(188, 22);
            this.ContextMenu_ErzeugenGruppeRoot_AlleSchließen.Text = "Alle schließen";
            this.ContextMenu_ErzeugenGruppeRoot_AlleSchließen.Click += new System.EventHandler(this.ContextMenu_ErzeugenGruppeRoot_AlleSchließen_Click);
            //
            //toolStripSeparator18
            //
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(185, 6);
            //
            //ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag
            //
            this.ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag.Name = "ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag";
            this.ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag.Size = new System.Drawing.Size(188, 22);
            this.ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag.Text = "Einstellungen Auftrag";
            this.ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag.Click += new System.EventHandler(this.ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag_Click);
            //
            //Timer_Erzeugen
            //
            this.Timer_Erzeugen.Tick += new System.EventHandler(this.Timer_Tick);
            //
            //analyseContextMenuStrip_1
            //
            this.ContextMenu_ÜberwachenGruppeRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_ÜberwachenRoot_AlleÖffnen,
            this.ContextMenu_ÜberwachenRoot_AlleSchließen,
            this.toolStripSeparator17,
            this.ContextMenu_ÜberwachenRoot_AlleAbgleichen,
            this.ContextMenu_ÜberwachenRoot_AlleAktualisieren});
            this.ContextMenu_ÜberwachenGruppeRoot.Name = "analyseContextMenuStrip_1";
            this.ContextMenu_ÜberwachenGruppeRoot.ShowImageMargin = false;
            this.ContextMenu_ÜberwachenGruppeRoot.Size = new System.Drawing.Size(139, 98);
            //
            //ContextMenu_ÜberwachenRoot_AlleÖffnen
            //
            this.ContextMenu_ÜberwachenRoot_AlleÖffnen.Name = "ContextMenu_ÜberwachenRoot_AlleÖffnen";
            this.ContextMenu_ÜberwachenRoot_AlleÖffnen.Size = new System.Drawing.Size(138, 22);
            this.ContextMenu_ÜberwachenRoot_AlleÖffnen.Text = "Alle öffnen";
            this.ContextMenu_ÜberwachenRoot_AlleÖffnen.Click += new System.EventHandler(this.ContextMenu_ÜberwachenGruppeRoot_AlleÖffnen_Click);
            //
            //ContextMenu_ÜberwachenRoot_AlleSchließen
            //
            this.ContextMenu_ÜberwachenRoot_AlleSchließen.Name = "ContextMenu_ÜberwachenRoot_AlleSchließen";
            this.ContextMenu_ÜberwachenRoot_AlleSchließen.Size = new System.Drawing.Size(138, 22);
            this.ContextMenu_ÜberwachenRoot_AlleSchließen.Text = "Alle schließen";
            this.ContextMenu_ÜberwachenRoot_AlleSchließen.Click += new System.EventHandler(this.ContextMenu_ÜberwachenGruppeRoot_AlleSchließen_Click);
            //
            //toolStripSeparator17
            //
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(135, 6);
            //
            //ContextMenu_ÜberwachenRoot_AlleAbgleichen
            //
            this.ContextMenu_ÜberwachenRoot_AlleAbgleichen.Name = "ContextMenu_ÜberwachenRoot_AlleAbgleichen";
            this.ContextMenu_ÜberwachenRoot_AlleAbgleichen.Size = new System.Drawing.Size(138, 22);
            this.ContextMenu_ÜberwachenRoot_AlleAbgleichen.Text = "Alle abgleichen";
            this.ContextMenu_ÜberwachenRoot_AlleAbgleichen.Click += new System.EventHandler(this.ContextMenu_ÜberwachenRoot_AlleAbgleichen_Click);
            //
            //ContextMenu_ÜberwachenRoot_AlleAktualisieren
            //
            this.ContextMenu_ÜberwachenRoot_AlleAktualisieren.Name = "ContextMenu_ÜberwachenRoot_AlleAktualisieren";
            this.ContextMenu_ÜberwachenRoot_AlleAktualisieren.Size = new System.Drawing.Size(138, 22);
            this.ContextMenu_ÜberwachenRoot_AlleAktualisieren.Text = "Alle aktualisieren";
            this.ContextMenu_ÜberwachenRoot_AlleAktualisieren.Click += new System.EventHandler(this.ContextMenu_ÜberwachenRoot_AlleAktualisieren_Click);
            //
            //ContextMenu_PlanungPakete
            //
            this.ContextMenu_PlanungPakete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_PLanungPaketSoftware_Normal,
            this.ContextMenu_PLanungPaketSoftware_Force,
            this.ContextMenu_PLanungPaketSoftware_ClrReg,
            this.ContextMenu_PLanungPaketSoftware_Disable,
            this.toolStripSeparator26,
            this.ContextMenu_PLanungPaketSoftware_DsBeareiten,
            this.ContextMenu_PLanungPaketSoftware_DsLöschen});
            this.ContextMenu_PlanungPakete.Name = "ContextMenu_PlanungPakete";
            this.ContextMenu_PlanungPakete.Size = new System.Drawing.Size(185, 142);
            //
            //ContextMenu_PLanungPaketSoftware_Normal
            //
            this.ContextMenu_PLanungPaketSoftware_Normal.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGelb;
            this.ContextMenu_PLanungPaketSoftware_Normal.Name = "ContextMenu_PLanungPaketSoftware_Normal";
            this.ContextMenu_PLanungPaketSoftware_Normal.Size = new System.Drawing.Size(184, 22);
            this.ContextMenu_PLanungPaketSoftware_Normal.Text = "Normal";
            this.ContextMenu_PLanungPaketSoftware_Normal.Click += new System.EventHandler(this.ContextMenu_PLanungPaketSoftware_Normal_Click);
            //
            //ContextMenu_PLanungPaketSoftware_Force
            //
            this.ContextMenu_PLanungPaketSoftware_Force.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_PLanungPaketSoftware_ForceError,
            this.ContextMenu_PLanungPaketSoftware_ForceAlle});
            this.ContextMenu_PLanungPaketSoftware_Force.Image = global::QUATEREX.Properties.Resources.Pfeil_Rechts_GelbForce2;
            this.ContextMenu_PLanungPaketSoftware_Force.Name = "ContextMenu_PLanungPaketSoftware_Force";
            this.ContextMenu_PLanungPaketSoftware_Force.Size = new System.Drawing.Size(184, 22);
            this.ContextMenu_PLanungPaketSoftware_Force.Text = "Erzwingen (Force)";
            //
            //ContextMenu_PLanungPaketSoftware_ForceError
            //
            this.ContextMenu_PLanungPaketSoftware_ForceError.Name = "ContextMenu_PLanungPaketSoftware_ForceError";
            this.ContextMenu_PLanungPaketSoftware_ForceError.Size = new System.Drawing.Size(169, 22);
            this.ContextMenu_PLanungPaketSoftware_ForceError.Text = "fehlerhafte Pakete";
        }

        #endregion
    }
}
