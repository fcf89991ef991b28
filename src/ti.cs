/*
 * Holds the program's shared state as static fields: the main form and its controls, holders of
 * tree views and context menus, the database and helper objects, and settings from the
 * configuration file. Set creates all helper and tree objects. The tree classes receive copies of
 * the Var_* structs and the TreeView and imageList references current at that moment, so those
 * must be assigned before Set runs. SetVarEinstellung reads settings and filters and writes
 * defaults for missing keys. InitTree_All refreshes every tree and grid, and the StatusMain
 * methods change the status text and repaint the main form at once.
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    // Die Variable vor unstimmigkeiten Prüfen und alle Einstellungen vornehmen.
    public class ti
    {
        #region public static Variablen
        
        // MahinForm
        public static bool closeMain = false;
        /// <summary>
        /// Static fields like this one keep their value for the whole run and are shared by every
        /// caller.
        /// </summary>
        public static bool initAccount = false;

        // treeViewAuswahl --------
        public static string nameAuswahl;

        public static string anzeigePakete;

        // MainForm
        public static Form formMain;
        /// <summary>
        /// Handed to both monitoring tree constructors in Set, so it must be assigned before Set
        /// runs.
        /// </summary>
        public static ImageList imageList;

        public static Cursor cursor;

        public static Label labelStatus;
        public static Label labelWorkStatus;

        public static string lastDateiVorlage = "";

        /// <summary>
        /// Written by every StatusMain method. It and formMain must be set before any of those
        /// methods is called.
        /// </summary>
        public static ToolStripStatusLabel statusLabelMain;

        // Tabellen
        public static DataGridView dgv_Auswahl;
        public static DataGridView dgv_Paket;
        public static DataGridView dgv_Gruppe;
        public static DataGridView dgv_Computer;


        // Einstellungen
        public static ComboBox comboBox_ComputerGruppe;

        // Überwachen
        public static DataGridView dgv_VarPCini;
        public static ListView listView_VarPCini;

        // Logbuch
        public static DataGridView dgv_Log;

        // Auswahl
        public static Var_TreeAuswahlComputer varTreeAuswahlComputer;
        public static Var_TreeAuswahlStatus varTreeAuswahlStatus;

        /// <summary>
        /// Created in Set; this and the tree objects below stay null until Set has run.
        /// </summary>
        public static TreeAuswahl treeAuswahl;
        public static TreeAuswahlComputer treeAuswahlComputer;
        public static TreeAuswahlStatus treeAuswahlStatus;

        public static SplitContainer splitter_Auswahl1;

        // Planung
        public static Var_TreePlanungAusahl varTreePlanungAuswahl;
        /// <summary>
        /// Software and configuration package trees share one holder type. Each holder is copied
        /// into its own TreePlanungPakete in Set.
        /// </summary>
        public static Var_TreePlanungPaket varTreePlanungPaketSoftware;
        public static Var_TreePlanungPaket varTreePlanungPaketKonfiguration;
        public static Var_TreePlanungVorlage varTreePlanungVorlage;
        public static Var_TreePlanungStatus varTreePlanungStatus;

        /// <summary>
        /// One of the two QUATEREX_Vorlage instances created in Set.
        /// </summary>
        public static QUATEREX_Vorlage quaterexPlanungVorlage; 

        public static TreePlanungAuswahl treePlanungAuswahl;
        public static TreePlanungPakete treePlanungPaketeSoftware;
        public static TreePlanungPakete treePlanungPaketeKonfiguration;
        public static TreePlanungVorlage treePlanungVorlage;
        public static TreePlanungStatus treePlanungStatus;

        public static SplitContainer splitter_Planung1;
        public static SplitContainer splitter_Planung2;

        public static CheckBox checkBox_PaketDateinameAnzeigen;

        public static TabControl tabControl_PlanungPakete;

        // Erzeugen
        public static TreeErzeugenGruppe treeErzeugenGruppe;
        public static TreeErzeugenComputer treeErzeugenComputer;


        // Überwachen
        public static VarForm_Erzeugen varForm_Erzeugen;

        public static SplitContainer splitter_Erzeugen1;
        public static SplitContainer splitter_Erzeugen2;
        
        public static TreeView TreeView_ErzeugenAuftrag;
        
        public static TreeÜberwachenGruppen treeÜberwachenGruppe;
        public static TreeÜberwachenAuftrag treeÜberwachenAuftrag;

        /// <summary>
        /// Both views are passed to the monitoring tree constructors in Set.
        /// </summary>
        public static TreeView TreeView_ÜberwachenGruppe;
        public static TreeView TreeView_ÜberwachenAuftrag;
        
        public static SplitContainer splitter_Fertig_GruppeAuftrag;

        // Vorlage 
        public static Var_TreeVorlagePaket varTreeVorlagPaketInstall;
        public static Var_TreeVorlagePaket varTreeVorlagPaketDeinstall;
        public static Var_TreeVorlageStatus varTreeVorlagStatus;
        
        public static QUATEREX_Vorlage quaterexVorlageVorlage;

        public static TreeVorlagePaket treeVorlagePaketeInstall;
        public static TreeVorlagePaket treeVorlagePaketeUninstall;
        public static TreeVorlageStatus treeVorlageVorlage;
        #endregion static Variablen
        
        #region "Variablen"
        
        /// <summary>
        /// These start as false; nothing in this file sets them.
        /// </summary>
        public static bool debug = false;
        public static bool debugAuftrag = false;
        public static bool makeHelp = false;
        
        public static Typ.varVersion varVersion;
        public static Typ.varExpert varExpert;
        public static Typ.varStart varStart;
        public static Typ.varEinstellung varEinstellung;
        
        public static DRANODOR.DRANODORIniParser quaterexIniParser;
        
        public static DbInit dbInit;
        public static DbGlobal dbGlobal;
        public static DbAuswahl dbAuswahl;
        public static DbPaket dbPaket;
        public static DbGruppe dbGruppe;
        /// <summary>
        /// dbComputer and dbAuftrag are the tables the reorganisation reads and saves and
        /// InitTree_All binds to grids.
        /// </summary>
        public static DbComputer dbComputer;
        public static DbAuftrag dbAuftrag;
        public static DbWork dbWork;
        public static DbImage dbImage;
        public static TreeImage treeImage;
     
        public static QUATEREX_MakeNode quaterexMakeNode;
        public static QUATEREX_MakeIni quaterexMakeIni;
        public static QUATEREX_Datei quaterexDatei;
        public static QUATEREX_Support quaterexSupport;
        public static QUATEREX_ImportAC quaterexImportAC;
        public static QUATEREX_DialogBuilder quaterexDialogBuilder;
        public static QUATEREX_Path quaterexPath;
        public static QUATEREX_SetErrorPaket quaterexSetErrorPaket;
        public static QUATEREX_PasswordDB quaterexPasswordDB;
        /// <summary>
        /// Created in Set. Its Main rebuilds the order data and binds dgv_VarPCini, which must
        /// already be assigned.
        /// </summary>
        public static QUATEREX_DbReorganisieren quaterexDbReorganisieren;
        public static QUATEREX_DbAktualisieren quaterexDbAktualisieren;
        public static QUATEREX_SollIst quaterexSollIst;
        public static QUATEREX_PaketIni quaterexPaketIni;
        public static QUATEREX_PcIni quaterexPcIni;
        public static QUATEREX_MultiAuftrag quaterexMultiAuftrag;
        public static QUATEREX_WorkStatus quaterexWorkStatus;
        public static QUATEREX_Main quaterexMain;
        
        public static QuaterexDbAuswahl quaterexDbAuswahl;
        public static QuaterexDbPaket quaterexDbPaket;
        public static QuaterexDBGruppe quaterexDbGruppe;
        public static QuaterexDBComputer quaterexDbComputer;
        public static QuaterexEinstellungen quaterexEinstellungen;
        public static QUATEREX_AuftragÜberwachen quaterexAuftragÜberwachen;
        #region Menu
        #region MenuDatei
        public static ToolStripMenuItem Menu_DateiZuletztGeöffnet;
        #endregion
        #endregion
        #endregion "Variablen"

        #region "Strukturen"
        #region "Strukturen Forms"
        /// <summary>
        /// The Form_* and Var_* structs hold control references, so copying one copies the
        /// references and both copies point at the same controls.
        /// </summary>
        public struct Form_ErzeugenComputer
        {
            public System.Windows.Forms.TreeView treeView;
        }
        public struct Form_ErzeugenGruppe
        {
            public System.Windows.Forms.TreeView treeView;

            public System.Windows.Forms.ContextMenuStrip contextMenuRoot;
            public System.Windows.Forms.ToolStripMenuItem contextMenuRoot_AlleÖffen;
            public System.Windows.Forms.ToolStripMenuItem contextMenuRoot_AlleSchließen;
            public System.Windows.Forms.ContextMenuStrip contexMenuGruppe;
        }
        /// <summary>
        /// Combines one image list with the group and computer control holders.
        /// </summary>
        public struct VarForm_Erzeugen
        {
            public System.Windows.Forms.ImageList imageList;
            public ti.Form_ErzeugenGruppe Gruppe;
            public ti.Form_ErzeugenComputer Computer;
        }
        #endregion "Strukturen Forms"

        #region "Strukturen Öffentlich"
        #region "Strukturen Öffentlich TreeView"
        /// <summary>
        /// Passed to a tree class in Set. Its fields must be filled beforehand, because the
        /// constructor receives a copy.
        /// </summary>
        public struct Var_TreeAuswahlComputer
        {
            public System.Windows.Forms.ImageList imageList;
            public System.Windows.Forms.TreeView treeView;
            public System.Windows.Forms.ContextMenuStrip contextMenuHome;
            public System.Windows.Forms.ContextMenuStrip contextMenuGruppe;
            public System.Windows.Forms.ContextMenuStrip contextMenuGruppeZwischen;
            public System.Windows.Forms.ContextMenuStrip contextMenuComputer;
            public System.Windows.Forms.ToolStripMenuItem contextMenu_AuftragAnzeigen;
            public System.Windows.Forms.ToolStripMenuItem contextMenu_AuftragLöschen;
        }
        public struct Var_TreeAuswahlStatus
        {
            public System.Windows.Forms.TreeView treeView;
            public System.Windows.Forms.ContextMenuStrip contextMenuPaket;
            public System.Windows.Forms.ToolStripMenuItem contextMenuPaket__EinstellungenAnzeigen;
        }
        public struct Var_TreePlanungAusahl
        {
            public System.Windows.Forms.TreeView treeView;
            public System.Windows.Forms.ContextMenuStrip contexMenuRoot;
            public System.Windows.Forms.ContextMenuStrip contexMenuGruppe;
            public System.Windows.Forms.ContextMenuStrip contexMenuComputer;
            public System.Windows.Forms.ToolStripMenuItem contextMenu_AuftragAnzeigen;
            public System.Windows.Forms.ToolStripMenuItem contextMenu_AuftragLöschen;
        }
        /// <summary>
        /// Used for both the software and the configuration package tree, each with its own copy
        /// and wartung flag.
        /// </summary>
        public struct Var_TreePlanungPaket
        {
            public System.Windows.Forms.TreeView treeView;
            public bool wartung;
            public System.Windows.Forms.ContextMenuStrip contextMenuPaket;
            public System.Windows.Forms.ToolStripMenuItem contextMenuPaket_Normal;
            public System.Windows.Forms.ToolStripMenuItem contextMenuPaket_Erzwingen;

            public System.Windows.Forms.ToolStripMenuItem contextMenuPaket_DsBearbeiten;
            public System.Windows.Forms.ToolStripMenuItem contextMenuPaket_DsLöschen;

        }

        public struct Var_TreePlanungStatus
        {
            public System.Windows.Forms.TreeView treeView;
            public System.Windows.Forms.ContextMenuStrip contextMenuPaket;
            public System.Windows.Forms.ToolStripMenuItem contextMenuPaket__EinstellungenAnzeigen;
        }
        public struct Var_TreePlanungVorlage
        {
            public System.Windows.Forms.TreeView treeView;
            public System.Windows.Forms.ContextMenuStrip contextMenu_PlanungVorlage;
        }
        public struct Var_TreeVorlagePaket
        {
            public System.Windows.Forms.ImageList imageList;
            public System.Windows.Forms.TreeView treeView;
            public bool wartung;
        }
        public struct Var_TreeVorlageStatus
        {
            public System.Windows.Forms.TreeView treeView;
        }
        #endregion "Strukturen Öffentlich TreeView"
        #endregion "Strukturen Öffentlich"

        #endregion "Strukturen"
        #region "AnzeigeFilter"
        /// <summary>
        /// Display filters kept as static flags. InitFilter sets them from the configuration file.
        /// </summary>
        public static class show
        {
            public static bool PaketOK;
            public static bool PaketPlanung;
            public static bool PaketErrorInstall;
            public static bool PaketErrorDeinstall;
            public static bool PaketOhneDS;
            public static bool ComputerOhnePakete;
            public static bool ComputerMitPakete;
        }
        #endregion "AnzeigeFilter"

        #region "Initalisierung"

        /// <summary>
        /// Helper and database objects are created first, then the tree objects built from the
        /// holders. Tree objects keep the holders and controls current at this call, so later
        /// changes to a holder struct do not reach them.
        /// </summary>
        public static void Set()
        {
            // Alle VarFensterklassen einlesen

            quaterexDbAuswahl = new QuaterexDbAuswahl();
            quaterexDbPaket = new QuaterexDbPaket();
            quaterexDbGruppe = new QuaterexDBGruppe();
            quaterexDbComputer = new QuaterexDBComputer();
            quaterexEinstellungen = new QuaterexEinstellungen();

            quaterexDatei = new QUATEREX_Datei();
            dbGlobal = new DbGlobal();
            dbAuswahl = new DbAuswahl();
            dbPaket = new DbPaket();
            dbGruppe = new DbGruppe();
            dbComputer = new DbComputer();
            dbAuftrag = new DbAuftrag();
            dbWork = new DbWork();
            dbImage = new DbImage();
            quaterexMakeNode = new QUATEREX_MakeNode();
            treeImage = new TreeImage();
            quaterexMakeIni = new QUATEREX_MakeIni();
            quaterexSupport = new QUATEREX_Support();
            quaterexImportAC = new QUATEREX_ImportAC();
            quaterexPasswordDB = new QUATEREX_PasswordDB();
            quaterexDbReorganisieren = new QUATEREX_DbReorganisieren();
            quaterexDbAktualisieren = new QUATEREX_DbAktualisieren();
            // Planung and Vorlage each get their own QUATEREX_Vorlage instance, so the two views keep
            // separate state.
            quaterexPlanungVorlage = new QUATEREX_Vorlage();
            // A second, separate instance for the template view.
            quaterexVorlageVorlage = new QUATEREX_Vorlage();
            quaterexSollIst = new QUATEREX_SollIst();
            quaterexPaketIni = new QUATEREX_PaketIni();
            quaterexPcIni = new QUATEREX_PcIni();
            quaterexMultiAuftrag = new QUATEREX_MultiAuftrag();
            quaterexWorkStatus = new QUATEREX_WorkStatus();
            quaterexMain = new QUATEREX_Main();
            quaterexDialogBuilder = new QUATEREX_DialogBuilder();
            quaterexPath = new QUATEREX_Path();
            quaterexAuftragÜberwachen = new QUATEREX_AuftragÜberwachen();
            quaterexSetErrorPaket = new QUATEREX_SetErrorPaket();

            treeAuswahl = new TreeAuswahl();
            // varTreeAuswahlComputer is passed by value, so this tree keeps the holder as it is
            // now.
            treeAuswahlComputer = new TreeAuswahlComputer(varTreeAuswahlComputer);
            treeAuswahlStatus = new TreeAuswahlStatus(varTreeAuswahlStatus);

            treePlanungAuswahl = new TreePlanungAuswahl(varTreePlanungAuswahl);
            treePlanungStatus = new TreePlanungStatus(varTreePlanungStatus);
            treePlanungPaketeSoftware = new TreePlanungPakete(varTreePlanungPaketSoftware);
            treePlanungPaketeKonfiguration = new TreePlanungPakete(varTreePlanungPaketKonfiguration);
            treePlanungVorlage = new TreePlanungVorlage(varTreePlanungVorlage);

            treeErzeugenGruppe = new TreeErzeugenGruppe();
            treeErzeugenComputer = new TreeErzeugenComputer();

            // Both monitoring trees use the one imageList.
            treeÜberwachenGruppe = new TreeÜberwachenGruppen(TreeView_ÜberwachenGruppe, imageList);
            treeÜberwachenAuftrag = new TreeÜberwachenAuftrag(TreeView_ÜberwachenAuftrag, imageList);

            treeVorlagePaketeInstall = new TreeVorlagePaket(varTreeVorlagPaketInstall);
            treeVorlagePaketeUninstall = new TreeVorlagePaket(varTreeVorlagPaketDeinstall);
            treeVorlageVorlage = new TreeVorlageStatus(varTreeVorlagStatus);
        }

        /// <summary>
        /// Calling this also runs InitFilter, so the settings and the filters are both read in one
        /// call.
        /// </summary>
        public static void SetVarEinstellung()
        {
            varEinstellung.QuaterexMonitorComputer = QUATEREX_IniFile.readQuaterexCfg("Einstellungen", "IpAdresse");
            // The monitor port is fixed here and not read from the configuration.
            varEinstellung.QuaterexMonitorPort = "9710";

            // Each call returns the stored flag or, for an empty key, the default, which is then
            // also written to the configuration file.
            varEinstellung.LastDBLoad = GetEinstellung("Datei", "LastDBLoad", false);
            varEinstellung.Paket_DeleteDatei = GetEinstellung("Einstellungen", "DeletePaketFile", false);
            varEinstellung.ShowNotice = GetEinstellung("Einstellungen", "ShowNotice", true);
            varEinstellung.LetzteAuswahlSpeichern = GetEinstellung("Einstellungen", "LetzteAuswahlSpeichern", false);
            varEinstellung.PaketauswahlSofortÜbernehmen = GetEinstellung("Einstellungen", "PaketauswahlSofortÜbernehmen", true);
            varEinstellung.StartComputerAnzeigen = GetEinstellung("Einstellungen", "StartComputerAnzeigen", false);
            InitFilter();
        }
        private static bool GetEinstellung(string section, string key, bool vorgabe)
        {
            string v = QUATEREX_IniFile.readQuaterexCfg(section,key);
            // An empty value counts as missing: the default is written as "True" or "False" and
            // then converted like any stored value.
            if (v == "")
            {
                if (vorgabe == true)
                    v = "True";
                else
                    v = "False";
                // The next read then finds the key set; for example, a missing ShowNotice is
                // stored as "True".
                QUATEREX_IniFile.writeQuaterexCfg(section,key,v);
            }
            // Text that is neither "True" nor "False" gives vorgabe; the comparison is
            // case-sensitive, so "true" or "1" gives vorgabe too.
            return ConvertEinstellung(v, vorgabe);
        }
        private static bool ConvertEinstellung(string value, bool vorgabe)
        {
            if (value == "True")
                return true;
            else if (value == "False")
                return false;
            else
                return vorgabe;
        }

        /// <summary>
        /// Alle Baums einmal aktualisieren
        /// </summary>
        public static void InitTree_All()
        {
    
            // The initialisation text stays on the status bar while every tree and grid is
            // rebuilt, then it is cleared.
            StatusMain_StrInit();
            treeAuswahlComputer.UpdateTreeAllImage();
            treeAuswahlStatus.UpdateTree_Pakete();
            treePlanungAuswahl.UpdateTree();
            treePlanungStatus.UpdateTree_Pakete();
            treePlanungPaketeSoftware.SetCheckAlle();
            treePlanungPaketeKonfiguration.SetCheckAlle();
            treeErzeugenGruppe.NewTree();
            treeErzeugenComputer.NewAll();
            treeÜberwachenGruppe.NewTree();
            treeÜberwachenAuftrag.NewTree();
            // The monitoring grid and the computer grid are refreshed after the trees.
            dbAuftrag.initGriedView(dgv_VarPCini);
            dbComputer.initGriedView(dbComputer.DtComputerAll);
            StatusMain_Clear();

        }
        /// <summary>
        /// Can also be called on its own to reload the filters from the configuration file.
        /// </summary>
        public static void InitFilter()
        {
            // Missing filter keys default to true, so every package state is shown at first.
            ti.show.PaketOK = GetEinstellung("Filter","PaketOK",true);
            ti.show.PaketPlanung = GetEinstellung("Filter", "PaketInPlanung", true);
            ti.show.PaketErrorInstall = GetEinstellung("Filter", "PaketFehlerhaft", true);
            // PaketErrorInstall and PaketErrorDeinstall both read the PaketFehlerhaft key, so they
            // always start with the same value.
            ti.show.PaketErrorDeinstall = GetEinstellung("Filter", "PaketFehlerhaft", true);
            ti.show.PaketOhneDS = GetEinstellung("Filter", "PaketOhneDs", true);
            // The two computer filters are not read from the configuration and start as true.
            ti.show.ComputerMitPakete = true;
            ti.show.ComputerOhnePakete = true;
        }
        #endregion "Initalisierung"

        #region "StatusMain"
        public static void StatusMain_Set(string status)
        {
            // Update repaints the form immediately, so the text shows even during a long loop such
            // as the reorganisation.
            statusLabelMain.Text = status;
            formMain.Update();
        }
        /// <summary>
        /// Prefixes the given text with "Initalisiere ".
        /// </summary>
        public static void StatusMain_StrInit(string status)
        {
            statusLabelMain.Text = "Initalisiere " + status;
            formMain.Update();
        }
        public static void StatusMain_Clear()
        {
            statusLabelMain.Text = "";
            formMain.Update();
        }
        public static void StatusMain_StrInit()
        {
            // This overload without arguments shows a fixed text through StatusMain_Set, which
            // already repaints the form.
            StatusMain_Set("Initalisiere QUATEREX-Console");
            formMain.Update();
        }

        

        #endregion "StatusMain"

    }
}
