using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;

namespace QUATEREX
{
    internal partial class Form1_Main : System.Windows.Forms.Form
    {
        #region Start, Datei

        public Form1_Main()
        {
            InitializeComponent();
            InitializeMenusAndTabs();
            InitializeExtraTabsAndContextMenus();
            // zuletzt und nur einmal: nimmt das Layout wieder auf und verbindet Load und FormClosing
            InitializeContextMenusAndForm();
        }

        /// <summary>
        /// Start: the static fields and the Var structs of ti come first, because ti.Set hands copies
        /// of the structs to the trees. Then settings, version, window layout, the helper objects and
        /// the recently opened list; the last database is opened when the settings ask for it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Steuerelemente
            ti.formMain = this;
            ti.statusLabelMain = StatusLabel_Main;
            ti.labelStatus = Label_Status;
            ti.imageList = ImageList_Main;
            ti.dgv_Paket = DataGridView_Paket;
            ti.dgv_Gruppe = DataGridView_Gruppe;
            ti.dgv_Computer = DataGridView_Computer;
            ti.dgv_VarPCini = DataGridView_VarPCini;
            ti.dgv_Log = DataGridView_Log;
            ti.listView_VarPCini = ListView_ListVarPCini;
            ti.comboBox_ComputerGruppe = ComboBox_ComputerGruppe;
            ti.tabControl_PlanungPakete = TabControl_PlanungPakete;
            ti.splitter_Auswahl1 = SplitContainer_Auswahl1;
            ti.splitter_Planung1 = SplitContainer_Planung1;
            ti.splitter_Planung2 = SplitContainer_Planung2;
            ti.splitter_Erzeugen1 = SplitContainer_Erzeugen1;
            ti.splitter_Erzeugen2 = SplitContainer_Erzeugen2;
            ti.splitter_Fertig_GruppeAuftrag = SplitContainer_Fertig_GruppeAuftrag;
            ti.Menu_DateiZuletztGeöffnet = Menu_DateiZuletztGeöffnet;
            ti.TreeView_ÜberwachenGruppe = TreeView_ÜberwachenGruppe;
            ti.TreeView_ÜberwachenAuftrag = TreeView_ÜberwachenAuftrag;
            // Pakete im Baum mit ihrem Namen anzeigen (DbPaket, DbWork)
            ti.anzeigePakete = "Name";

            // Auswahl
            ti.varTreeAuswahlComputer.imageList = ImageList_Main;
            ti.varTreeAuswahlComputer.treeView = TreeView_AuswahlComputer;
            ti.varTreeAuswahlComputer.contextMenuHome = ContextMenu_AuswahlComputerRoot;
            ti.varTreeAuswahlComputer.contextMenuGruppe = ContextMenu_AuswahlComputerGruppe;
            ti.varTreeAuswahlComputer.contextMenuGruppeZwischen = ContextMenu_AuswahlComputerGruppeZwischen;
            ti.varTreeAuswahlComputer.contextMenuComputer = ContextMenu_AuswahlComputerComputer;
            ti.varTreeAuswahlComputer.contextMenu_AuftragAnzeigen = ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen;
            ti.varTreeAuswahlComputer.contextMenu_AuftragLöschen = ContextMenu_AuswahlComputerGruppe_AuftragLöschen;

            ti.varTreeAuswahlStatus.treeView = TreeView_AuswahlStatus;
            ti.varTreeAuswahlStatus.contextMenuPaket = ContextMenu_AuswahlStatusPaket;
            ti.varTreeAuswahlStatus.contextMenuPaket__EinstellungenAnzeigen = ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen;

            // Planung
            ti.varTreePlanungAuswahl.treeView = TreeView_PlanungAuswahl;
            ti.varTreePlanungAuswahl.contexMenuRoot = ContextMenu_PlanungAuswahlRoot;
            ti.varTreePlanungAuswahl.contexMenuGruppe = ContextMenu_PlanungAuswahlGruppe;
            ti.varTreePlanungAuswahl.contexMenuComputer = ContextMenu_PlanungAuswahlComputer;
            ti.varTreePlanungAuswahl.contextMenu_AuftragAnzeigen = ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen;
            ti.varTreePlanungAuswahl.contextMenu_AuftragLöschen = ContextMenu_PlanungAuswahlGruppe_AuftragLöschen;

            ti.varTreePlanungPaketSoftware.treeView = TreeView_PlanungPaket_Software;
            ti.varTreePlanungPaketSoftware.wartung = false;
            ti.varTreePlanungPaketSoftware.contextMenuPaket = ContextMenu_PlanungPakete;
            ti.varTreePlanungPaketSoftware.contextMenuPaket_Normal = ContextMenu_PLanungPaketSoftware_Normal;
            ti.varTreePlanungPaketSoftware.contextMenuPaket_Erzwingen = ContextMenu_PLanungPaketSoftware_Force;
            ti.varTreePlanungPaketSoftware.contextMenuPaket_DsBearbeiten = ContextMenu_PLanungPaketSoftware_DsBeareiten;
            ti.varTreePlanungPaketSoftware.contextMenuPaket_DsLöschen = ContextMenu_PLanungPaketSoftware_DsLöschen;
            // Konfiguration: dasselbe Kontextmenü, eigener Baum, Wartungspakete
            ti.varTreePlanungPaketKonfiguration = ti.varTreePlanungPaketSoftware;
            ti.varTreePlanungPaketKonfiguration.treeView = TreeView_PlanungPaket_Konfiguration;
            ti.varTreePlanungPaketKonfiguration.wartung = true;

            ti.varTreePlanungStatus.treeView = TreeView_PlanungStatus;
            ti.varTreePlanungStatus.contextMenuPaket = ContextMenu_PlanungStatusPaket;
            ti.varTreePlanungStatus.contextMenuPaket__EinstellungenAnzeigen = ContextMenu_PlanungStatusPaket_Einstellungen;

            ti.varTreePlanungVorlage.treeView = TreeView_PlanungVorlage;
            ti.varTreePlanungVorlage.contextMenu_PlanungVorlage = ContextMenu_PlanungVorlage;

            // Vorlagen
            ti.varTreeVorlagPaketInstall.imageList = ImageList_Main;
            ti.varTreeVorlagPaketInstall.treeView = TreeView_VorlagePaketeInstallieren;
            ti.varTreeVorlagPaketDeinstall.imageList = ImageList_Main;
            ti.varTreeVorlagPaketDeinstall.treeView = TreeView_VorlagePaketeDeinstallieren;
            ti.varTreeVorlagStatus.treeView = TreeView_VorlageStatus;

            // Erzeugen
            ti.varForm_Erzeugen.imageList = ImageList_Main;
            ti.varForm_Erzeugen.Gruppe.treeView = TreeView_ErzeugenGruppe;
            ti.varForm_Erzeugen.Gruppe.contextMenuRoot = ContextMenu_ErzeugenGruppeRoot;
            ti.varForm_Erzeugen.Gruppe.contextMenuRoot_AlleÖffen = ContextMenu_ErzeugenGruppeRoot_AlleÖffnen;
            ti.varForm_Erzeugen.Gruppe.contextMenuRoot_AlleSchließen = ContextMenu_ErzeugenGruppeRoot_AlleSchließen;
            ti.varForm_Erzeugen.Gruppe.contexMenuGruppe = ContextMenu_ErzeugenGruppeGruppe;
            ti.varForm_Erzeugen.Computer.treeView = TreeView_ErzeugenComputer;

            // Konfigurationsdatei im Programmverzeichnis, dieselbe wie in QUATEREX_IniFile
            ti.varStart.Quaterex_IniFile = new DRANODOR.DRANODORIniFile(System.IO.Path.Combine(
                DRANODOR.DRANODORFile.application_getVerzeichnisQUATEREX(), Properties.Settings.Default.NAME_QUATEREX_CFG));

            // Einstellungen und Version
            ti.SetVarEinstellung();
            ti.varVersion.QUATEREX_Version = DRANODOR.DranodorAssembly.Version;
            ti.varVersion.QUATEREX_Name = DRANODOR.DranodorAssembly.Name;
            string version = ti.varVersion.QUATEREX_Version[0] + "." + ti.varVersion.QUATEREX_Version[1];
            Label_HilfeInfoVersion.Text = "QUATEREX - Console " + version;
            this.Text = "QUATEREX-Console " + version;

            // Fenstergröße, -position und Splitter, wie Form_Einstellungen sie schreibt
            int breite, hoehe, x, y;
            if (ReadCfgInt("FormStart", "MainWidth", out breite) && ReadCfgInt("FormStart", "MainHeight", out hoehe))
                this.Size = new Size(breite, hoehe);
            if (ReadCfgInt("FormStart", "LocationX", out x) && ReadCfgInt("FormStart", "LocationY", out y))
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(x, y);
            }
            SetSplitter(SplitContainer_Auswahl1, "SplitContainer_Auswahl1");
            SetSplitter(SplitContainer_Planung1, "SplitContainer_Planung1");
            SetSplitter(SplitContainer_Planung2, "SplitContainer_Planung2");
            SetSplitter(SplitContainer_Erzeugen1, "SplitContainer_Erzeugen1");
            SetSplitter(SplitContainer_Erzeugen2, "SplitContainer_Erzeugen2");
            SetSplitter(SplitContainer_Fertig_GruppeAuftrag, "SplitContainer_Überwachen1");

            // Hilfsobjekte und Bäume anlegen
            ti.Set();
            ti.quaterexMain.Init_Temp();
            ti.quaterexDatei.Datei_MenuLastDatei_WriteItems();

            // zuletzt geöffnete Datenbank laden
            if (ti.varEinstellung.LastDBLoad)
            {
                List<string> liste = ti.quaterexDatei.Datei_MenuLastDatei_ListeGetConfigIni();
                if (liste.Count > 0) ZuletztGeöffnetÖffnen(liste[0]);
            }
        }

        /// <summary>
        /// Beenden fragt nach, sichert und setzt ti.closeMain; ohne Bestätigung bleibt das Fenster offen.
        /// </summary>
        private void Form1_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ti.closeMain)
                e.Cancel = !ti.quaterexDatei.Beenden();
        }

        private void Menu_DateiNeu_Click(object sender, EventArgs e)
        {
            // Datei_Neu legt die Datenbank aus der Vorlage an und setzt ti.varStart.Path_Datenbank
            if (!ti.quaterexDatei.Datei_Neu()) return;
            DatenbankÖffnen(ti.varStart.Path_Datenbank);
        }

        private void Menu_DateiÖffnen_Click(object sender, EventArgs e)
        {
            string verzeichnis = System.IO.Path.GetDirectoryName(ti.varStart.Path_Datenbank);
            if (verzeichnis == null)
                verzeichnis = DRANODOR.DRANODORFile.applicationData_getVerzeichnis("DRANODOR\\QUATEREX-Console\\DB");
            string[] datei = DRANODOR.DRANODORFile.getFile("Datenbank öffnen", verzeichnis, System.IO.Path.GetFileName(ti.varStart.Path_Datenbank),
                "mdb files (*.mdb)|*.mdb|All files (*.*)|*.*", 1, false);
            // Abbrechen liefert einen leeren Eintrag
            if (datei[0] == "") return;
            DatenbankÖffnen(datei[0]);
        }

        /// <summary>
        /// Die Einträge schreibt Datei_MenuLastDatei_WriteItems ohne eigenen Handler: der Text ist der Pfad.
        /// </summary>
        private void Menu_DateiZuletztGeöffnet_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ZuletztGeöffnetÖffnen(e.ClickedItem.Text);
        }

        private void Menu_DateiImportAdminConsole_Click(object sender, EventArgs e)
        {
            ti.quaterexImportAC.Main();
            // das Konto mit den eingelesenen Gruppen und Computern (neu) laden
            if (ti.varStart.Path_Datenbank != null) DatenbankÖffnen(ti.varStart.Path_Datenbank);
        }

        private void Menu_DateiKennwortÄndern_Click(object sender, EventArgs e)
        {
            // Open_Test ersetzt ti.dbInit auch bei einem Fehlversuch
            DbInit dbInit = ti.dbInit;
            Form_Passsword_DB form1 = new Form_Passsword_DB();
            form1.DateiDatenbank = ti.varStart.Path_Datenbank;
            if (form1.ShowDialog() != DialogResult.OK)
                ti.dbInit = dbInit;
            else if (ti.initAccount)
            {
                // mit dem neuen Kennwort (ti.dbInit) weiterarbeiten: das Konto neu laden, die Auswahl bleibt
                string auswahl = ti.quaterexDbAuswahl.GetComputerIdx();
                ti.dbGlobal.Init();
                KontoLaden();
                ti.quaterexDbAuswahl.SetAuswahl(auswahl);
            }
            form1 = null;
        }

        private void Menu_DateiBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Eine Datei der Liste "Zuletzt geöffnet" öffnen; eine nicht mehr vorhandene wird aus der Liste genommen.
        /// </summary>
        private void ZuletztGeöffnetÖffnen(string datei)
        {
            if (!DRANODOR.DRANODORFile.fileExists(datei))
            {
                QUATEREX_MBox.Fehler_Ok(string.Format("Die Datenbank <{0}> wurde nicht gefunden!", datei));
                ti.quaterexDatei.Datei_MenuLastDatei_DeleteItems(datei);
                return;
            }
            DatenbankÖffnen(datei);
        }

        /// <summary>
        /// Öffnet die Datenbank (Kennwort, Version, Freigabe) und lädt das Konto: Tabellen, Bäume und
        /// die letzte Auswahl. Eine konvertierte Datenbank (Version 7-26) wird nicht geladen, sie steht
        /// dann oben in "Zuletzt geöffnet".
        /// </summary>
        private void DatenbankÖffnen(string datei)
        {
            // Datei_Öffnen ersetzt ti.dbInit schon beim ersten Versuch: ein geladenes Konto gilt nicht mehr
            ti.initAccount = false;
            bool geöffnet = ti.quaterexDatei.Datei_ÖffnenUndTestFreigabe(datei);
            ti.quaterexDatei.Datei_MenuLastDatei_WriteItems();
            if (!geöffnet)
            {
                ti.StatusMain_Clear();
                return;
            }
            KontoLaden();
        }

        /// <summary>
        /// Lädt das Konto der geöffneten Datenbank (ti.dbInit): Tabellen, Bäume und die letzte Auswahl.
        /// </summary>
        private void KontoLaden()
        {
            // Computer vor Gruppe: dbGruppe.Init wählt Eintrag 0 der ComboBox_ComputerGruppe, deren
            // Handler die Computertabelle zeigt (die Gruppentabelle hat Datei_Öffnen_TestFreigabe geladen)
            ti.dbComputer.initTable_All();
            ti.dbGruppe.Init();
            ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true);
            ti.dbAuftrag.init_All();
            ti.dbAuswahl.Init();

            // InitTree_All aktualisiert die Bäume nur, es legt sie nicht an; die Statusbäume zuerst:
            // NewTree der Computerbäume wählt die Wurzel, AfterSelect zeigt sie im Statusbaum
            ti.treeAuswahlStatus.NewTree();
            ti.treePlanungStatus.NewTree();
            ti.treeAuswahlComputer.NewTree();
            ti.treePlanungAuswahl.NewTree();
            ti.treePlanungVorlage.NewTree();
            // die Statusbäume zeigen den gewählten Knoten der Computerbäume, zu Beginn die Wurzel
            ti.treeAuswahlComputer.AfterSelect(TreeView_AuswahlComputer.Nodes[0]);
            ti.treePlanungAuswahl.AfterSelect(TreeView_PlanungAuswahl.Nodes[0]);
            ti.quaterexVorlageVorlage.SetCheck();
            ti.InitTree_All();
            ti.quaterexDbAuswahl.Load_LastAuswahl();

            // Spaltenbreiten: die Spalten entstehen erst mit den Daten
            SetSpaltenbreiten(DataGridView_Paket);
            SetSpaltenbreiten(DataGridView_Gruppe);
            SetSpaltenbreiten(DataGridView_Computer);
            ti.initAccount = true;
        }

        /// <summary>
        /// Liest eine Zahl aus der Konfigurationsdatei; false, wenn der Schlüssel fehlt.
        /// </summary>
        private static bool ReadCfgInt(string section, string key, out int wert)
        {
            return int.TryParse(QUATEREX_IniFile.readQuaterexCfg(section, key), out wert);
        }

        private static void SetSplitter(SplitContainer splitter, string section)
        {
            int x;
            if (ReadCfgInt(section, "SplitX", out x)) splitter.SplitterDistance = x;
        }

        /// <summary>
        /// Spaltenbreiten aus dem Abschnitt mit dem Namen der Tabelle (Form_Einstellungen.writeSPlitterDatenbank).
        /// </summary>
        private static void SetSpaltenbreiten(DataGridView dgv)
        {
            int breite;
            for (int i = 0; i < dgv.ColumnCount; i++)
            {
                if (ReadCfgInt(dgv.Name, "With_Column_" + i, out breite)) dgv.Columns[i].Width = breite;
            }
        }

        #endregion

        #region Handler Datenbank, Extras, Hilfe, Expert, Info

        private void Menu_DatenbankPaketeExport_Click(object sender, EventArgs e)
        {
            new Form_PaketExport().ShowDialog();
        }

        /// <summary>
        /// Die Pakete der gewählten Datei als Baum in einem Dialog; die angehakten werden importiert.
        /// </summary>
        private void Menu_DatenbankPaketeImport_Click(object sender, EventArgs e)
        {
            QUATEREX_PaketeExportImportFilern import = new QUATEREX_PaketeExportImportFilern();
            string datei = import.ImportDatei_Open();
            if (datei == "") return;
            DbPaket dbPaketImport = import.ImportDatei_Init(datei);
            using (Form dialog = new Form())
            {
                TriStateCheckBoxesTreeView baum = new TriStateCheckBoxesTreeView();
                baum.UseTriStateCheckBoxes = true;
                baum.Dock = DockStyle.Fill;
                Button importieren = new Button();
                importieren.Text = "Importieren";
                importieren.DialogResult = DialogResult.OK;
                importieren.Dock = DockStyle.Bottom;
                dialog.Text = "Import Pakete";
                dialog.Size = new Size(400, 480);
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Controls.Add(baum);
                dialog.Controls.Add(importieren);
                import.InitTree(baum, dbPaketImport);
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                int anzahl = import.ImportMain(dbPaketImport);
                QUATEREX_MBox.Standard_OK("Es wurden " + anzahl + " Datensätze importiert!", "Import Pakete");
            }
        }

        private void Menu_DatenbankGruppen_Click(object sender, EventArgs e)
        {
            TabControl_Main.SelectedTab = tabPageGruppen;
        }

        private void Menu_DatenbankComputer_Click(object sender, EventArgs e)
        {
            TabControl_Main.SelectedTab = tabPageComputer;
        }

        private void Menu_DatenbankReorganisieren_Click(object sender, EventArgs e)
        {
            if (QUATEREX_MBox.Standard_OkCancel("Möchten Sie die Datenbank reorganisieren?", "Reorganisieren")
                == DialogResult.Cancel) return;
            ti.quaterexDbReorganisieren.Main(true);
            ti.InitTree_All();
        }

        private void Menu_DatenbankAlleAbgleichen_Click(object sender, EventArgs e)
        {
            QUATEREX_DbAbgleichen.Alle();
        }

        private void Menu_ExtrasEinstellungen_Click(object sender, EventArgs e)
        {
            ti.quaterexEinstellungen.Main("TabPage_Auftrag");
        }

        private void Menu_ExtrasVorlagen_Click(object sender, EventArgs e)
        {
            TabControl_Main.SelectedTab = tabPageVorlagen;
        }

        private void Menu_HilfeHilfeAnzeigen_Click(object sender, EventArgs e)
        {
            new QUATEREX_Help().Show();
        }

        private void Menu_HilfeInfo_Click(object sender, EventArgs e)
        {
            TabControl_Main.SelectedTab = tabPageInfo;
        }

        private void Menu_HilfeSupportdatei_Click(object sender, EventArgs e)
        {
            ti.quaterexSupport.Main();
        }

        /// <summary>
        /// Startet den Monitor aus dem Programmverzeichnis mit Adresse und Port aus den Einstellungen.
        /// </summary>
        private void Menu_HilfeQuaterexMonitor_Click(object sender, EventArgs e)
        {
            string programm = System.IO.Path.Combine(DRANODOR.DRANODORFile.application_getVerzeichnisQUATEREX(), "QUATEREX-Monitor.exe");
            System.Diagnostics.Process.Start(programm,
                ti.varEinstellung.QuaterexMonitorComputer + " " + ti.varEinstellung.QuaterexMonitorPort);
        }

        // Rechtsklick auf eine Zeile macht sie zur aktuellen, das Kontextmenü (MouseClick) wirkt auf sie
        private static void ZeileWählen(DataGridView dgv, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        private void DataGridView_Paket_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ZeileWählen(DataGridView_Paket, e);
        }

        private void DataGridView_Paket_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ti.quaterexDbPaket.BearbeitenDGV();
        }

        /// <summary>
        /// Breite in den Abschnitt mit dem Namen der Tabelle, wie Form_Einstellungen sie schreibt.
        /// </summary>
        private void DataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            QUATEREX_IniFile.writeQuaterexCfg(((DataGridView)sender).Name, "With_Column_" + e.Column.Index,
                Convert.ToString(e.Column.Width));
        }

        private void DataGridView_Paket_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // das Binden der Tabelle beim Laden betritt schon Zeilen, deren Listen noch fehlen
            if (!ti.initAccount) return;
            ti.labelStatus.Text = "Datenbank Paket: " + ti.quaterexDbPaket.GetBezeichnung(e.RowIndex);
        }

        private void DataGridView_Paket_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) ti.quaterexDbPaket.LöschenDGV();
            else if (e.KeyCode == Keys.Enter) ti.quaterexDbPaket.BearbeitenDGV();
            else if (e.KeyCode == Keys.Insert) ti.quaterexDbPaket.Neu();
        }

        private void DataGridView_Paket_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) ContextMenu_DatenbankPaket.Show(DataGridView_Paket, e.Location);
        }

        private void DataGridView_Gruppe_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ZeileWählen(DataGridView_Gruppe, e);
        }

        private void DataGridView_Gruppe_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ti.quaterexDbGruppe.Bearbeiten();
        }

        private void DataGridView_Gruppe_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // das Binden der Tabelle beim Laden betritt schon Zeilen, deren Listen noch fehlen
            if (!ti.initAccount) return;
            ti.labelStatus.Text = "Datenbank Gruppe: " + ti.quaterexDbGruppe.GetName(e.RowIndex);
        }

        private void DataGridView_Gruppe_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) ContextMenu_DatenbankGruppe.Show(DataGridView_Gruppe, e.Location);
        }

        /// <summary>
        /// Eintrag 0 "Alle Gruppen" zeigt alle Computer ohne gewählte Gruppe, Eintrag i die Gruppe i - 1.
        /// </summary>
        private void ComboBox_ComputerGruppe_SelectedIndexChanged(object sender, EventArgs e)
        {
            ti.dbComputer.setGriedView(ComboBox_ComputerGruppe);
            int i = ComboBox_ComputerGruppe.SelectedIndex;
            ti.dbGruppe.VarGruppe = i > 0 ? ti.dbGruppe.GetDs(i - 1) : new Typ.TabelleGruppe();
        }

        private void DataGridView_Computer_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ZeileWählen(DataGridView_Computer, e);
        }

        private void DataGridView_Computer_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ti.quaterexDbComputer.BearbeitenDGV();
        }

        private void DataGridView_Computer_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // das Binden der Tabelle beim Laden betritt schon Zeilen, deren Listen noch fehlen
            if (!ti.initAccount) return;
            ti.labelStatus.Text = "Datenbank Computer: " + ti.quaterexDbComputer.GetName(e.RowIndex);
        }

        private void DataGridView_Computer_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) ContextMenu_DatenbankComputer.Show(DataGridView_Computer, e.Location);
        }

        private void checkBox_QUATEREX_DEBUG_CheckedChanged(object sender, EventArgs e)
        {
            ti.varExpert.Debug = checkBox_QUATEREX_DEBUG.Checked;
        }

        private void checkBox_StartAShell_CheckedChanged(object sender, EventArgs e)
        {
            ti.varExpert.StartAShell = checkBox_StartAShell.Checked;
        }

        private void LinkLabel_InfoEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:" + LinkLabel_InfoEmail.Text);
        }

        private void LinkLabel_InfoInternet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(LinkLabel_InfoInternet.Text);
        }

        private void ContexMenuPakete_Neu_Click(object sender, EventArgs e)
        {
            ti.quaterexDbPaket.Neu();
        }

        private void ContexMenuPakete_Ersetzen_Click(object sender, EventArgs e)
        {
            ti.quaterexDbPaket.Ersetzen();
        }

        private void ContexMenuPakete_Bearbeiten_Click(object sender, EventArgs e)
        {
            ti.quaterexDbPaket.BearbeitenDGV();
        }

        private void ContexMenuPakete_Löschen_Click(object sender, EventArgs e)
        {
            ti.quaterexDbPaket.LöschenDGV();
        }

        private void ContexMenuPakete_IniAnzeigen_Click(object sender, EventArgs e)
        {
            ti.quaterexDbPaket.IniAnzeigen();
        }

        private void ContexMenuGruppe_Neu_Click(object sender, EventArgs e)
        {
            ti.quaterexDbGruppe.Neu();
        }

        private void ContexMenuGruppe_Kopieren_Click(object sender, EventArgs e)
        {
            ti.quaterexDbGruppe.Kopieren();
        }

        private void ContexMenuGruppe_Bearbeiten_Click(object sender, EventArgs e)
        {
            ti.quaterexDbGruppe.Bearbeiten();
        }

        private void ContexMenuGruppe_Löschen_Click(object sender, EventArgs e)
        {
            ti.quaterexDbGruppe.Löschen();
        }

        private void ContexMenuComputer_Neu_Click(object sender, EventArgs e)
        {
            ti.quaterexDbComputer.Neu(ti.dbGruppe.VarGruppe.IDX, "", true);
        }

        private void ContexMenuComputer_Kopieren_Click(object sender, EventArgs e)
        {
            ti.quaterexDbComputer.Kopieren();
        }

        private void ContexMenuComputer_Bearbeiten_Click(object sender, EventArgs e)
        {
            ti.quaterexDbComputer.BearbeitenDGV();
        }

        private void ContexMenuComputer_Löschen_Click(object sender, EventArgs e)
        {
            ti.quaterexDbComputer.Löschen();
        }

        #endregion

        #region Handler Auswahl, Planung

        // Texte der Statuszeile für QUATEREX_SetErrorPaket
        private const string STATUS_NORMAL = "Normal";
        private const string STATUS_FORCE = "Erzwingen (Force)";
        private const string STATUS_CLRREG = "Aus Registry löschen";
        private const string STATUS_DISABLE = "Disable";

        private void TreeView_AuswahlComputer_AfterTriStateCheck(object sender, TreeViewTriStateEventArgs e)
        {
            ti.treeAuswahlComputer.Ereignis_AfterCheck(e.Node, e.CheckState);
        }

        private void TreeView_AuswahlComputer_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ti.treeAuswahlComputer.AfterSelect(e.Node);
        }

        private void TreeView_AuswahlComputer_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treeAuswahlComputer.NodeMouseClick(e.Location, e.Button, e.Node);
        }

        private void TreeView_AuswahlStatus_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treeAuswahlStatus.NodeMouseClick(e.Location, e.Button, e.Node);
        }

        private void TreeView_AuswahlStatus_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            StatusDoppelklick(e.Node);
        }

        private void Button_AuswahlWieFilter_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAuswahl.WieFilter();
        }

        private void Button_AuswahlLaden_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAuswahl.Laden();
        }

        /// <summary>
        /// Die Häkchen der Auswahl in die Computerliste, die Bäume der Planung neu, Reiter Planung.
        /// </summary>
        private void Button_AuswahlWeiter_Click(object sender, EventArgs e)
        {
            ti.treeAuswahlComputer.UpdateCheckListComputer();
            ti.treePlanungAuswahl.NewTree();
            ti.treePlanungStatus.NewTree();
            ti.treePlanungAuswahl.AfterSelect(TreeView_PlanungAuswahl.Nodes[0]);
            ti.treePlanungPaketeSoftware.SetCheckAlle();
            ti.treePlanungPaketeKonfiguration.SetCheckAlle();
            TabControl_Main.SelectedTab = tabPagePlanung;
        }

        private void Button_AuswahlSpeichern_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAuswahl.Speichern();
        }

        private void TreeView_PlanungComputer_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ti.treePlanungAuswahl.AfterSelect(e.Node);
        }

        private void TreeView_PlanungComputer_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treePlanungAuswahl.MouseClick(e.Location, e.Button, e.Node);
        }

        /// <summary>
        /// Nur beim Setzen des Häkchens: Hinweis und Pflichteinstellungen des Pakets prüfen.
        /// </summary>
        private void TreeView_PlanungPaket_Software_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (TreeView_PlanungPaket_Software.GetNodeCheckState(e.Node) == CheckState.Checked) return;
            Typ.TabellePaket dsPaket = ti.dbPaket.GetDs_IDX(ti.quaterexMakeNode.getTag(e.Node).idxPaket);
            e.Cancel = !ti.quaterexDbPaket.TestPaket(Control.MousePosition, dsPaket, false);
        }

        private void TreeView_PlanungPaket_Software_AfterCheck(object sender, TreeViewEventArgs e)
        {
            PaketPlanen(TreeView_PlanungPaket_Software, e.Node);
        }

        private void TreeView_PlanungPaket_Software_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treePlanungPaketeSoftware.LastNode = e.Node;
            if (e.Button == MouseButtons.Right) ContextMenu_PlanungPakete.Show(TreeView_PlanungPaket_Software, e.Location);
        }

        private void TreeView_PlanungPaket_Software_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.quaterexDbPaket.Bearbeiten(ti.dbPaket.GetDs_IDX(ti.quaterexMakeNode.getTag(e.Node).idxPaket));
        }

        private void TreeView_PlanungPaket_Konfiguration_AfterCheck(object sender, TreeViewEventArgs e)
        {
            PaketPlanen(TreeView_PlanungPaket_Konfiguration, e.Node);
        }

        private void TreeView_PlanungPaket_Konfiguration_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treePlanungPaketeKonfiguration.LastNode = e.Node;
            if (e.Button == MouseButtons.Right) ContextMenu_PlanungPakete.Show(TreeView_PlanungPaket_Konfiguration, e.Location);
        }

        private void TreeView_PlanungPaket_Konfiguration_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.quaterexDbPaket.Bearbeiten(ti.dbPaket.GetDs_IDX(ti.quaterexMakeNode.getTag(e.Node).idxPaket));
        }

        /// <summary>
        /// Das Häkchen eines Pakets wird die Planung (Soll) aller ausgewählten Computer; speichern
        /// und die Statusbäume aktualisieren.
        /// </summary>
        private void PaketPlanen(TriStateCheckBoxesTreeView tree, TreeNode node)
        {
            bool soll = tree.GetNodeCheckState(node) == CheckState.Checked;
            int idxPaket = ti.quaterexMakeNode.getTag(node).idxPaket;
            foreach (Typ.ListComputer dsComputer in ti.dbComputer.getList_AuswahlAll())
                ti.dbWork.SetDs_Soll(dsComputer.Computer.IDX, idxPaket, soll);
            // init_All baut die Arbeitsliste mit Computer, Gruppe und Paket der neuen Aufträge neu
            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();
            ti.treeAuswahlStatus.UpdateTree_Pakete();
            ti.treeAuswahlComputer.UpdateTreeAllImage();
            ti.treePlanungStatus.UpdateTree_Pakete();
            ti.treePlanungAuswahl.UpdateTree();
        }

        /// <summary>
        /// Das Paket, auf dem das Kontextmenü geöffnet wurde: der zuletzt angeklickte Knoten des
        /// Paketbaums im gewählten Reiter.
        /// </summary>
        private string PlanungPaketName()
        {
            if (TabControl_PlanungPakete.SelectedTab == TabPage_PlanungPaketKonfiguration)
                return ti.treePlanungPaketeKonfiguration.LastNode.Name;
            return ti.treePlanungPaketeSoftware.LastNode.Name;
        }

        private void TreeView_PlanungVorlage_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treePlanungVorlage.MouseClick(e.Location, e.Button, e.Node);
        }

        private void Button_PlanungVorlage_Laden_Click(object sender, EventArgs e)
        {
            if (ti.quaterexPlanungVorlage.LadenAusDatei()) ti.treePlanungVorlage.UpdateTree();
        }

        private void Button_PlanungVorlage_Übernehmen_Click(object sender, EventArgs e)
        {
            ti.quaterexPlanungVorlage.Übernehme();
        }

        private void TreeView_PlanungStatus_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treePlanungStatus.NodeMouseClick(e.Location, e.Button, e.Node);
        }

        private void TreeView_PlanungStatus_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            StatusDoppelklick(e.Node);
        }

        /// <summary>
        /// Doppelklick in einem Status- oder Auftragsbaum: Status eines Pakets oder die INI-Datei eines Computers.
        /// </summary>
        private void StatusDoppelklick(TreeNode node)
        {
            string knotenTyp = ti.quaterexMakeNode.getTag(node).knotenTyp;
            if (knotenTyp == "Paket") new ShowDatei().Computer_IniDatei_Paket(node, Control.MousePosition);
            else if (knotenTyp == "Computer") new ShowDatei().Computer_IniDatei(node);
        }

        private void Button_PlanungUpdateStatus_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAktualisieren.Alle();
        }

        private void Button_PlanungZurück_Click(object sender, EventArgs e)
        {
            TabControl_Main.SelectedTab = tabPageAuswahl;
        }

        private void Button_PlanungWeiter_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.NewTree();
            ti.treeErzeugenComputer.NewAll();
            TabControl_Main.SelectedTab = tabPageErzeugen;
        }

        private void ContextMenu_PlanungComputerComputer_InVorlage_Click(object sender, EventArgs e)
        {
            ti.quaterexPlanungVorlage.LadenVonComputer(ti.treePlanungAuswahl.LastNodesTag.idxComputer);
            ti.treePlanungVorlage.UpdateTree();
            TabControl_PlanungPakete.SelectedTab = TabPage_PlanungPaketVorlage;
        }

        private void ContextMenu_PlanungComputerComputer_ShowIniDatei_Click(object sender, EventArgs e)
        {
            new ShowDatei().Computer_IniDatei(ti.treePlanungAuswahl.LastNodes);
        }

        private void ContextMenu_PlanungComputerComputer_ShowLogDatei_Click(object sender, EventArgs e)
        {
            new ShowDatei().Computer_LogDatei(ti.treePlanungAuswahl.LastNodes);
        }

        private void ContextMenu_PlanungComputerComputer_ErrorNormal_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Computer(STATUS_NORMAL, false, false, false);
        }

        private void ContextMenu_PlanungComputerComputer_ErrorForce_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Computer(STATUS_FORCE, true, false, false);
        }

        private void ContextMenu_PlanungComputerComputer_ErrorClrReg_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Computer(STATUS_CLRREG, false, true, false);
        }

        private void ContextMenu_PlanungComputerComputer_ErrorDisable_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Computer(STATUS_DISABLE, false, false, true);
        }

        private void ContextMenu_AuswahlComputerGruppe_AuftragAnzeigen_Click(object sender, EventArgs e)
        {
            new ShowDatei().Auftrag(ti.treeAuswahlComputer.LastNodes);
        }

        private void ContextMenu_AuswahlComputerGruppe_AuftragLöschen_Click(object sender, EventArgs e)
        {
            GruppeAuftragLöschen(ti.treeAuswahlComputer.LastNodes);
        }

        /// <summary>
        /// Nach Rückfrage die Auftragsdatei der Gruppe in der Freigabe löschen; Überwachen neu.
        /// </summary>
        private void GruppeAuftragLöschen(TreeNode node)
        {
            if (!QUATEREX_DbAbgleichen.ClrAuftragGruppe(ti.dbGruppe.GetDs_IDX(ti.quaterexMakeNode.getTag(node).idxGruppe))) return;
            ti.treeÜberwachenGruppe.NewTree();
            ti.treeÜberwachenAuftrag.NewTree();
        }

        private void ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen_Click(object sender, EventArgs e)
        {
            QUATEREX_DbAbgleichen.Gruppe(ti.treeAuswahlComputer.LastNodes);
        }

        private void ContextMenu_AuswahlComputerGruppe_Aktuallisieren_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAktualisieren.Gruppe(ti.treeAuswahlComputer.LastNodes);
        }

        private void ContextMenu_PLanungVorlage_Laden_Click(object sender, EventArgs e)
        {
            if (ti.quaterexPlanungVorlage.LadenAusDatei()) ti.treePlanungVorlage.UpdateTree();
        }

        private void ContextMenu_PLanungVorlage_Übernehmen_Click(object sender, EventArgs e)
        {
            ti.quaterexPlanungVorlage.Übernehme();
        }

        private void ContextMenu_PLanungVorlage_Löschen_Click(object sender, EventArgs e)
        {
            if (ti.quaterexPlanungVorlage.Neu()) ti.treePlanungVorlage.UpdateTree();
        }

        /// <summary>
        /// Die Vorlage der Planung im Reiter Vorlagen bearbeiten.
        /// </summary>
        private void ContextMenu_PLanungVorlage_Bearbeiten_Click(object sender, EventArgs e)
        {
            ti.quaterexVorlageVorlage.GetList = new List<Typ.ListVorlage>(ti.quaterexPlanungVorlage.GetList);
            ti.quaterexVorlageVorlage.SetCheck();
            ti.treeVorlageVorlage.UpdateTree();
            TabControl_Main.SelectedTab = tabPageVorlagen;
        }

        private void ContextMenu_AuswahlComputer_AlleÖffnen_Click(object sender, EventArgs e)
        {
            ti.treeAuswahlComputer.Ereignis_AlleÖffen();
        }

        private void ContextMenu_AuswahlComputer_AlleSchließen_Click(object sender, EventArgs e)
        {
            ti.treeAuswahlComputer.Ereignis_AlleSchließen();
        }

        private void ContextMenu_AuswahlComputer_AlleAbgleichen_Click(object sender, EventArgs e)
        {
            QUATEREX_DbAbgleichen.Alle();
        }

        private void ContextMenu_AuswahlComputer_AlleAktuallisieren_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAktualisieren.Alle();
        }

        private void ContextMenu_AuswahlComputer_Laden_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAuswahl.Laden();
        }

        private void ContextMenu_AuswahlComputer_Speichern_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAuswahl.Speichern();
        }

        private void ContextMenu_AuswahlComputer_WieFilter_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAuswahl.WieFilter();
        }

        private void ContextMenu_AuswahlComputer_Filter_Click(object sender, EventArgs e)
        {
            new Form_PaketFiltern().ShowDialog();
            StatusbäumeNeu();
        }

        private void ContextMenu_AuswahlComputer_FilterZurücksetzen_Click(object sender, EventArgs e)
        {
            ti.InitFilter();
            ti.dbPaket.Show_SetAll(true);
            StatusbäumeNeu();
        }

        /// <summary>
        /// Die Statusbäume nach dem Filter neu aufbauen; sie zeigen wieder die gewählten Knoten.
        /// </summary>
        private void StatusbäumeNeu()
        {
            ti.treeAuswahlStatus.NewTree();
            ti.treePlanungStatus.NewTree();
            ti.treeAuswahlComputer.AfterSelect(TreeView_AuswahlComputer.SelectedNode);
            ti.treePlanungAuswahl.AfterSelect(TreeView_PlanungAuswahl.SelectedNode);
        }

        private void ContextMenu_PLanungPaketSoftware_Normal_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetAlle_Paket(PlanungPaketName(), STATUS_NORMAL, false, false, false);
        }

        private void ContextMenu_PLanungPaketSoftware_ForceError_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Paket(PlanungPaketName(), STATUS_FORCE, true, false, false);
        }

        private void ContextMenu_PLanungPaketSoftware_ForceAlle_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetAlle_Paket(PlanungPaketName(), STATUS_FORCE, true, false, false);
        }

        private void ContextMenu_PLanungPaketSoftware_ClrRegError_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Paket(PlanungPaketName(), STATUS_CLRREG, false, true, false);
        }

        private void ContextMenu_PLanungPaketSoftware_ClrRegAlle_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetAlle_Paket(PlanungPaketName(), STATUS_CLRREG, false, true, false);
        }

        private void ContextMenu_PLanungPaketSoftware_DisableError_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Paket(PlanungPaketName(), STATUS_DISABLE, false, false, true);
        }

        private void ContextMenu_PLanungPaketSoftware_DisableAlle_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetAlle_Paket(PlanungPaketName(), STATUS_DISABLE, false, false, true);
        }

        private void ContextMenu_PLanungPaketSoftware_DsBeareiten_Click(object sender, EventArgs e)
        {
            ti.quaterexDbPaket.Bearbeiten(ti.dbPaket.GetDs_Name(PlanungPaketName()));
        }

        private void ContextMenu_PLanungPaketSoftware_DsLöschen_Click(object sender, EventArgs e)
        {
            ti.quaterexDbPaket.Löschen(ti.dbPaket.GetDs_Name(PlanungPaketName()));
        }

        private void ContextMenu_AuswahlComputerComputer_ShowIniDatei_Click(object sender, EventArgs e)
        {
            new ShowDatei().Computer_IniDatei(ti.treeAuswahlComputer.LastNodes);
        }

        private void ContextMenu_AuswahlComputerComputer_ShowLogDatei_Click(object sender, EventArgs e)
        {
            new ShowDatei().Computer_LogDatei(ti.treeAuswahlComputer.LastNodes);
        }

        private void ContextMenu_AuswahlComputerComputer_DsBearbeiten_Click(object sender, EventArgs e)
        {
            ti.quaterexDbComputer.Bearbeiten(ti.dbComputer.getDS_IDX(ti.treeAuswahlComputer.LastNodesTag.idxComputer));
        }

        private void ContextMenu_PlanungAuswahlRoot_AlleÖffnen_Click(object sender, EventArgs e)
        {
            ti.treePlanungAuswahl.Ereignis_AlleÖffen();
        }

        private void ContextMenu_PlanungAuswahlRoot_AlleSchließen_Click(object sender, EventArgs e)
        {
            ti.treePlanungAuswahl.Ereignis_AlleSchließen();
        }

        private void ContextMenu_PlanungAuswahlRoot_AlleAbgleichen_Click(object sender, EventArgs e)
        {
            QUATEREX_DbAbgleichen.Alle();
        }

        private void ContextMenu_PlanungAuswahlRoot_AlleAktuallisieren_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAktualisieren.Alle();
        }

        private void ContextMenu_PlanungAuswahlRoot_ErrorNormal_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Alle(STATUS_NORMAL, false, false, false);
        }

        private void ContextMenu_PlanungAuswahlRoot_ErrorForce_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Alle(STATUS_FORCE, true, false, false);
        }

        private void ContextMenu_PlanungAuswahlRoot_ErrorClrReg_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Alle(STATUS_CLRREG, false, true, false);
        }

        private void ContextMenu_PlanungAuswahlRoot_ErrorDisable_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Alle(STATUS_DISABLE, false, false, true);
        }

        private void ContextMenu_PLanungAuswahlGruppe_AuftragAnzeigen_Click(object sender, EventArgs e)
        {
            new ShowDatei().Auftrag(ti.treePlanungAuswahl.LastNodes);
        }

        private void ContextMenu_PlanungAuswahlGruppe_AuftragLöschen_Click(object sender, EventArgs e)
        {
            GruppeAuftragLöschen(ti.treePlanungAuswahl.LastNodes);
        }

        private void ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen_Click(object sender, EventArgs e)
        {
            QUATEREX_DbAbgleichen.Gruppe(ti.treePlanungAuswahl.LastNodes);
        }

        private void ContextMenu_PlanungAuswahlGruppe_Aktuallisieren_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAktualisieren.Gruppe(ti.treePlanungAuswahl.LastNodes);
        }

        private void ContextMenu_PlanungAuswahlGruppe_ErrorNormal_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Gruppe(STATUS_NORMAL, false, false, false);
        }

        private void ContextMenu_PlanungAuswahlGruppe_ErrorForce_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Gruppe(STATUS_FORCE, true, false, false);
        }

        private void ContextMenu_PlanungAuswahlGruppe_ErrorClrReg_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Gruppe(STATUS_CLRREG, false, true, false);
        }

        private void ContextMenu_PlanungAuswahlGruppe_ErrorDisable_Click(object sender, EventArgs e)
        {
            ti.quaterexSetErrorPaket.SetError_Gruppe(STATUS_DISABLE, false, false, true);
        }

        private void ContextMenu_AuswahlStatusPaket_StatusAnzeigen_Click(object sender, EventArgs e)
        {
            ti.treeAuswahlStatus.StatusAnzeigen();
        }

        private void ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen_Click(object sender, EventArgs e)
        {
            ti.treeAuswahlStatus.EinstellungenAnzeigen();
        }

        private void ContextMenu_PlanungStatusPaket_GehezuPaket_Click(object sender, EventArgs e)
        {
            ti.treePlanungStatus.GeheZuPaket();
        }

        private void ContextMenu_PlanunglStatusPaket_StatusAnzeigen_Click(object sender, EventArgs e)
        {
            ti.treePlanungStatus.StatusAnzeigen();
        }

        private void ContextMenu_PlanungStatusPaket_Einstellungen_Click(object sender, EventArgs e)
        {
            ti.treePlanungStatus.EinstellungenAnzeigen();
        }

        #endregion

        #region Handler Erzeugen, Überwachen, Vorlagen

        // Start legt die angehakten Gruppen hier ab, Timer_Erzeugen arbeitet je Tick eine ab
        private Queue<Typ.ListGruppe> erzeugenGruppen = new Queue<Typ.ListGruppe>();

        private void TreeView_ErzeugenGruppe_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treeErzeugenGruppe.NodeMouseClick(e.Location, e.Button, e.Node);
        }

        private void TreeView_ErzeugenGruppe_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treeErzeugenGruppe.EinstellungenAuftrag_Gruppe();
        }

        private void Button_ErzeugenAbbrechen_Click(object sender, EventArgs e)
        {
            if (!Timer_Erzeugen.Enabled) return;
            erzeugenGruppen.Clear();
            RichtTextBox_ErzeugenAufträge.AppendText("Abgebrochen\n");
            ErzeugenEnde();
        }

        /// <summary>
        /// Zählt die globale Guid hoch und speichert sie (die Auftragsdateien tragen sie in [CONFIG]),
        /// dann schreibt der Timer die Aufträge der angehakten Gruppen.
        /// </summary>
        private void Button_ErzeugenStart_Click(object sender, EventArgs e)
        {
            erzeugenGruppen.Clear();
            foreach (Typ.ListGruppe ds in ti.dbGruppe.ListGesamt)
            {
                if (ti.treeErzeugenGruppe.GetGruppeCheck(ds.Gruppe.Name)) erzeugenGruppen.Enqueue(ds);
            }
            if (erzeugenGruppen.Count == 0) return;

            Typ.TabelleGlobal global = ti.dbGlobal.DS;
            global.Guid++;
            ti.dbGlobal.DS = global;
            ti.dbGlobal.Speichern();

            RichtTextBox_ErzeugenAufträge.Clear();
            Button_ErzeugenStart.Enabled = false;
            Timer_Erzeugen.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (erzeugenGruppen.Count == 0)
            {
                ErzeugenEnde();
                return;
            }
            ErzeugenGruppe(erzeugenGruppen.Dequeue());
        }

        /// <summary>
        /// Der Auftrag einer Gruppe: Auftragsdatei schreiben, Guids der Aufträge setzen, in die Freigabe
        /// kopieren, Trigger löschen.
        /// </summary>
        private void ErzeugenGruppe(Typ.ListGruppe ds)
        {
            ti.dbGruppe.VarGruppe = ds.Gruppe;
            ti.quaterexAuftragÜberwachen.ClearSollLastAuftrag(ds.Gruppe.IDX);
            Typ.strOK ok = ti.quaterexMakeIni.WriteIniAll_Auftrag(ds);
            if (ok.OK)
            {
                ti.quaterexAuftragÜberwachen.SetSollGuid_LastAuftrag(ds.Gruppe.IDX);
                ok = ti.quaterexMakeIni.CopyFreigabe(ds.Gruppe);
            }
            if (!ok.OK)
            {
                RichtTextBox_ErzeugenAufträge.AppendText("Gruppe <" + ds.Gruppe.Name + ">: kein Auftrag (" + ok.Str + ")\n");
                return;
            }
            ti.dbComputer.ClrTrigger(ds.Gruppe.IDX);
            ti.quaterexAuftragÜberwachen.ClrAll_Trigger(ds.Gruppe.Name);
            RichtTextBox_ErzeugenAufträge.AppendText("Gruppe <" + ds.Gruppe.Name + ">: Auftrag erzeugt\n");
        }

        /// <summary>
        /// Timer aus; die Aufträge mit ihren Guids speichern und neu laden: SetSollGuid_LastAuftrag
        /// ändert nur die Tabelle, und die Knoten unter Überwachen entstehen beim Laden.
        /// </summary>
        private void ErzeugenEnde()
        {
            Timer_Erzeugen.Stop();
            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();
            Button_ErzeugenStart.Enabled = true;
        }

        private void Button_ErzeugenZurück_Click(object sender, EventArgs e)
        {
            TabControl_Main.SelectedTab = tabPagePlanung;
        }

        private void Button_ErzeugenWeiter_Click(object sender, EventArgs e)
        {
            ti.treeÜberwachenGruppe.NewTree();
            ti.treeÜberwachenAuftrag.NewTree();
            TabControl_Main.SelectedTab = tabPageÜberwachen;
        }

        private void TreeView_ÜberwachenGruppe_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.treeÜberwachenGruppe.LastNodes = e.Node;
            ti.treeÜberwachenAuftrag.SetNodeToTree();
            if (e.Button != MouseButtons.Right) return;
            if (ti.treeÜberwachenGruppe.LastNodesTag.knotenTyp == "Root")
                ContextMenu_ÜberwachenGruppeRoot.Show(TreeView_ÜberwachenGruppe, e.Location);
            else
                ContextMenu_ÜberwachenGruppe.Show(TreeView_ÜberwachenGruppe, e.Location);
        }

        private void TreeView_ÜberwachenAuftrag_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            StatusDoppelklick(e.Node);
        }

        private void TreeView_VorlagePaketeInstallieren_AfterCheck(object sender, TreeViewEventArgs e)
        {
            VorlagePaketCheck(e, true);
        }

        private void TreeView_VorlagePaketeInstallieren_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.quaterexDbPaket.Bearbeiten(ti.dbPaket.GetDs_IDX(ti.quaterexMakeNode.getTag(e.Node).idxPaket));
        }

        private void TreeView_VorlagePaketeUninstallieren_AfterCheck(object sender, TreeViewEventArgs e)
        {
            VorlagePaketCheck(e, false);
        }

        private void TreeView_VorlagePaketeDeinstallieren_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ti.quaterexDbPaket.Bearbeiten(ti.dbPaket.GetDs_IDX(ti.quaterexMakeNode.getTag(e.Node).idxPaket));
        }

        /// <summary>
        /// Ein Haken nimmt das Paket in die Vorlage (installieren oder deinstallieren), ohne Haken fällt es
        /// heraus. SetCheck setzt die Haken mit TreeViewAction.Unknown: die zählen nicht.
        /// </summary>
        private void VorlagePaketCheck(TreeViewEventArgs e, bool installieren)
        {
            if (e.Action == TreeViewAction.Unknown) return;
            Typ.TabellePaket ds = ti.dbPaket.GetDs_IDX(ti.quaterexMakeNode.getTag(e.Node).idxPaket);
            if (e.Node.Checked)
                ti.quaterexVorlageVorlage.SetPaket(ds, installieren);
            else
                ti.quaterexVorlageVorlage.RemoveDatensatz(ds);
            // beide Paketbäume zeigen die Vorlage: ein Paket ist höchstens in einem angehakt
            VorlageAnzeigen();
        }

        private void Button_Neu_Click(object sender, EventArgs e)
        {
            ti.quaterexVorlageVorlage.Neu();
            VorlageAnzeigen();
        }

        private void Button_Laden_Click(object sender, EventArgs e)
        {
            ti.quaterexVorlageVorlage.LadenAusDatei();
            VorlageAnzeigen();
        }

        private void Button_Speichen_Click(object sender, EventArgs e)
        {
            ti.quaterexVorlageVorlage.SpeichernInDatei();
            VorlageAnzeigen();
        }

        private void VorlageAnzeigen()
        {
            ti.quaterexVorlageVorlage.SetCheck();
            ti.treeVorlageVorlage.UpdateTree();
        }

        private void ContextMenu_ÜberwachenGruppeGruppe_AlleÖffnen_Click(object sender, EventArgs e)
        {
            ti.treeÜberwachenAuftrag.NodeExpandAll();
        }

        private void ContextMenu_ÜberwachenGruppeGruppe_AlleSchließen_Click(object sender, EventArgs e)
        {
            ti.treeÜberwachenAuftrag.NodeCollapseAll();
        }

        private void ContextMenu_ÜberwachenGruppeGruppe_AufträgeAnzeigen_Click(object sender, EventArgs e)
        {
            new ShowDatei().Auftrag(ti.treeÜberwachenGruppe.LastNodes);
        }

        private void ContextMenu_ÜberwachenGruppeGruppe_AufträgeLöschen_Click(object sender, EventArgs e)
        {
            GruppeAuftragLöschen(ti.treeÜberwachenGruppe.LastNodes);
        }

        private void ContextMenu_ÜberwachenGruppeGruppe_PaketeAbgleichen_Click(object sender, EventArgs e)
        {
            QUATEREX_DbAbgleichen.Gruppe(ti.treeÜberwachenGruppe.LastNodes);
        }

        private void ContextMenu_ÜberwachenGruppe_Aktualisieren_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAktualisieren.Gruppe(ti.treeÜberwachenGruppe.LastNodes);
        }

        private void ContextMenu_ErzeugenGruppeRoot_OptionenÖffnen_Click_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.OptionenÖffnen_Alle();
        }

        private void ContextMenu_ErzeugenGruppeRoot_PaketeÖffnen_Click_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.PaketeÖffnen_Alle();
        }

        private void ContextMenu_ErzeugenGruppeRoot_GruppeÖffnen_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.GruppeÖffnen_Alle();
        }

        private void ContextMenu_ErzeugenGruppeRoot_AlleÖffnen_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.AlleÖffnen_Alle();
        }

        private void ContextMenu_ErzeugenGruppeRoot_AlleSchließen_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.AlleSchließen_Alle();
        }

        private void ContextMenu_ErzeugenGruppeRoot_EinstellungenAuftrag_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.EinstellungenAuftrag_Alle();
        }

        private void ContextMenu_ÜberwachenGruppeRoot_AlleÖffnen_Click(object sender, EventArgs e)
        {
            ti.treeÜberwachenAuftrag.NodeExpandAll();
        }

        private void ContextMenu_ÜberwachenGruppeRoot_AlleSchließen_Click(object sender, EventArgs e)
        {
            ti.treeÜberwachenAuftrag.NodeCollapseAll();
        }

        private void ContextMenu_ÜberwachenRoot_AlleAbgleichen_Click(object sender, EventArgs e)
        {
            QUATEREX_DbAbgleichen.Alle();
        }

        private void ContextMenu_ÜberwachenRoot_AlleAktualisieren_Click(object sender, EventArgs e)
        {
            ti.quaterexDbAktualisieren.Alle();
        }

        private void ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.AlleÖffnen_Gruppe();
        }

        private void ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.GruppeÖffnen_Gruppe();
        }

        private void ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag_Click(object sender, EventArgs e)
        {
            ti.treeErzeugenGruppe.EinstellungenAuftrag_Gruppe();
        }

        #endregion
    }
}
