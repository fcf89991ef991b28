/*
 * Plain data records shared across the program: table rows for orders, computers, groups, packages
 * and global settings, and list entries that pair those rows with tree nodes and check states. It
 * also holds small records for settings, file name parts and imported computers. All of them are
 * structs, so assigning or passing one copies it. A change to a copy reaches the stored data only
 * when handed back, as the reorganisation does with setDS_IDX and SetDs. Unset fields keep their
 * defaults: null strings, zero numbers, false flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QUATEREX
{
    /// <summary>
    /// Serves only as a container, so the structs are named as Typ.TabelleComputer and so on.
    /// </summary>
    public class Typ
    {
        #region "Strukturen"
        #region "Init"
        /// <summary>
        /// Pairs a success flag with a text.
        /// </summary>
        public struct strOK
        {
            public bool OK;
            public string Str;
        }
        public struct varVersion
        {
            public string[] QUATEREX_Version;
            public string QUATEREX_Name;
        }

        public struct varStart
        {
            public string Password;
            public string Path_Datenbank;
            public DRANODOR.DRANODORIniFile Quaterex_IniFile;
        }

        /// <summary>
        /// Filled by ti.SetVarEinstellung from the configuration file. Each flag gets its default,
        /// and that default is written back when its key is empty.
        /// </summary>
        public struct varEinstellung
        {
            public bool LastDBLoad;
            public string QuaterexMonitorComputer;
            public string QuaterexMonitorPort;

            public bool Paket_DeleteDatei;
            public bool Paket_SaveEinstellungInDatei;
            public bool ShowNotice;
            public bool LetzteAuswahlSpeichern;
            public bool PaketauswahlSofortÜbernehmen;
            public bool StartComputerAnzeigen;
        }
        public struct varExpert
        {
            public bool Debug;
            public bool StartAShell;
            public bool Paket;
        }
        #endregion "Init"
        #region "Strukturen Public"
        #region "Strukturen TabellenDS"
        #region "Tabelle speziell"
        /// <summary>
        /// One order per computer and package, linked through IDX_Computer and IDX_Paket. The
        /// reorganisation fills most fields from a PC.ini package section, where a missing numeric
        /// key becomes -1 and missing text becomes empty. A null ID is read there as a record not
        /// yet stored.
        /// </summary>
        public struct TabelleAuftrag
        {
            // Planung Auftrag
            public int IDX;
            public int IDX_Computer;
            public int IDX_Paket;

            // Planung
            public bool PlanungSoll;
            /// <summary>
            /// The planning and monitoring flags are reset to false whenever the record is rebuilt
            /// from a PC.ini.
            /// </summary>
            public bool PlanungForce;
            public bool PlanungClrReg;
            // Überwachung
            public bool AufragTmp;
            public bool AuftragSoll;
            public bool AuftragForce;
            public bool AuftragClrReg;

            /// <summary>
            /// Set from the PC.ini file time of the computer given by IDX_Computer.
            /// </summary>
            public DateTime LastWriteTime;
            public int Guid_Auftrag;
            /// <summary>
            /// Holds the GUID of the package section; its earlier value is handed to Abgleich
            /// before being replaced.
            /// </summary>
            public int Guid_Paket;
            public string ID;
            public string Version;
            /// <summary>
            /// Built from the ActDate or ActionDate key, with a single dash between the two parts
            /// replaced by a space before conversion.
            /// </summary>
            public DateTime Datum;
            public string PaketName;
            public int Mode;
            public int Status;
            public long Error;
            public string ErrText;
            public long RetCode;
            public UInt32 ErrCode;
            /// <summary>
            /// Holds the package's environment keys as INI text under a [DIALOG.RESULTS] header, or
            /// "" when there are none.
            /// </summary>
            public string Environments;
            public bool ErrorDisable;

            // Image
            public int IDX_Image;
        }
        public struct TabelleAuswahl
        {
            public int IDX;
            public string Name;
            public string Beschreibung;
            public string IDX_Computer;
        }
        /// <summary>
        /// Computer row. INI_Datei is the PC.ini file name, looked up inside the user temp folder
        /// during reorganisation.
        /// </summary>
        public struct TabelleComputer
        {
            public int IDX;
            public string Name;

            public string Beschreibung;
            public bool Gruppe_Kennworte;
            public int idxGruppe;
            public string PCW_Kennwort;
            public string WIN_Benutzer;
            public string WIN_Kennwort;
            public string WIN_Domaine;

            public string INI_Datei;
            public DateTime INI_Datei_lastChange;
            /// <summary>
            /// A text field, unlike the integer GUIDs of an order. It holds the DESCRIPTION GUID of
            /// the last PC.ini read and is empty when that file has none.
            /// </summary>
            public string GUID_Last_Auftrag;
            public string Trigger_Auftrag;
            public string MAC_Adresse;
        }
        public struct TabelleGlobal
        {
            public int IDX;
            public string NameServer;
            public string Benutzername;
            public string Kennwort;
            public string VerzeichnisFreigabe_ZielPC;
            public string VerzeichnisPakete_ZielPC;
            public string VerzeichnisFreigabe_SteuerPC;
            public string VerzeichnisPakete_SteuerPC;
            public string TimeoutConnect;
            public string WaitReconnect;
            public string AutoCheck;
            public bool LockMT;
            public bool PCWeinschalten;
            public bool PCausschalten;
            public string AbbruchStart;
            public string AbbruchZeit;
            public int Guid;
            public string InstallTime_Min;
            public string BackupDirectory;
            public string BackupPeriode;
            public string BackupLastTime;
            public bool PasswordVisible;
            public bool FreigabeComputerInAuftrag;
        }
        /// <summary>
        /// Group row with directory paths. TabelleGruppeDb carries the same name, credential and
        /// option fields without INI_Datei and the three directories.
        /// </summary>
        public struct TabelleGruppe
        {
            public int IDX;
            public string Name;
            public string INI_Datei;
            public string PCW_Kennwort;
            public string WIN_Benutzer;
            public string WIN_Kennwort;
            public string WIN_Domaine;
            public string INI_Verzeichnis;
            public string LOG_Verzeichnis;
            public string PC_Verzeichnis;
            public Optionen Optionen; 
        }
        public struct TabelleGruppeDb
        {
            public int IDX;
            public string Name;
            public string PCW_Kennwort;
            public string WIN_Benutzer;
            public string WIN_Kennwort;
            public string WIN_Domaine;
            public Optionen Optionen;
        }
        /// <summary>
        /// Options embedded in both group rows. The first five fields have the same names as fields
        /// of TabelleGlobal.
        /// </summary>
        public struct Optionen
        {
            public bool LockMT;
            public bool PCWeinschalten;
            public bool PCausschalten;
            public string AbbruchStart;
            public string AbbruchZeit;
            public bool InstallSofort;
            public string InstallTag;
            public string InstallZeitVon;
            public string InstallZeitBis;
        }

        /// <summary>
        /// Package row. During reorganisation, a lookup by name that finds nothing is recognised by
        /// a null ID.
        /// </summary>
        public struct TabellePaket
        {
            public int IDX;
            public string Beschreibung;
            public string Name;
            public string ID;
            public string Version;
            public string DateiName;
            public bool Uninstall;
            /// <summary>
            /// Passed to Abgleich together with the order whenever a PC.ini package section is
            /// read.
            /// </summary>
            public bool Wartungspaket;
            public string Creator;
            public string SetupOK;
            public int Prioritaet;
            public string Paket_Ini;
            public string Hiweis;

            public UInt32 ReturCodeOK;
        }
        #endregion
        #region "ListVariablen"
        /// <summary>
        /// Computer entry in a tree: the row, its group, the tree node and that node's check state.
        /// </summary>
        public struct ListComputer
        {
            public TabelleComputer Computer;
            public TabelleGruppe Gruppe;
            public TreeNode Node;
            public CheckState Check;
        }

        public struct ListGruppe
        {
            public TabelleGruppe Gruppe;
            public TreeNode Node;
        }
        public struct ListLog
        {
            public TabelleAuftrag Auftrag;
            public TabelleComputer Computer;
            public TabellePaket Paket;
            public int Mode;
        }
        public struct ListPaket
        {
            public TabellePaket Paket;
            public TreeNode Node;
            public bool Show;
            public bool CheckPlanung;
        }
        public struct ListPaketOhneDs
        {
            public string Name;
            public string ID;
            public string Version;
            public bool Show;
        }
        /// <summary>
        /// One package of a template, with its own list of key and value settings.
        /// </summary>
        public struct ListVorlage
        {
            public int PaketIdx;
            public string PaketName;
            public string PaketVersion;
            public bool Soll;
            public bool PaketWartung;
            public List<Setting> Setting;
        }
        /// <summary>
        /// Order entry joining the order with its package, computer and group rows and the two tree
        /// nodes that show it. The reorganisation matches entries by Auftrag.PaketName and deletes
        /// unmatched ones by Auftrag.IDX.
        /// </summary>
        public struct ListWork
        {
            public TabelleAuftrag Auftrag;
            public TabellePaket Paket;
            public TabelleComputer Computer;
            public TabelleGruppe Gruppe;
            public TreeNode NodeStatus;
            public TreeNode NodeÜberwachen;
            public CheckState Check;
            public Boolean Delete;
        }
        #endregion "ListVariablen"
        #endregion "Strukturen TabellenDS"
        #endregion "Strukturen Public"

        #region "Strukturen Vorlage"
        /// <summary>
        /// One key and value pair, collected in ListVorlage.Setting.
        /// </summary>
        public struct Setting
        {
            public string Key;
            public string Value;
        }
        #endregion "Strukturen Vorlage"

        #region "Strukturen Menu"
        /// <summary>
        /// A file path split into name, directory and extension.
        /// </summary>
        public struct fileTeile
        {
            public string Name;
            public string Directory;
            public string Extension;
        }

        /// <summary>
        /// Data kept for a tree node: knotenTyp, the group, computer and package indexes, and the
        /// soll flag.
        /// </summary>
        public struct knotenTag
        {
            public string knotenTyp;

            public int idxGruppe;
            public int idxComputer;
            public int idxPaket;

            public bool soll;
        }


        #endregion "Strukturen Menu"

        #region Import AdminConsole
        /// <summary>
        /// One computer taken from an import, with an Equal flag next to its path, group,
        /// credential, share and MAC fields.
        /// </summary>
        public struct ImportComputer
        {
            public bool Equal;
            public string Path;
            public string Gruppe;
            public string Computer;
            public string Version;
            public string PCWKennwort;
            public string WindowsUser;
            public string WindowsKennwort;
            public string FreigabePath;
            public string FreigabeUser;
            public string FreigabeKennwort;
            public string MacAdresse;
        }
        #endregion Import AdminConsole

        #endregion "Strukturen"
    }
}
