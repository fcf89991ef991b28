namespace QUATEREX
{
    internal partial class Form1_Main
    {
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
        /// Creates every component and suspends the layout that InitializeContextMenusAndForm resumes;
        /// sets up the main menu (Datei, the Datenbank header), splitContainer_Main, the image list and
        /// the status label. InitializeMenusAndTabs and InitializeExtraTabsAndContextMenus go on with the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer_Main = new System.Windows.Forms.SplitContainer();
            this.Menu_Main = new System.Windows.Forms.MenuStrip();
            this.Menu_Datei = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DateiNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DateiÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DateiZuletztGeöffnet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_DateiImportAdminConsole = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_DateiKennwortÄndern = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_DateiBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Datenbank = new System.Windows.Forms.ToolStripMenuItem();
            this.Label_Status = new System.Windows.Forms.Label();
            this.ImageList_Main = new System.Windows.Forms.ImageList(this.components);
            this.Menu_DatenbankPaketeExport = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DatenbankPaketeImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_DatenbankGruppen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DatenbankComputer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_DatenbankReorganisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DatenbankAlleAbgleichen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Extras = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ExtrasEinstellungen = new System.Windows.Forms.ToolStripMenuItem();
            this.vorlagenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCSuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.computerKlonenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_HilfeHilfeAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_HilfeInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_HilfeSupportdatei = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_HilfeQuaterexMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.TabControl_Main = new System.Windows.Forms.TabControl();
            this.StatusStrip_Main = new System.Windows.Forms.StatusStrip();
            this.tabPageAuswahl = new System.Windows.Forms.TabPage();
            this.tabPagePlanung = new System.Windows.Forms.TabPage();
            this.tabPageErzeugen = new System.Windows.Forms.TabPage();
            this.tabPageÜberwachen = new System.Windows.Forms.TabPage();
            this.tabPagePakete = new System.Windows.Forms.TabPage();
            this.tabPageGruppen = new System.Windows.Forms.TabPage();
            this.tabPageComputer = new System.Windows.Forms.TabPage();
            this.tabPageVorlagen = new System.Windows.Forms.TabPage();
            this.tabPageExpert = new System.Windows.Forms.TabPage();
            this.tabPageDateien = new System.Windows.Forms.TabPage();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.SplitContainer_AuswahlMain = new System.Windows.Forms.SplitContainer();
            this.SplitContainer_Auswahl1 = new System.Windows.Forms.SplitContainer();
            this.Button_AuswahlWieFilter = new System.Windows.Forms.Button();
            this.Button_AuswahlLaden = new System.Windows.Forms.Button();
            this.Button_AuswahlWeiter = new System.Windows.Forms.Button();
            this.Button_AuswahlSpeichern = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.GroupBox_PlanungComputer = new System.Windows.Forms.GroupBox();
            this.TreeView_AuswahlComputer = new QUATEREX.TriStateCheckBoxesTreeView();
            this.TreeView_AuswahlStatus = new System.Windows.Forms.TreeView();
            this.SplitContainer_PlanungMain = new System.Windows.Forms.SplitContainer();
            this.SplitContainer_Planung2 = new System.Windows.Forms.SplitContainer();
            this.Button_PlanungUpdateStatus = new System.Windows.Forms.Button();
            this.Button_PlanungZurück = new System.Windows.Forms.Button();
            this.Button_PlanungWeiter = new System.Windows.Forms.Button();
            this.SplitContainer_Planung1 = new System.Windows.Forms.SplitContainer();
            this.GroupBox_PlanungStatus = new System.Windows.Forms.GroupBox();
            this.GroupBox_PlanungAuswahl = new System.Windows.Forms.GroupBox();
            this.planGroupBox_Paket = new System.Windows.Forms.GroupBox();
            this.TreeView_PlanungAuswahl = new System.Windows.Forms.TreeView();
            this.TabControl_PlanungPakete = new System.Windows.Forms.TabControl();
            this.TabPage_PlanungPaketSoftware = new System.Windows.Forms.TabPage();
            this.TabPage_PlanungPaketKonfiguration = new System.Windows.Forms.TabPage();
            this.TabPage_PlanungPaketVorlage = new System.Windows.Forms.TabPage();
            this.TreeView_PlanungPaket_Software = new QUATEREX.TriStateCheckBoxesTreeView();
            this.TreeView_PlanungPaket_Konfiguration = new QUATEREX.TriStateCheckBoxesTreeView();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.TreeView_PlanungVorlage = new QUATEREX.TriStateCheckBoxesTreeView();
            this.Button_PlanungVorlage_Laden = new System.Windows.Forms.Button();
            this.Button_PlanungVorlage_Übernehmen = new System.Windows.Forms.Button();
            this.TreeView_PlanungStatus = new System.Windows.Forms.TreeView();
            this.SplitContainer_ErzeugenMain = new System.Windows.Forms.SplitContainer();
            this.SplitContainer_Erzeugen2 = new System.Windows.Forms.SplitContainer();
            this.Button_ErzeugenAbbrechen = new System.Windows.Forms.Button();
            this.Button_ErzeugenStart = new System.Windows.Forms.Button();
            this.Button_ErzeugenZurück = new System.Windows.Forms.Button();
            this.Button_ErzeugenWeiter = new System.Windows.Forms.Button();
            this.SplitContainer_Erzeugen1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GroupBox_ErzeugenGruppe = new System.Windows.Forms.GroupBox();
            this.GroupBox_ErzeugenComputer = new System.Windows.Forms.GroupBox();
            this.TreeView_ErzeugenGruppe = new QUATEREX.TriStateCheckBoxesTreeView();
            this.TreeView_ErzeugenComputer = new QUATEREX.TriStateCheckBoxesTreeView();
            this.RichtTextBox_ErzeugenAufträge = new System.Windows.Forms.RichTextBox();
            this.SplitContainer_Fertig_GruppeAuftrag = new System.Windows.Forms.SplitContainer();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.TreeView_ÜberwachenGruppe = new System.Windows.Forms.TreeView();
            this.TreeView_ÜberwachenAuftrag = new System.Windows.Forms.TreeView();
            this.DataGridView_Paket = new System.Windows.Forms.DataGridView();
            this.DataGridView_Gruppe = new System.Windows.Forms.DataGridView();
            this.splitContainer_Computer1 = new System.Windows.Forms.SplitContainer();
            this.ComboBox_ComputerGruppe = new System.Windows.Forms.ComboBox();
            this.DataGridView_Computer = new System.Windows.Forms.DataGridView();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Button_Neu = new System.Windows.Forms.Button();
            this.Button_Laden = new System.Windows.Forms.Button();
            this.Button_Speichen = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.TreeView_VorlagePaketeInstallieren = new System.Windows.Forms.TreeView();
            this.TreeView_VorlagePaketeDeinstallieren = new System.Windows.Forms.TreeView();
            this.triStateCheckBoxesTreeView2 = new QUATEREX.TriStateCheckBoxesTreeView();
            this.TreeView_VorlageStatus = new System.Windows.Forms.TreeView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_ListVar = new System.Windows.Forms.TabPage();
            this.tabPage_VarPCini = new System.Windows.Forms.TabPage();
            this.tabPage_Log1 = new System.Windows.Forms.TabPage();
            this.tabPage_Settings = new System.Windows.Forms.TabPage();
            this.ListView_ListVarPCini = new System.Windows.Forms.ListView();
            this.ColumnHeader_Gruppe = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader_Computer = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader_Paket = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Check = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader_Soll = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader_Force = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader_ClrReg = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader_Status = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader_Image = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader_Idx = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_NodeName = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_NodeImage = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_PaketId = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_PaketName = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_PaketVersion = new System.Windows.Forms.ColumnHeader();
            this.DataGridView_VarPCini = new System.Windows.Forms.DataGridView();
            this.DataGridView_Log = new System.Windows.Forms.DataGridView();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox_Settings1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox_StartAShell = new System.Windows.Forms.CheckBox();
            this.checkBox_QUATEREX_DEBUG = new System.Windows.Forms.CheckBox();
            this.splitContainer_Plan1_Vertikal = new System.Windows.Forms.SplitContainer();
            this.planTabControl_Datei = new System.Windows.Forms.TabControl();
            this.planTabControl_Datei_tabPage0 = new System.Windows.Forms.TabPage();
            this.planTabControl_Datei_tabPage1 = new System.Windows.Forms.TabPage();
            this.planRichTextBox_QuaterexIni = new System.Windows.Forms.RichTextBox();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.planRichTextBox_ComputerIni = new System.Windows.Forms.RichTextBox();
            this.planCheckBox_ComputerIni = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LinkLabel_InfoEmail = new System.Windows.Forms.LinkLabel();
            this.LinkLabel_InfoInternet = new System.Windows.Forms.LinkLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Label_HilfeInfoVersion = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.StatusLabel_Main = new System.Windows.Forms.ToolStripStatusLabel();
            this.ContextMenu_Computer_pcIni = new System.Windows.Forms.ToolStripMenuItem();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.ContextMenu_PlanungAuswahlComputer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_PlanungComputerComputer_InVorlage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_PlanungComputerComputer_ShowIniDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungComputerComputer_ShowLogDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungComputerComputer_ErrorNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungComputerComputer_ErrorForce = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungComputerComputer_ErrorClrReg = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungComputerComputer_ErrorDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputerGruppe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputerGruppe_AuftragLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputerGruppe_Aktuallisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_DatenbankPaket = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContexMenuPakete_Neu = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexMenuPakete_Ersetzen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexMenuPakete_Bearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexMenuPakete_Löschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.ContexMenuPakete_IniAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_DatenbankGruppe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContexMenuGruppe_Neu = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexMenuGruppe_Kopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexMenuGruppe_Bearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexMenuGruppe_Löschen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_DatenbankComputer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContexMenuComputer_Neu = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexMenuComputer_Kopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexMenuComputer_Bearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.ContexMenuComputer_Löschen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ÜberwachenGruppe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_ÜberwachenGruppe_AlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ÜberwachenGruppe_AlleSchließen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_ÜbersichtGruppe_AuftragAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ÜbersichtGruppe_AuftragLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_ÜberwachenGruppe_PaketeAbgleichen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ÜberwachenGruppe_Aktualisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungVorlage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_PLanungVorlage_Laden = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungVorlage_Übernehmen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungVorlage_Löschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_PLanungVorlage_Bearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputerRoot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_AuswahlComputer_AlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputer_AlleSchließen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_AuswahlComputer_AlleAbgleichen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputer_AlleAktuallisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_AuswahlComputer_Laden = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputer_Speichern = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputer_WieFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_AuswahlComputer_Filter = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputer_FilterZurücksetzen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ErzeugenGruppeRoot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ErzeugenGruppeRoot_AlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ErzeugenGruppeRoot_AlleSchließen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer_Erzeugen = new System.Windows.Forms.Timer(this.components);
            this.ContextMenu_ÜberwachenGruppeRoot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_ÜberwachenRoot_AlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ÜberwachenRoot_AlleSchließen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_ÜberwachenRoot_AlleAbgleichen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ÜberwachenRoot_AlleAktualisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungPakete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_PLanungPaketSoftware_Normal = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_Force = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_ClrReg = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_Disable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_PLanungPaketSoftware_DsBeareiten = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_DsLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_ForceError = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_ForceAlle = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_ClrRegError = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_ClrRegAlle = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_DisableError = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PLanungPaketSoftware_DisableAlle = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputerComputer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_AuswahlComputerComputer_ShowIniDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputerComputer_ShowLogDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_AuswahlComputerComputer_DsBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlRoot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_PlanungAuswahl_AlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahl_AlleSchließen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_PlanungAuswahl_AlleAbgleichen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahl_AlleAktuallisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.fehlerhaftePaketeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlRoot_ErrorNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlRoot_ErrorForce = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlRoot_ErrorClrReg = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlRoot_ErrorDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlGruppe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlGruppe_AuftragLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlGruppe_Aktuallisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlGruppe_ErrorNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlGruppe_ErrorForce = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlGruppe_ErrorClrReg = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungAuswahlGruppe_ErrorDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlStatusPaket = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_AuswahlStatusPaket_StatusAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungStatusPaket = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_PlanungStatusPaket_GehezuPaket = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungStatusPaket_StatusAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_PlanungStatusPaket_Einstellungen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ErzeugenGruppeGruppe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu_AuswahlComputerGruppeZwischen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.Menu_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.TabControl_Main.SuspendLayout();
            this.tabPageAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_AuswahlMain)).BeginInit();
            this.SplitContainer_AuswahlMain.Panel1.SuspendLayout();
            this.SplitContainer_AuswahlMain.Panel2.SuspendLayout();
            this.SplitContainer_AuswahlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Auswahl1)).BeginInit();
            this.SplitContainer_Auswahl1.Panel1.SuspendLayout();
            this.SplitContainer_Auswahl1.Panel2.SuspendLayout();
            this.SplitContainer_Auswahl1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.GroupBox_PlanungComputer.SuspendLayout();
            this.tabPagePlanung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_PlanungMain)).BeginInit();
            this.SplitContainer_PlanungMain.Panel1.SuspendLayout();
            this.SplitContainer_PlanungMain.Panel2.SuspendLayout();
            this.SplitContainer_PlanungMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Planung2)).BeginInit();
            this.SplitContainer_Planung2.Panel1.SuspendLayout();
            this.SplitContainer_Planung2.Panel2.SuspendLayout();
            this.SplitContainer_Planung2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Planung1)).BeginInit();
            this.SplitContainer_Planung1.Panel1.SuspendLayout();
            this.SplitContainer_Planung1.Panel2.SuspendLayout();
            this.SplitContainer_Planung1.SuspendLayout();
            this.GroupBox_PlanungAuswahl.SuspendLayout();
            this.planGroupBox_Paket.SuspendLayout();
            this.TabControl_PlanungPakete.SuspendLayout();
            this.TabPage_PlanungPaketSoftware.SuspendLayout();
            this.TabPage_PlanungPaketKonfiguration.SuspendLayout();
            this.TabPage_PlanungPaketVorlage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.GroupBox_PlanungStatus.SuspendLayout();
            this.tabPageErzeugen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_ErzeugenMain)).BeginInit();
            this.SplitContainer_ErzeugenMain.Panel1.SuspendLayout();
            this.SplitContainer_ErzeugenMain.Panel2.SuspendLayout();
            this.SplitContainer_ErzeugenMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Erzeugen2)).BeginInit();
            this.SplitContainer_Erzeugen2.Panel1.SuspendLayout();
            this.SplitContainer_Erzeugen2.Panel2.SuspendLayout();
            this.SplitContainer_Erzeugen2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Erzeugen1)).BeginInit();
            this.SplitContainer_Erzeugen1.Panel1.SuspendLayout();
            this.SplitContainer_Erzeugen1.Panel2.SuspendLayout();
            this.SplitContainer_Erzeugen1.SuspendLayout();
            this.GroupBox_ErzeugenGruppe.SuspendLayout();
            this.GroupBox_ErzeugenComputer.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageÜberwachen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Fertig_GruppeAuftrag)).BeginInit();
            this.SplitContainer_Fertig_GruppeAuftrag.Panel1.SuspendLayout();
            this.SplitContainer_Fertig_GruppeAuftrag.Panel2.SuspendLayout();
            this.SplitContainer_Fertig_GruppeAuftrag.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPagePakete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Paket)).BeginInit();
            this.tabPageGruppen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Gruppe)).BeginInit();
            this.tabPageComputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Computer1)).BeginInit();
            this.splitContainer_Computer1.Panel1.SuspendLayout();
            this.splitContainer_Computer1.Panel2.SuspendLayout();
            this.splitContainer_Computer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Computer)).BeginInit();
            this.tabPageVorlagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPageExpert.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_ListVar.SuspendLayout();
            this.tabPage_VarPCini.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_VarPCini)).BeginInit();
            this.tabPage_Log1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Log)).BeginInit();
            this.tabPage_Settings.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox_Settings1.SuspendLayout();
            this.tabPageDateien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Plan1_Vertikal)).BeginInit();
            this.splitContainer_Plan1_Vertikal.Panel2.SuspendLayout();
            this.splitContainer_Plan1_Vertikal.SuspendLayout();
            this.planTabControl_Datei.SuspendLayout();
            this.planTabControl_Datei_tabPage0.SuspendLayout();
            this.planTabControl_Datei_tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.StatusStrip_Main.SuspendLayout();
            this.ContextMenu_PlanungAuswahlComputer.SuspendLayout();
            this.ContextMenu_AuswahlComputerGruppe.SuspendLayout();
            this.ContextMenu_DatenbankPaket.SuspendLayout();
            this.ContextMenu_DatenbankGruppe.SuspendLayout();
            this.ContextMenu_DatenbankComputer.SuspendLayout();
            this.ContextMenu_ÜberwachenGruppe.SuspendLayout();
            this.ContextMenu_PlanungVorlage.SuspendLayout();
            this.ContextMenu_AuswahlComputerRoot.SuspendLayout();
            this.ContextMenu_ErzeugenGruppeRoot.SuspendLayout();
            this.ContextMenu_ÜberwachenGruppeRoot.SuspendLayout();
            this.ContextMenu_PlanungPakete.SuspendLayout();
            this.ContextMenu_AuswahlComputerComputer.SuspendLayout();
            this.ContextMenu_PlanungAuswahlRoot.SuspendLayout();
            this.ContextMenu_PlanungAuswahlGruppe.SuspendLayout();
            this.ContextMenu_AuswahlStatusPaket.SuspendLayout();
            this.ContextMenu_PlanungStatusPaket.SuspendLayout();
            this.ContextMenu_ErzeugenGruppeGruppe.SuspendLayout();
            this.ContextMenu_AuswahlComputerGruppeZwischen.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Main.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Main.IsSplitterFixed = true;
            this.splitContainer_Main.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Main.Name = "splitContainer_Main";
            this.splitContainer_Main.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_Main.Panel1
            // 
            this.splitContainer_Main.Panel1.Controls.Add(this.Menu_Main);
            this.splitContainer_Main.Panel1.Controls.Add(this.Label_Status);
            // 
            // splitContainer_Main.Panel2
            // 
            this.splitContainer_Main.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer_Main.Size = new System.Drawing.Size(784, 562);
            this.splitContainer_Main.SplitterDistance = 24;
            this.splitContainer_Main.SplitterWidth = 1;
            this.splitContainer_Main.TabIndex = 0;
            // 
            // Menu_Main
            // 
            this.Menu_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Datei,
            this.Menu_Datenbank,
            this.Menu_Extras,
            this.hilfeToolStripMenuItem});
            this.Menu_Main.Location = new System.Drawing.Point(0, 0);
            this.Menu_Main.Name = "Menu_Main";
            this.Menu_Main.Size = new System.Drawing.Size(784, 24);
            this.Menu_Main.TabIndex = 0;
            this.Menu_Main.Text = "Menu_Main";
            // 
            // Menu_Datei
            // 
            this.Menu_Datei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_DateiNeu,
            this.Menu_DateiÖffnen,
            this.Menu_DateiZuletztGeöffnet,
            this.toolStripSeparator3,
            this.Menu_DateiImportAdminConsole,
            this.toolStripSeparator7,
            this.Menu_DateiKennwortÄndern,
            this.toolStripSeparator8,
            this.Menu_DateiBeenden});
            this.Menu_Datei.Name = "Menu_Datei";
            this.Menu_Datei.Size = new System.Drawing.Size(46, 20);
            this.Menu_Datei.Text = "Datei";
            // 
            // Menu_DateiNeu
            // 
            this.Menu_DateiNeu.Name = "Menu_DateiNeu";
            this.Menu_DateiNeu.Size = new System.Drawing.Size(186, 22);
            this.Menu_DateiNeu.Text = "Neu";
            this.Menu_DateiNeu.Click += new System.EventHandler(this.Menu_DateiNeu_Click);
            // 
            // Menu_DateiÖffnen
            // 
            this.Menu_DateiÖffnen.Name = "Menu_DateiÖffnen";
            this.Menu_DateiÖffnen.Size = new System.Drawing.Size(186, 22);
            this.Menu_DateiÖffnen.Text = "Öffnen";
            this.Menu_DateiÖffnen.Click += new System.EventHandler(this.Menu_DateiÖffnen_Click);
            // 
            // Menu_DateiZuletztGeöffnet
            // 
            this.Menu_DateiZuletztGeöffnet.Name = "Menu_DateiZuletztGeöffnet";
            this.Menu_DateiZuletztGeöffnet.Size = new System.Drawing.Size(186, 22);
            this.Menu_DateiZuletztGeöffnet.Text = "Zuletzt geöffnet";
            this.Menu_DateiZuletztGeöffnet.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Menu_DateiZuletztGeöffnet_DropDownItemClicked);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // Menu_DateiImportAdminConsole
            // 
            this.Menu_DateiImportAdminConsole.Name = "Menu_DateiImportAdminConsole";
            this.Menu_DateiImportAdminConsole.Size = new System.Drawing.Size(186, 22);
            this.Menu_DateiImportAdminConsole.Text = "Import AdminConsole";
            this.Menu_DateiImportAdminConsole.Click += new System.EventHandler(this.Menu_DateiImportAdminConsole_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(183, 6);
            // 
            // Menu_DateiKennwortÄndern
            // 
            this.Menu_DateiKennwortÄndern.Name = "Menu_DateiKennwortÄndern";
            this.Menu_DateiKennwortÄndern.Size = new System.Drawing.Size(186, 22);
            this.Menu_DateiKennwortÄndern.Text = "Kennwort ändern";
            this.Menu_DateiKennwortÄndern.Click += new System.EventHandler(this.Menu_DateiKennwortÄndern_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(183, 6);
            // 
            // Menu_DateiBeenden
            // 
            this.Menu_DateiBeenden.Name = "Menu_DateiBeenden";
            this.Menu_DateiBeenden.Size = new System.Drawing.Size(186, 22);
            this.Menu_DateiBeenden.Text = "Beenden";
            this.Menu_DateiBeenden.Click += new System.EventHandler(this.Menu_DateiBeenden_Click);
            // 
            // Menu_Datenbank
            // 
            this.Menu_Datenbank.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_DatenbankPaketeExport,
            this.Menu_DatenbankPaketeImport,
            this.toolStripSeparator16,
            this.Menu_DatenbankGruppen,
            this.Menu_DatenbankComputer,
            this.toolStripSeparator5,
            this.Menu_DatenbankReorganisieren,
            this.Menu_DatenbankAlleAbgleichen});
            this.Menu_Datenbank.Name = "Menu_Datenbank";
            this.Menu_Datenbank.Size = new System.Drawing.Size(75, 20);
            this.Menu_Datenbank.Text = "Datenbank";
            // 
            // Label_Status (ti.labelStatus)
            // 
            this.Label_Status.AutoSize = true;
            this.Label_Status.Dock = System.Windows.Forms.DockStyle.Right;
            this.Label_Status.Location = new System.Drawing.Point(784, 0);
            this.Label_Status.Name = "Label_Status";
            this.Label_Status.Padding = new System.Windows.Forms.Padding(0, 5, 6, 0);
            this.Label_Status.Size = new System.Drawing.Size(6, 18);
            this.Label_Status.TabIndex = 1;
            // 
            // ImageList_Main (ti.imageList): blank placeholders for the indices 0-57 the trees use
            // 
            this.ImageList_Main.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList_Main.ImageSize = new System.Drawing.Size(16, 16);
            for (int i = 0; i < 58; i++)
                this.ImageList_Main.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // Menu_DatenbankPaketeExport
            // 
            this.Menu_DatenbankPaketeExport.Name = "Menu_DatenbankPaketeExport";
            this.Menu_DatenbankPaketeExport.Size = new System.Drawing.Size(172, 22);
            this.Menu_DatenbankPaketeExport.Text = "Pakete Export";
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer_Main;
        private System.Windows.Forms.MenuStrip Menu_Main;
        private System.Windows.Forms.ToolStripMenuItem Menu_Datei;
        private System.Windows.Forms.ToolStripMenuItem Menu_DateiNeu;
        private System.Windows.Forms.ToolStripMenuItem Menu_DateiÖffnen;
        private System.Windows.Forms.ToolStripMenuItem Menu_DateiZuletztGeöffnet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem Menu_DateiImportAdminConsole;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem Menu_DateiKennwortÄndern;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem Menu_DateiBeenden;
        private System.Windows.Forms.ToolStripMenuItem Menu_Datenbank;
        private System.Windows.Forms.Label Label_Status;
        private System.Windows.Forms.ImageList ImageList_Main;
        private System.Windows.Forms.ToolStripMenuItem Menu_DatenbankPaketeExport;
        private System.Windows.Forms.ToolStripMenuItem Menu_DatenbankPaketeImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem Menu_DatenbankGruppen;
        private System.Windows.Forms.ToolStripMenuItem Menu_DatenbankComputer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem Menu_DatenbankReorganisieren;
        private System.Windows.Forms.ToolStripMenuItem Menu_DatenbankAlleAbgleichen;
        private System.Windows.Forms.ToolStripMenuItem Menu_Extras;
        private System.Windows.Forms.ToolStripMenuItem Menu_ExtrasEinstellungen;
        private System.Windows.Forms.ToolStripMenuItem vorlagenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pCSuchenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem computerKlonenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem Menu_HilfeHilfeAnzeigen;
        private System.Windows.Forms.ToolStripMenuItem Menu_HilfeInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem Menu_HilfeSupportdatei;
        private System.Windows.Forms.ToolStripMenuItem Menu_HilfeQuaterexMonitor;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TabControl TabControl_Main;
        private System.Windows.Forms.StatusStrip StatusStrip_Main;
        private System.Windows.Forms.TabPage tabPageAuswahl;
        private System.Windows.Forms.TabPage tabPagePlanung;
        private System.Windows.Forms.TabPage tabPageErzeugen;
        private System.Windows.Forms.TabPage tabPageÜberwachen;
        private System.Windows.Forms.TabPage tabPagePakete;
        private System.Windows.Forms.TabPage tabPageGruppen;
        private System.Windows.Forms.TabPage tabPageComputer;
        private System.Windows.Forms.TabPage tabPageVorlagen;
        private System.Windows.Forms.TabPage tabPageExpert;
        private System.Windows.Forms.TabPage tabPageDateien;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.SplitContainer SplitContainer_AuswahlMain;
        private System.Windows.Forms.SplitContainer SplitContainer_Auswahl1;
        private System.Windows.Forms.Button Button_AuswahlWieFilter;
        private System.Windows.Forms.Button Button_AuswahlLaden;
        private System.Windows.Forms.Button Button_AuswahlWeiter;
        private System.Windows.Forms.Button Button_AuswahlSpeichern;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox GroupBox_PlanungComputer;
        private QUATEREX.TriStateCheckBoxesTreeView TreeView_AuswahlComputer;
        private System.Windows.Forms.TreeView TreeView_AuswahlStatus;
        private System.Windows.Forms.SplitContainer SplitContainer_PlanungMain;
        private System.Windows.Forms.SplitContainer SplitContainer_Planung2;
        private System.Windows.Forms.Button Button_PlanungUpdateStatus;
        private System.Windows.Forms.Button Button_PlanungZurück;
        private System.Windows.Forms.Button Button_PlanungWeiter;
        private System.Windows.Forms.SplitContainer SplitContainer_Planung1;
        private System.Windows.Forms.GroupBox GroupBox_PlanungStatus;
        private System.Windows.Forms.GroupBox GroupBox_PlanungAuswahl;
        private System.Windows.Forms.GroupBox planGroupBox_Paket;
        private System.Windows.Forms.TreeView TreeView_PlanungAuswahl;
        private System.Windows.Forms.TabControl TabControl_PlanungPakete;
        private System.Windows.Forms.TabPage TabPage_PlanungPaketSoftware;
        private System.Windows.Forms.TabPage TabPage_PlanungPaketKonfiguration;
        private System.Windows.Forms.TabPage TabPage_PlanungPaketVorlage;
        private QUATEREX.TriStateCheckBoxesTreeView TreeView_PlanungPaket_Software;
        private QUATEREX.TriStateCheckBoxesTreeView TreeView_PlanungPaket_Konfiguration;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private QUATEREX.TriStateCheckBoxesTreeView TreeView_PlanungVorlage;
        private System.Windows.Forms.Button Button_PlanungVorlage_Laden;
        private System.Windows.Forms.Button Button_PlanungVorlage_Übernehmen;
        private System.Windows.Forms.TreeView TreeView_PlanungStatus;
        private System.Windows.Forms.SplitContainer SplitContainer_ErzeugenMain;
        private System.Windows.Forms.SplitContainer SplitContainer_Erzeugen2;
        private System.Windows.Forms.Button Button_ErzeugenAbbrechen;
        private System.Windows.Forms.Button Button_ErzeugenStart;
        private System.Windows.Forms.Button Button_ErzeugenZurück;
        private System.Windows.Forms.Button Button_ErzeugenWeiter;
        private System.Windows.Forms.SplitContainer SplitContainer_Erzeugen1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox GroupBox_ErzeugenGruppe;
        private System.Windows.Forms.GroupBox GroupBox_ErzeugenComputer;
        private QUATEREX.TriStateCheckBoxesTreeView TreeView_ErzeugenGruppe;
        private QUATEREX.TriStateCheckBoxesTreeView TreeView_ErzeugenComputer;
        private System.Windows.Forms.RichTextBox RichtTextBox_ErzeugenAufträge;
        private System.Windows.Forms.SplitContainer SplitContainer_Fertig_GruppeAuftrag;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TreeView TreeView_ÜberwachenGruppe;
        private System.Windows.Forms.TreeView TreeView_ÜberwachenAuftrag;
        private System.Windows.Forms.DataGridView DataGridView_Paket;
        private System.Windows.Forms.DataGridView DataGridView_Gruppe;
        private System.Windows.Forms.SplitContainer splitContainer_Computer1;
        private System.Windows.Forms.ComboBox ComboBox_ComputerGruppe;
        private System.Windows.Forms.DataGridView DataGridView_Computer;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button Button_Neu;
        private System.Windows.Forms.Button Button_Laden;
        private System.Windows.Forms.Button Button_Speichen;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TreeView TreeView_VorlagePaketeInstallieren;
        private System.Windows.Forms.TreeView TreeView_VorlagePaketeDeinstallieren;
        private QUATEREX.TriStateCheckBoxesTreeView triStateCheckBoxesTreeView2;
        private System.Windows.Forms.TreeView TreeView_VorlageStatus;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_ListVar;
        private System.Windows.Forms.TabPage tabPage_VarPCini;
        private System.Windows.Forms.TabPage tabPage_Log1;
        private System.Windows.Forms.TabPage tabPage_Settings;
        private System.Windows.Forms.ListView ListView_ListVarPCini;
        private System.Windows.Forms.ColumnHeader ColumnHeader_Gruppe;
        private System.Windows.Forms.ColumnHeader ColumnHeader_Computer;
        private System.Windows.Forms.ColumnHeader ColumnHeader_Paket;
        private System.Windows.Forms.ColumnHeader columnHeader_Check;
        private System.Windows.Forms.ColumnHeader ColumnHeader_Soll;
        private System.Windows.Forms.ColumnHeader ColumnHeader_Force;
        private System.Windows.Forms.ColumnHeader ColumnHeader_ClrReg;
        private System.Windows.Forms.ColumnHeader ColumnHeader_Status;
        private System.Windows.Forms.ColumnHeader ColumnHeader_Image;
        private System.Windows.Forms.ColumnHeader ColumnHeader_Idx;
        private System.Windows.Forms.ColumnHeader columnHeader_NodeName;
        private System.Windows.Forms.ColumnHeader columnHeader_NodeImage;
        private System.Windows.Forms.ColumnHeader columnHeader_PaketId;
        private System.Windows.Forms.ColumnHeader columnHeader_PaketName;
        private System.Windows.Forms.ColumnHeader columnHeader_PaketVersion;
        private System.Windows.Forms.DataGridView DataGridView_VarPCini;
        private System.Windows.Forms.DataGridView DataGridView_Log;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox_Settings1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox_StartAShell;
        private System.Windows.Forms.CheckBox checkBox_QUATEREX_DEBUG;
        private System.Windows.Forms.SplitContainer splitContainer_Plan1_Vertikal;
        private System.Windows.Forms.TabControl planTabControl_Datei;
        private System.Windows.Forms.TabPage planTabControl_Datei_tabPage0;
        private System.Windows.Forms.TabPage planTabControl_Datei_tabPage1;
        private System.Windows.Forms.RichTextBox planRichTextBox_QuaterexIni;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.RichTextBox planRichTextBox_ComputerIni;
        private System.Windows.Forms.CheckBox planCheckBox_ComputerIni;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel LinkLabel_InfoEmail;
        private System.Windows.Forms.LinkLabel LinkLabel_InfoInternet;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Label_HilfeInfoVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_Main;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_Computer_pcIni;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_PlanungAuswahlComputer;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungComputerComputer_InVorlage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungComputerComputer_ShowIniDatei;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungComputerComputer_ShowLogDatei;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungComputerComputer_ErrorNormal;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungComputerComputer_ErrorForce;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungComputerComputer_ErrorClrReg;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungComputerComputer_ErrorDisable;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_AuswahlComputerGruppe;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputerGruppe_AuftragLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputerGruppe_Aktuallisieren;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_DatenbankPaket;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuPakete_Neu;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuPakete_Ersetzen;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuPakete_Bearbeiten;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuPakete_Löschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuPakete_IniAnzeigen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_DatenbankGruppe;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuGruppe_Neu;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuGruppe_Kopieren;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuGruppe_Bearbeiten;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuGruppe_Löschen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_DatenbankComputer;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuComputer_Neu;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuComputer_Kopieren;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuComputer_Bearbeiten;
        private System.Windows.Forms.ToolStripMenuItem ContexMenuComputer_Löschen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_ÜberwachenGruppe;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜberwachenGruppe_AlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜberwachenGruppe_AlleSchließen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜbersichtGruppe_AuftragAnzeigen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜbersichtGruppe_AuftragLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜberwachenGruppe_PaketeAbgleichen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜberwachenGruppe_Aktualisieren;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_PlanungVorlage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungVorlage_Laden;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungVorlage_Übernehmen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungVorlage_Löschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungVorlage_Bearbeiten;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_AuswahlComputerRoot;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputer_AlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputer_AlleSchließen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputer_AlleAbgleichen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputer_AlleAktuallisieren;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputer_Laden;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputer_Speichern;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputer_WieFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputer_Filter;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputer_FilterZurücksetzen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_ErzeugenGruppeRoot;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ErzeugenGruppeRoot_AlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ErzeugenGruppeRoot_AlleSchließen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag;
        private System.Windows.Forms.Timer Timer_Erzeugen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_ÜberwachenGruppeRoot;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜberwachenRoot_AlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜberwachenRoot_AlleSchließen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜberwachenRoot_AlleAbgleichen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ÜberwachenRoot_AlleAktualisieren;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_PlanungPakete;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_Normal;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_Force;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_ClrReg;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_Disable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_DsBeareiten;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_DsLöschen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_ForceError;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_ForceAlle;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_ClrRegError;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_ClrRegAlle;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_DisableError;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PLanungPaketSoftware_DisableAlle;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_AuswahlComputerComputer;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputerComputer_ShowIniDatei;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputerComputer_ShowLogDatei;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlComputerComputer_DsBearbeiten;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_PlanungAuswahlRoot;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahl_AlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahl_AlleSchließen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahl_AlleAbgleichen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahl_AlleAktuallisieren;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem fehlerhaftePaketeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlRoot_ErrorNormal;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlRoot_ErrorForce;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlRoot_ErrorClrReg;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlRoot_ErrorDisable;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_PlanungAuswahlGruppe;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlGruppe_AuftragLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlGruppe_Aktuallisieren;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlGruppe_ErrorNormal;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlGruppe_ErrorForce;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlGruppe_ErrorClrReg;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungAuswahlGruppe_ErrorDisable;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_AuswahlStatusPaket;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlStatusPaket_StatusAnzeigen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_PlanungStatusPaket;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungStatusPaket_GehezuPaket;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungStatusPaket_StatusAnzeigen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_PlanungStatusPaket_Einstellungen;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_ErzeugenGruppeGruppe;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag;
        private System.Windows.Forms.ContextMenuStrip ContextMenu_AuswahlComputerGruppeZwischen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
    }
}
