/*
 * Shows the computers and groups listed in an AdminConsole INI file and imports the ones the user
 * checks into this program's own tables. Each INI section becomes a Typ.ImportComputer record,
 * with passwords decrypted using the import password. The records are then built into an
 * off-screen tree of group → computer → value nodes. A checkable group tree reads that tree, so
 * each group's value nodes show the value its computers have in common. On save, GetImportEqual
 * requires one agreed value per feature across the checked groups, then ImportGlobal,
 * ImportGruppen and ImportComputer write the global settings, the group records with their share
 * folders, and the computer records, in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Resources;
using System.Windows.Forms;

using DRANODOR;

namespace QUATEREX
{
    public partial class Form_ImportAC : Form
    {
        /// <summary>
        /// Names used both as node keys and as node texts for the value nodes, plus marker strings.
        /// NOEQUAL stands in for "values differ", KENNWORT_SCHUTZ is the masked text shown for
        /// passwords, and NOGRUPPE is the key of the node for computers without a group.
        /// </summary>
        public class NodeStr
        {
            public const String KENNWORT_SCHUTZ = "******";
            public const String NOEQUAL = "Verschieden";
            public const String ALLE = "Alle";
            public const String NOGRUPPE = "NoGruppe";
            public const String VERSION = "Version";
            public const String PCW_KENNWORT = "PCW-Kennwort";
            public const String WIN_BENUTZER = "Windows-Benutzer";
            public const String WIN_KENNWORT = "Windows-Kennwort";
            public const String FREIGABE_VERZEICHNIS = "Freigabe-Verzeichnis";
            public const String FREIGABE_BENUTZER = "Freigabe-Benutzer";
            public const String FREIGABE_KENNWORT = "Freigabe-Kennwort";
            public const String INIDATEI = "Inidatei";
            public const String MAC_ADRESSE = "MAC-Adresse";
        }

        /// <summary>
        /// Caption passed to every message box this form shows.
        /// </summary>
        String TEXT = "Import AdminConsole";

        #region Private Datenfelder
        /// <summary>
        /// Key passed to DRANODORCrypt.Decrypt for every encrypted INI value; the constructor
        /// stores it before Init reads the file.
        /// </summary>
        string _kennwortImport;
        DRANODORIniFile _iniFile;
		/// <summary>
		/// One record per INI section from index 1 on; it is rebuilt on each Init.
		/// </summary>
		List<Typ.ImportComputer> listComputer;

		/// <summary>
		/// Every section name of the INI file, as used for the group scan.
		/// </summary>
		String[] _computer;
        /// <summary>
        /// Distinct non-empty GROUP values in first-seen order, or null when no section has one.
        /// </summary>
        String[] _gruppe;

        /// <summary>
        /// Root of the computer tree. It is never shown itself; TreeViewComputer_SetGruppe moves
        /// its child nodes into the visible tree.
        /// </summary>
        TreeNode _nodeRootComputer;
        /// <summary>
        /// Node for computers whose GROUP is empty, keyed NodeStr.NOGRUPPE; it is shown above the
        /// selected group every time.
        /// </summary>
        TreeNode _nodeComputerOhneRaum;

        // Contextmenu
        TreeNode lastNodeComputer;
        #endregion

        // TreeViewControl für TreeView treeViewGruppe
        // für das umschalten der CheckBoxes
        private TriStateCheckBoxesTreeView extendedTreeViewControl;
        #region Funktionen
        /// <summary>
        /// Constructor
        /// </summary>
        public Form_ImportAC(String strIniDateiAC, String kennwort)
        {
            // Must be set before Init, because GetComputer decrypts with it.
            _kennwortImport = kennwort;
            InitializeComponent();

            _iniFile = new DRANODORIniFile(strIniDateiAC);

            _computer = _iniFile.IniReadSections();
            _gruppe = getGruppen(_computer);
            // Without any group there is nothing to import, so saving and discarding are turned
            // off.
            if (_gruppe == null)
            {
                Button_Verwerfen.Enabled = false;
                Button_Speichern.Enabled = false;
            }

            // The designer leaves Checked false, so this does not change the value and raises no
            // CheckedChanged; passwords start out masked.
            CheckBox_Kennwort.Checked = false;
            Init();
        }

        #region Init
        /// <summary>
        /// The order matters here. listComputer must be filled before the computer tree is built,
        /// and the computer tree must exist before the group tree, because makeNodeGruppe reads its
        /// consensus values through TreeViewComputer_GetValue. Init also runs again when the
        /// password checkbox changes, which rereads and decrypts the whole file.
        /// </summary>
        private void Init()
        {
            // A helper instance through which every check state of the group tree's nodes is set
            // and read in this form.
            extendedTreeViewControl = new TriStateCheckBoxesTreeView();
            extendedTreeViewControl.UseTriStateCheckBoxes = true;

            GetComputer();
            _nodeRootComputer = new TreeNode();

            TreeViewComputer_Init();
            TreeViewGruppe_Init();
            Button_Disable();
        }
        #endregion Init

        #region Import AdminConsole
        #region Alles aus INI holen
        private void GetComputer()
        {
             listComputer = new List<Typ.ImportComputer>();
            String[] computers = _iniFile.IniReadSections();
            // Starts at 1, so the section at index 0 gets no computer record.
            for (int i = 1; i < computers.Length; i++)
            {
                listComputer.Add(GetComputer(computers[i]));
            }
        }

        /// <summary>
        /// Reads one section into a record; Equal stays false here and is only used for the result
        /// of GetImportEqual.
        /// </summary>
        private Typ.ImportComputer GetComputer(String computer)
        {
            Typ.ImportComputer importComputer = new Typ.ImportComputer();

            importComputer.Equal       = false;
            importComputer.Path        = _iniFile.IniReadValue(computer, "QUATEREX_CFG"  , "");
            importComputer.Gruppe = _iniFile.IniReadValue(computer, "GROUP"    , "");
            importComputer.Computer = _iniFile.IniReadValue(computer, "COMPUTER" , "");
            importComputer.Version     = _iniFile.IniReadValue(computer, "VERSION"  , "");
            importComputer.PCWKennwort = DRANODORCrypt.Decrypt(_iniFile.IniReadValue(computer, "PASSWORD", ""), _kennwortImport);

            importComputer.WindowsUser       = _iniFile.IniReadValue(computer, "QUATEREX_LOGON_USR", "");
            importComputer.WindowsKennwort   = DRANODORCrypt.Decrypt(_iniFile.IniReadValue(computer,"QUATEREX_LOGON_PWD", "")  , _kennwortImport);
            importComputer.FreigabePath      = _iniFile.IniReadValue(computer, "QUATEREX_PATH"    , "");
            importComputer.FreigabeUser      = _iniFile.IniReadValue(computer, "QUATEREX_USER"    , "");
            importComputer.FreigabeKennwort  = DRANODORCrypt.Decrypt(_iniFile.IniReadValue(computer, "QUATEREX_PASSWORD", ""), _kennwortImport);

            // Picks where the Windows logon comes from. Example: Version "7.2.111" keeps the
            // per-computer QUATEREX_LOGON_* keys; "7.2.110", "6.9.999" or an empty version takes
            // QUATEREX_DEFAULT_LOGON_* from section "CONFIG".
            if (testVersion(importComputer.Version))
            {
                importComputer.WindowsUser       = _iniFile.IniReadValue(computer, "QUATEREX_LOGON_USR", "");
                importComputer.WindowsKennwort   = DRANODORCrypt.Decrypt(_iniFile.IniReadValue(computer,"QUATEREX_LOGON_PWD", "")  , _kennwortImport);
            }
            else
            {
                importComputer.WindowsUser       = _iniFile.IniReadValue("CONFIG", "QUATEREX_DEFAULT_LOGON_USR", "");
                importComputer.WindowsKennwort   = DRANODORCrypt.Decrypt(_iniFile.IniReadValue("CONFIG", "QUATEREX_DEFAULT_LOGON_PWD", "")  , _kennwortImport);
            }

            importComputer.MacAdresse        = _iniFile.IniReadValue(computer, "MAC_ADDRESSES", "");

            return importComputer;
        }

        /// <summary>
        /// Reads fixed character positions: digit 0 is the major, digit 2 the minor, and digits 4
        /// to 6 a three-digit number, compared as one version above 7.2.110. Example: "7.2.111"
        /// and "8.1.500" pass, "7.2.110" fails (110 is not above 110), and "6.9.999" fails on the
        /// major. Too short or non-numeric strings throw and count as false.
        /// </summary>
        private Boolean testVersion(String version)
        {
            try
            {
                // A lower field counts only while the fields before it are at their limit, so
                // "8.1.500" passes on the major and "7.3.100" on the minor.
                if (System.Convert.ToInt32(version.Substring(0, 1)) != 7)
                    return System.Convert.ToInt32(version.Substring(0, 1)) > 7;
                if (System.Convert.ToInt32(version.Substring(2, 1)) != 2)
                    return System.Convert.ToInt32(version.Substring(2, 1)) > 2;
                if (System.Convert.ToInt32(version.Substring(4, 3)) <= 110)
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion Alles aus INI holen

        #region Gruppen holen
        /// <summary>
        /// Collects the distinct groups in a comma-terminated string and splits it at the end.
        /// </summary>
        private String[] getGruppen(String[] sections)
        {
            String[] gruppen = null;
            String gruppenString = null;

            for (int i = 0; i < sections.Length; i++)
            {
                String gruppe = _iniFile.IniReadValue(sections[i], "GROUP", "");
                if (gruppe == "")
                    continue;

                if (gruppenString == null)
                {
                    gruppenString = gruppe + ",";
                    continue;
                }

                // The anchors keep one name from matching inside another. With "AB,B," collected,
                // "A" is not found (no "A," at the start or after a comma) and is appended, while
                // "B" matches ",B," and is skipped.
                Regex Pattern = new Regex("(^|,)" + Regex.Escape(gruppe) + ",");
                MatchCollection match = Pattern.Matches(gruppenString);
                if (match.Count == 0)
                    gruppenString = gruppenString + gruppe + ",";

            }

            // No section had a GROUP, so the result is null, not an empty array.
            if (gruppenString == null)
                return gruppen;

            // Drops the final comma so Split yields no empty last entry: "A,B," becomes "A,B" and
            // then {"A","B"}.
            gruppenString = gruppenString.Substring(0, gruppenString.Length - 1);

            gruppen = gruppenString.Split(',');
            return gruppen;
        }
        #endregion Gruppen holen


        #region create nodes Import
        /// <summary>
        /// Adds one value node under a group node. Its Tag and text carry the value shared by the
        /// group's computers, or NodeStr.NOEQUAL when they differ; every node starts out unchecked.
        /// Reassigning the node parameter affects only this method.
        /// </summary>
        private void makeNodeGruppe(TreeNode node, String nameGruppe, String nodeName, String nodeText, TriStateCheckBoxesTreeView extendedTreeViewControl)
        {
            String nodeTag = TreeViewComputer_GetValue(nameGruppe, nodeName);

            node = node.Nodes.Add(nodeName, nodeText + " <" + nodeTag + ">");
            node.Tag = nodeTag;
            node.ImageIndex = 35;
            node.SelectedImageIndex = 35;

            extendedTreeViewControl.SetNodeCheckState(node, CheckState.Unchecked);
        }

        /// <summary>
        /// Same as makeNodeGruppe, but the text is masked unless the checkbox is set. The Tag
        /// always holds the real value, so masking never changes what TreeViewGruppe_GetFeature
        /// reads for saving.
        /// </summary>
        private void makeNodeGruppeKennwort(TreeNode node, String nameGruppe, String nodeName, String nodeText, TriStateCheckBoxesTreeView extendedTreeViewControl)
        {
            String nodeTag = TreeViewComputer_GetValue(nameGruppe, nodeName);
            if (CheckBox_Kennwort.Checked)
                node = node.Nodes.Add(nodeName, nodeText + " <" + nodeTag + ">");
            else
                node = node.Nodes.Add(nodeName, nodeText + " <" + NodeStr.KENNWORT_SCHUTZ + ">");

            node.Tag = nodeTag;
            node.ImageIndex = 35;
            node.SelectedImageIndex = 35;

            extendedTreeViewControl.SetNodeCheckState(node, CheckState.Unchecked);
        }
        #endregion create nodes Import

        #region TreeView Gruppe
        /// <summary>
        /// Rebuilds the group tree: one unchecked node per group with six value nodes (Version,
        /// Inidatei and MAC address are left out). Then it selects the first group and shows its
        /// computers.
        /// </summary>
        private void TreeViewGruppe_Init()
        {
            TreeView_ImportACGruppe.ImageList = ti.imageList;
            TreeView_ImportACGruppe.BeginUpdate();

            TreeView_ImportACGruppe.Nodes.Clear();

            // With no groups the tree stays empty, and the code that uses Nodes[0] is skipped.
            if (_gruppe == null)
            {
                TreeView_ImportACGruppe.EndUpdate();
                return;
            }

            for (int g = 0; g < _gruppe.Length; g++)
            {
                String tmpGruppe = _gruppe[g];

                TreeNode node = TreeView_ImportACGruppe.Nodes.Add(tmpGruppe, tmpGruppe);
                node.ImageIndex = 22;
                node.SelectedImageIndex = 22;
                extendedTreeViewControl.SetNodeCheckState(node, CheckState.Unchecked);

                makeNodeGruppeKennwort(node, tmpGruppe,NodeStr.PCW_KENNWORT, NodeStr.PCW_KENNWORT, extendedTreeViewControl);
                makeNodeGruppe(node, tmpGruppe, NodeStr.WIN_BENUTZER, NodeStr.WIN_BENUTZER, extendedTreeViewControl);
                makeNodeGruppeKennwort(node, tmpGruppe, NodeStr.WIN_KENNWORT, NodeStr.WIN_KENNWORT, extendedTreeViewControl);
                makeNodeGruppe(node, tmpGruppe, NodeStr.FREIGABE_VERZEICHNIS, NodeStr.FREIGABE_VERZEICHNIS, extendedTreeViewControl);
                makeNodeGruppe(node, tmpGruppe, NodeStr.FREIGABE_BENUTZER, NodeStr.FREIGABE_BENUTZER, extendedTreeViewControl);
                makeNodeGruppeKennwort(node, tmpGruppe, NodeStr.FREIGABE_KENNWORT, NodeStr.FREIGABE_KENNWORT, extendedTreeViewControl);
            }

            TreeView_ImportACGruppe.EndUpdate();
            TreeView_ImportACGruppe.SelectedNode = TreeView_ImportACGruppe.Nodes[0];
            TreeViewComputer_SetGruppe(TreeView_ImportACGruppe.Nodes[0].Name);
        }

        /// <summary>
        /// Only clicks on group nodes count. Either mouse button switches the computer view to that
        /// group; a right click also selects it and opens the group menu at the click point, in
        /// tree coordinates.
        /// </summary>
        private void TreeViewGruppe_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level != 0)
                return;

            TreeViewComputer_SetGruppe(e.Node.Name);

            if (e.Button == MouseButtons.Right)
            {
                TreeView_ImportACGruppe.SelectedNode = e.Node;
                Point p = new Point(e.X, e.Y);
                ContextMenu_Gruppe.Show(TreeView_ImportACGruppe, p);
            }
        }

        /// <summary>
        /// Checking a value node also checks its group, because the designer sets AutoCheckParents
        /// to false. Otherwise TreeViewGruppe_GetFeature and the import would skip an unchecked
        /// group. Any check change enables saving and discarding.
        /// </summary>
        private void TreeViewGruppe_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 1 && extendedTreeViewControl.GetNodeCheckState(e.Node) == CheckState.Checked)
            {
                extendedTreeViewControl.SetNodeCheckState(e.Node.Parent, CheckState.Checked);
            }

            Button_Enable();
        }
        #region Contextmenu Gruppe
        private void ContextMenu_GruppeAlleÖffnen_Click(object sender, System.EventArgs e)
        {
            TreeView_ImportACGruppe.ExpandAll();
        }

        private void ContextMenu_GruppeAlleSchliesen_Click(object sender, System.EventArgs e)
        {
            TreeView_ImportACGruppe.CollapseAll();
        }
        #endregion Contextmenu Gruppe
        #endregion TreeView

        #region TreeView Computer
        /// <summary>
        /// Adds a checked detail node "name &lt;value&gt;" under a computer node, with the raw
        /// value in Tag for TreeViewComputer_GetValue.
        /// </summary>
        private void makeNodeComputer(TreeNode computerNode, String nodeName, String nodeText, String nodeTag)
        {
            nodeText = nodeName + " <" + nodeText + ">";
            computerNode = computerNode.Nodes.Add(nodeName, nodeText);
            computerNode.Tag = nodeTag;
            computerNode.ImageIndex = 35;
            computerNode.SelectedImageIndex = 35;
            computerNode.Checked = true;
        }

        /// <summary>
        /// Masked variant of makeNodeComputer; as with groups, only the text is masked and the Tag
        /// keeps the real value.
        /// </summary>
        private void makeNodeComputerKennwort(TreeNode computerNode, String nodeName, String nodeText, String nodeTag)
        {
            if (CheckBox_Kennwort.Checked)
                nodeText = nodeName + " <" + nodeText + ">";
            else
                nodeText = nodeName + " <" + NodeStr.KENNWORT_SCHUTZ + ">";

            computerNode = computerNode.Nodes.Add(nodeName, nodeText);
            computerNode.Tag = nodeTag;
            computerNode.ImageIndex = 35;
            computerNode.SelectedImageIndex = 35;
            computerNode.Checked = true;
        }
        #region initTreeviewComputer
        /// <summary>
        /// Fills the off-screen tree: the unassigned node, one node per group keyed by its name,
        /// and under them each computer with nine value nodes keyed by NodeStr names.
        /// </summary>
        private void TreeViewComputer_Init()
        {
            TreeView_ImportACComputer.ImageList = ti.imageList;

            _nodeComputerOhneRaum = _nodeRootComputer.Nodes.Add(NodeStr.NOGRUPPE, "Computer nicht zugewiesen");
            _nodeComputerOhneRaum.ImageIndex = 22;
            _nodeComputerOhneRaum.SelectedImageIndex = 22;

            int i = 0;
            if (_gruppe != null)
            {
                for (i = 0; i < _gruppe.Length; i++)
                {
                    TreeNode tmpNode = _nodeRootComputer.Nodes.Add(_gruppe[i], _gruppe[i]);
                    tmpNode.ImageIndex = 22;
                    tmpNode.SelectedImageIndex = 22;
                }
            }

            foreach (Typ.ImportComputer dsComputerGruppe in listComputer)
            {
                TreeNode tmpNodeComputer;
                if (dsComputerGruppe.Gruppe == "")
                    tmpNodeComputer = _nodeComputerOhneRaum.Nodes.Add(dsComputerGruppe.Computer, dsComputerGruppe.Computer);
                else
                    tmpNodeComputer = _nodeRootComputer.Nodes[dsComputerGruppe.Gruppe].Nodes.Add(dsComputerGruppe.Computer, dsComputerGruppe.Computer);

                tmpNodeComputer.ImageIndex = 1;
                tmpNodeComputer.SelectedImageIndex = 1;

                makeNodeComputer(tmpNodeComputer, NodeStr.VERSION, dsComputerGruppe.Version, dsComputerGruppe.Version);
                makeNodeComputerKennwort(tmpNodeComputer, NodeStr.PCW_KENNWORT, dsComputerGruppe.PCWKennwort, dsComputerGruppe.PCWKennwort);
                makeNodeComputer(tmpNodeComputer, NodeStr.WIN_BENUTZER, dsComputerGruppe.WindowsUser, dsComputerGruppe.WindowsUser);
                makeNodeComputerKennwort(tmpNodeComputer, NodeStr.WIN_KENNWORT, dsComputerGruppe.WindowsKennwort, dsComputerGruppe.WindowsKennwort);
                makeNodeComputer(tmpNodeComputer, NodeStr.FREIGABE_VERZEICHNIS, dsComputerGruppe.FreigabePath, dsComputerGruppe.FreigabePath);
                makeNodeComputer(tmpNodeComputer, NodeStr.FREIGABE_BENUTZER, dsComputerGruppe.FreigabeUser, dsComputerGruppe.FreigabeUser);
                makeNodeComputerKennwort(tmpNodeComputer, NodeStr.FREIGABE_KENNWORT, dsComputerGruppe.FreigabeKennwort, dsComputerGruppe.FreigabeKennwort);
                makeNodeComputer(tmpNodeComputer, NodeStr.INIDATEI, dsComputerGruppe.Path, dsComputerGruppe.Path);
                makeNodeComputer(tmpNodeComputer, NodeStr.MAC_ADRESSE, dsComputerGruppe.MacAdresse, dsComputerGruppe.MacAdresse);
            }
        }
        #endregion TreeView
        #region TreeView Computer
        /// <summary>
        /// Shows the unassigned node and the group named by keyNode. keyNode must be a group key
        /// made in TreeViewComputer_Init, otherwise the lookup returns null. Clearing first removes
        /// the nodes shown for the previously selected group.
        /// </summary>
        private void TreeViewComputer_SetGruppe(String keyNode)
        {
            TreeView_ImportACComputer.BeginUpdate();
            TreeView_ImportACComputer.Nodes.Clear();
            TreeView_ImportACComputer.Nodes.Add(_nodeComputerOhneRaum);

            _nodeRootComputer.Nodes[keyNode].Expand();
            TreeView_ImportACComputer.Nodes.Add(_nodeRootComputer.Nodes[keyNode]);

            TreeView_ImportACComputer.EndUpdate();
        }

        /// <summary>
        /// Finds the value a feature has across one group's computers. Empty tags are skipped, the
        /// first non-empty tag becomes the reference, and any different tag returns NOEQUAL at
        /// once. Example: tags "", "abc", "abc" give "abc"; "abc", "xyz" give "Verschieden"; a
        /// group without computers gives "".
        /// </summary>
        private String TreeViewComputer_GetValue(String keyGruppe, String key)
        {
            TreeNode gruppe    = _nodeRootComputer.Nodes[keyGruppe];
            int countComputer  = gruppe.Nodes.Count;

            if (countComputer < 1)
                return "";

            String s = "";
            String TagNeu = "";

            int i = 0;
            while (i < countComputer)
            {// Knoten != Gruppe
                s = Convert.ToString(gruppe.Nodes[i].Nodes[key].Tag);
                if (s == "")
                {
                    i++;
                    continue;
                }
                if (TagNeu == "")
                    TagNeu = s;

                if (s != TagNeu)
                    return NodeStr.NOEQUAL;
                i++;
            }

            return TagNeu;
        }
        #region Contextmenu Computer
        /// <summary>
        /// lastNodeComputer is the top-level node last clicked in the computer tree; the menu only
        /// opens after such a click has set it.
        /// </summary>
        private void ContextMenu_ComputerAlleÖffnen_Click(object sender, System.EventArgs e)
        {
            lastNodeComputer.ExpandAll();
        }

        private void ContextMenu_ComputerAlleSchliesen_Click(object sender, System.EventArgs e)
        {
            // Collapse() also collapses all child nodes, and the Expand() after it reopens only
            // this node. The result is that the computer list stays visible with each computer
            // folded.
            lastNodeComputer.Collapse();
            lastNodeComputer.Expand();
        }

        /// <summary>
        /// Only top-level nodes (the unassigned node or the shown group) are remembered and get the
        /// menu.
        /// </summary>
        private void TreeView_ImportACComputer_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level != 0)
                return;

            lastNodeComputer = e.Node;

            if (e.Button == MouseButtons.Right)
            {
                TreeView_ImportACComputer.SelectedNode = e.Node;
                Point p = new Point(e.X, e.Y);
                ContextMenu_Computer.Show(TreeView_ImportACComputer, p);
            }
        }
        #endregion Contextmenu Computer
        #endregion TreeView

        #region Import Speichern
        /// <summary>
        /// Save sequence. It gathers one agreed value per feature, stores the global share
        /// settings, tests share access, creates the groups and their folders, then adds or moves
        /// the computers. ImportGlobal runs before the access test, so the global settings stay
        /// stored even if the import stops there.
        /// </summary>
        private void ImportSpeichern()
        {
            Typ.ImportComputer import = GetImportEqual();
            if (!import.Equal)
                return;

            ImportGlobal(import);

            this.Cursor = Cursors.WaitCursor;
            if (!ti.quaterexDatei.TestFreigabeAnmeldung())
            {
                this.Cursor = Cursors.Default;
                QUATEREX_MBox.Standard_OK("Auf das Freigabevezeichnis kann nicht zugegriffen werden! Der Import wird abgebrochen.",TEXT);
                return;
            }

            if (!ImportGruppen(import))
            {
                this.Cursor = Cursors.Default;
                QUATEREX_MBox.Standard_OK("Beim Anlegen der Gruppenverzeichnisse ist ein Fehler aufgetreten! Der Import wird abgebrochen.",TEXT);
                return;
            }
            ImportComputer();

            Button_Disable();
            this.Cursor = Cursors.Default;
            QUATEREX_MBox.Standard_OK("Die Daten wurden erfolgreich aus der AdminConsole importiert!",TEXT);
        }

        /// <summary>
        /// Checks the six group features in a fixed order and returns at the first one that is
        /// refused. Fields after it stay unset, and Equal is true only when all six pass.
        /// </summary>
        private Typ.ImportComputer GetImportEqual()
        {
            Typ.ImportComputer import = new Typ.ImportComputer();
            import.Equal            = false;

            import.PCWKennwort      = TreeViewGruppe_GetFeature(NodeStr.PCW_KENNWORT);
            if (!GetImportEqual(import.PCWKennwort, NodeStr.PCW_KENNWORT, "Das PCW-Kennwort"))
                return import;

            import.WindowsUser      = TreeViewGruppe_GetFeature(NodeStr.WIN_BENUTZER);
            if (!GetImportEqual(import.WindowsUser, NodeStr.WIN_BENUTZER, "Der Benutzername für die lokale Windowsanmeldung"))
                return import;

            import.WindowsKennwort  = TreeViewGruppe_GetFeature(NodeStr.WIN_KENNWORT);
            if (!GetImportEqual(import.WindowsKennwort, NodeStr.WIN_KENNWORT, "Das Kennwort für die lokale Windowsanmeldung"))
                return import;

            import.FreigabePath     = TreeViewGruppe_GetFeature(NodeStr.FREIGABE_VERZEICHNIS);
            if (!GetImportEqual(import.FreigabePath, NodeStr.FREIGABE_VERZEICHNIS, "Der Verzeichnisname der QUATEREX-Freigabe"))
                return import;

            import.FreigabeUser     = TreeViewGruppe_GetFeature(NodeStr.FREIGABE_BENUTZER);
            if (!GetImportEqual(import.FreigabeUser, NodeStr.FREIGABE_BENUTZER, "Der Benutzername für die QUATEREX-Freigabe"))
                return import;

            import.FreigabeKennwort = TreeViewGruppe_GetFeature(NodeStr.FREIGABE_KENNWORT);
            if (!GetImportEqual(import.FreigabeKennwort, NodeStr.FREIGABE_KENNWORT, "Das Kennwort für die QUATEREX-Freigabe"))
                return import;

            import.Equal = true;
            return import;
        }

        /// <summary>
        /// Rejects a value that differs between groups, marking the involved nodes red while the
        /// message is open. An empty value is accepted only if the user confirms with OK.
        /// </summary>
        private Boolean GetImportEqual(String import, String nodeStr, String text)
        {
            if (import == NodeStr.NOEQUAL)
            {
                TreeViewGruppe_SetFeatureError(nodeStr);
                QUATEREX_MBox.Standard_OK(text + " ist nicht eindeutig. Das Speichern wird abgebrochen!", TEXT);
                TreeViewGruppe_ClrFeatureError(nodeStr);

                return false;
            }
            if (import == "")
            {
                DialogResult res = QUATEREX_MBox.Standard_OkCancel(text + " ist leer oder wurde nicht ausgewählt! Möchten Sie trotzdem importieren?", TEXT);
                if (res == DialogResult.Cancel)
                {
                    QUATEREX_MBox.Standard_OK("Der Import wurde abgebrochen!", TEXT);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Finds the agreed value of one feature over the group tree. It skips unchecked groups
        /// (indeterminate ones count), groups whose feature node is unchecked, and empty tags.
        /// Example: groups A and B are checked with "admin" and "admin", which gives "admin";
        /// "admin" and "user" give NOEQUAL. A single group whose tag already reads "Verschieden"
        /// also returns NOEQUAL.
        /// </summary>
        private String TreeViewGruppe_GetFeature(String key)
        {
            int countGruppe = TreeView_ImportACGruppe.Nodes.Count;

            if (countGruppe < 1)
                return "";

            String s = "";
            String TagNeu = "";

            int i = 0;
            while (i < countGruppe)
            {
                TreeNode gruppe = TreeView_ImportACGruppe.Nodes[i];
                if (extendedTreeViewControl.GetNodeCheckState(gruppe) == CheckState.Unchecked)
                {
                    i++;
                    continue;
                }

                TreeNode tNode = gruppe.Nodes[key];
                if (extendedTreeViewControl.GetNodeCheckState(tNode) == CheckState.Unchecked)
                {
                    i++;
                    continue;
                }

                s = Convert.ToString(tNode.Tag);
                if (s == "")
                {
                    i++;
                    continue;
                }
                if (TagNeu == "")
                    TagNeu = s;

                if (s != TagNeu)
                    return NodeStr.NOEQUAL;

                i++;
            }

            return TagNeu;
        }

        /// <summary>
        /// Uses the same filters as TreeViewGruppe_GetFeature, so only the nodes that went into the
        /// comparison turn red.
        /// </summary>
        private void TreeViewGruppe_SetFeatureError(String key)
        {
            int countGruppe = TreeView_ImportACGruppe.Nodes.Count;

            int i = 0;
            while (i < countGruppe)
            {
                TreeNode gruppe = TreeView_ImportACGruppe.Nodes[i];
                if (extendedTreeViewControl.GetNodeCheckState(gruppe) == CheckState.Unchecked)
                {
                    i++;
                    continue;
                }

                TreeNode tNode = gruppe.Nodes[key];
                if (extendedTreeViewControl.GetNodeCheckState(tNode) == CheckState.Unchecked)
                {
                    i++;
                    continue;
                }

                tNode.BackColor = Color.Red;
                i++;
            }
        }

        /// <summary>
        /// Resets the node in every group whether checked or not, because the nodes marked depended
        /// on check states.
        /// </summary>
        private void TreeViewGruppe_ClrFeatureError(String key)
        {
            int countGruppe = TreeView_ImportACGruppe.Nodes.Count;

            int i = 0;
            while (i < countGruppe)
            {
                TreeNode gruppe = TreeView_ImportACGruppe.Nodes[i];
                TreeNode tNode = gruppe.Nodes[key];

                tNode.BackColor = SystemColors.Window;
                i++;
            }
        }
        /// <summary>
        /// Writes the share path and credentials for both target and control PC. Example: "\\srv\q"
        /// gives the package folder "\\srv\q\PAKETE". The table is loaded, saved and loaded again
        /// so that later reads see the stored values.
        /// </summary>
        private void ImportGlobal(Typ.ImportComputer import)
        {
            ti.dbGlobal.Init();

            Typ.TabelleGlobal dsGlobal = ti.dbGlobal.DS;
            dsGlobal.VerzeichnisFreigabe_ZielPC = import.FreigabePath;
            dsGlobal.VerzeichnisPakete_ZielPC = Path.Combine(import.FreigabePath, "PAKETE");

            dsGlobal.VerzeichnisFreigabe_SteuerPC = import.FreigabePath;
            dsGlobal.VerzeichnisPakete_SteuerPC = Path.Combine(import.FreigabePath, "PAKETE");

            dsGlobal.Benutzername = import.FreigabeUser;
            dsGlobal.Kennwort = import.FreigabeKennwort;

            ti.dbGlobal.DS = dsGlobal;
            ti.dbGlobal.Speichern();
            ti.dbGlobal.Init();
        }

        /// <summary>
        /// Creates or updates one group record per checked group. It takes the share path that
        /// ImportGlobal has just saved, so it must run after it.
        /// </summary>
        private Boolean ImportGruppen(Typ.ImportComputer import)
        {
            String strHilf;
            String String_FreigabePath = ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC;

            ti.dbGruppe.initTable();

            foreach (TreeNode tmpNode in TreeView_ImportACGruppe.Nodes)
            {
                if (extendedTreeViewControl.GetNodeCheckState(tmpNode) == CheckState.Unchecked)
                    continue;

                String tmpText = tmpNode.Name;
                // Looks up any existing group by name; an IDX of 0 below means a new record.
                Typ.TabelleGruppeDb tmpGruppe = ti.quaterexDbGruppe.ChangeTyp(ti.dbGruppe.GetDs_Name(tmpText));

                tmpGruppe.Name = tmpText;
                tmpGruppe.PCW_Kennwort = import.PCWKennwort;
                tmpGruppe.WIN_Benutzer = import.WindowsUser;
                tmpGruppe.WIN_Kennwort = import.WindowsKennwort;

                // These options are set to the same fixed values on every import, including for
                // groups that already exist.
                tmpGruppe.Optionen.InstallSofort = true;
                tmpGruppe.Optionen.InstallTag = "Montag";
                tmpGruppe.Optionen.InstallZeitVon = "00:00";
                tmpGruppe.Optionen.InstallZeitBis = "00:00";

                tmpGruppe.Optionen.LockMT = false;
                tmpGruppe.Optionen.PCausschalten = false;

                tmpGruppe.Optionen.PCWeinschalten = false;
                tmpGruppe.Optionen.AbbruchStart = "6";
                tmpGruppe.Optionen.AbbruchZeit = "1h";

                if (tmpGruppe.IDX == 0)
                    ti.dbGruppe.addDS(tmpGruppe);
                else
                    ti.dbGruppe.setDS_IDX(tmpGruppe);

                // Each group gets its folder on the share with LOG and PC beneath it. A failure to
                // create one returns false before the Speichern call below.
                strHilf = Path.Combine(String_FreigabePath, tmpGruppe.Name);
                if (!DRANODORFile.verzeichnisExists(strHilf))
                {
                    if (!DRANODORFile.verzeichnisAnlegen(strHilf)) return false;
                }
                
                strHilf = Path.Combine(String_FreigabePath, tmpGruppe.Name, "LOG");
                if (!DRANODORFile.verzeichnisExists(strHilf))
                {
                    if (!DRANODORFile.verzeichnisAnlegen(strHilf)) return false;
                }
                
                strHilf = Path.Combine(String_FreigabePath, tmpGruppe.Name, "PC");
                if (!DRANODORFile.verzeichnisExists(strHilf))
                {
                    if (!DRANODORFile.verzeichnisAnlegen(strHilf)) return false;
                }
            }
            ti.dbGruppe.Speichern();
            ti.dbGruppe.initTable();

            return true;
        }

        /// <summary>
        /// For every checked group, adds the computers of that group that have no record yet; known
        /// ones get the new MAC address and are moved into the group if needed. The group record is
        /// looked up by name, so ImportGruppen must have saved and reloaded the groups first.
        /// </summary>
        private void ImportComputer()
        {
            ti.dbComputer.initTable_All();
            ti.dbAuftrag.init_All();

            foreach (TreeNode nodeGruppe in TreeView_ImportACGruppe.Nodes)
            {
                if (extendedTreeViewControl.GetNodeCheckState(nodeGruppe) == CheckState.Unchecked)
                    continue;

                Typ.TabelleGruppe tmpGruppe = ti.dbGruppe.GetDs_Name(nodeGruppe.Name);
                // Only computers whose GROUP matches the node name are taken, so unassigned
                // computers are never imported.
                List<Typ.ImportComputer> tmpListComputer = listComputer.FindAll(delegate(Typ.ImportComputer tmpComputer)
                {
                    return tmpComputer.Gruppe == nodeGruppe.Name;
                });

                foreach (Typ.ImportComputer dsComputerGruppe in tmpListComputer)
                {
                    if (ti.dbComputer.testDS_Name(dsComputerGruppe.Computer) <= 0)
                    {
                        ImportComputer_Add(dsComputerGruppe, tmpGruppe);
                        continue;
                    }

                    Typ.TabelleComputer tmpDsComputer = ImportComputer_Edit(dsComputerGruppe);
                    ImportComputer_Move(tmpDsComputer, tmpGruppe);
                }
            }

            ti.dbComputer.Speichern();
            ti.dbAuftrag.Speichern();

            ti.dbComputer.initTable_All();
            ti.dbAuftrag.init_All();
        }

        /// <summary>
        /// New record in the given group. Gruppe_Kennworte is set true, and the INI name is derived
        /// from the computer name ("PC1" gives "PC1.ini").
        /// </summary>
        private void ImportComputer_Add(Typ.ImportComputer dsComputerGruppe, Typ.TabelleGruppe dsGruppe)
        {
            Typ.TabelleComputer tmpDsComputer = new Typ.TabelleComputer();
            tmpDsComputer.Name = dsComputerGruppe.Computer;
            tmpDsComputer.idxGruppe = dsGruppe.IDX;
            tmpDsComputer.Gruppe_Kennworte = true;
            tmpDsComputer.INI_Datei = tmpDsComputer.Name + ".ini";
            tmpDsComputer.MAC_Adresse = dsComputerGruppe.MacAdresse;

            ti.dbComputer.addDS(tmpDsComputer);
        }

        /// <summary>
        /// Only the MAC address of the existing record is replaced.
        /// </summary>
        private Typ.TabelleComputer ImportComputer_Edit(Typ.ImportComputer dsComputerGruppe)
        {
            Typ.TabelleComputer tmpDsComputer = ti.dbComputer.getDS_Name(dsComputerGruppe.Computer);
            tmpDsComputer.MAC_Adresse         = dsComputerGruppe.MacAdresse;

            ti.dbComputer.setDS_IDX(tmpDsComputer);

            return tmpDsComputer;
        }

        /// <summary>
        /// Moves a computer to another group and clears its last order GUID. It also moves the
        /// computer's INI file from the old group's PC folder to the new one. If the source file is
        /// missing nothing is moved. If the target is missing the source is moved. If the target is
        /// newer the target is kept and the source deleted; otherwise the source overwrites the
        /// target and is then deleted.
        /// </summary>
        private void ImportComputer_Move(Typ.TabelleComputer dsComputer, Typ.TabelleGruppe dsGruppeNew)
        {
            if (dsComputer.idxGruppe == dsGruppeNew.IDX)
                return;

            String computerName = dsComputer.Name;

            Typ.TabelleGruppe dsGruppeOld = ti.dbGruppe.GetDs_IDX(dsComputer.idxGruppe);
            QUATEREX_MBox.Standard_OK("Der Computer <" + dsComputer.Name + "> ist in der Gruppe <" + dsGruppeOld.Name + "> angelegt! Er wird in die Gruppe <" + dsGruppeNew.Name + "> verschoben.", TEXT);

            dsComputer.idxGruppe = dsGruppeNew.IDX;
            // Welcher zuletzt ausgeführter Auftrag wird dieses Computer wieder vergessen!!!
            dsComputer.GUID_Last_Auftrag = "";
            ti.dbComputer.setDS_IDX(dsComputer);

            // alte INI-Datei löschen
            String sourcepath = Path.Combine(dsGruppeOld.PC_Verzeichnis, computerName + ".ini");
            String outpath    = Path.Combine(dsGruppeNew.PC_Verzeichnis, computerName + ".ini");

            if (!DRANODORFile.fileExists(sourcepath))
                return;

            if (!DRANODORFile.fileExists(outpath))
            {
                File.Copy(sourcepath, outpath, true);
                File.Delete(sourcepath);
            }
            else
            {
                DateTime d1 = DRANODORFile.getFile_LastWriteTime(sourcepath);
                DateTime d2 = DRANODORFile.getFile_LastWriteTime(outpath);
                if (d2 > d1)
                {
                    File.Delete(sourcepath);
                    return;
                }
                File.Copy(sourcepath, outpath, true);
                File.Delete(sourcepath);
            }

            return;
        }
        #endregion Import aus AdminConsole

        #endregion

        #region Buttons
        private void Button_Enable()
        {
            Button_Speichern.Enabled = true;
            Button_Verwerfen.Enabled = true;
        }

        /// <summary>
        /// Same as Button_Enable(), with the signature of an event handler.
        /// </summary>
        private void Button_Enable(object sender, EventArgs e)
        {
            Button_Speichern.Enabled = true;
            Button_Verwerfen.Enabled = true;
        }

        private void Button_Disable()
        {
            Button_Speichern.Enabled = false;
            Button_Verwerfen.Enabled = false;
        }
        private void Button_Speichern_Click(object sender, EventArgs e)
        {
            ImportSpeichern();
        }
        /// <summary>
        /// Rebuilding the group tree sets every check back to unchecked, and the buttons are
        /// disabled again.
        /// </summary>
        private void Button_Verwerfen_Click(object sender, EventArgs e)
        {
            TreeViewGruppe_Init();
            TreeViewComputer_SetGruppe(TreeView_ImportACGruppe.Nodes[0].Name);
            Button_Disable();
        }
        private void Button_Ende_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Rebuilds both trees so password texts switch between plain and masked; existing checks
        /// are lost.
        /// </summary>
        private void CheckBox_Kennwort_CheckedChanged(object sender, EventArgs e)
        {
            Init();
        }
        #endregion Buttons

        #endregion

        #endregion
    }
}
