/*
 * Builds a tree of pending jobs from ti.dbGruppe and ti.dbWork and shows parts of it in the
 * computer tree view of ti.varForm_Erzeugen. NewAll must run first: it builds the full hierarchy
 * under nodeRoot, which is held outside the view. SetTree, SetTree_Home and SetTree_Gruppe then
 * clear the view and put either all group nodes or one group node into it. Each group node gets
 * its children in a fixed order (Installationszeit, Optionen, Paket), and Expand_Pakete relies on
 * that order by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using static QUATEREX.Typ;

namespace QUATEREX
{
    // -----------------------------------
    // Alle Aufträge
    //   |
    //   -- Gruppe
    //      |
    //      -- Installationszeit
    //      -- Optionen
    //      -- Paket
    //         |
    //         -- Computer
    // -----------------------------------
    public class TreeErzeugenComputer
    {
        public TreeNode nodeLast;
        /// <summary>
        /// Built by NewAll but never added to the view itself. Only its child group nodes are
        /// placed there.
        /// </summary>
        public TreeNode nodeRoot;   //Root = Alle Aufträge
        /// <summary>
        /// Deep copy of nodeRoot made after a successful build.
        /// </summary>
        public TreeNode nodeClone;
        private TriStateCheckBoxesTreeView TriStateCheckBoxe;

        public TreeErzeugenComputer()
        {
            TriStateCheckBoxe = new TriStateCheckBoxesTreeView();
            //Einstellungen
            TriStateCheckBoxe.UseTriStateCheckBoxes = true;
            // Every image index used below (for example 22 for groups and 14 for computers) refers
            // to this shared image list.
            ti.varForm_Erzeugen.Computer.treeView.ImageList = ti.imageList;
        }
        public void SelectFirstNode()
        {
            // An empty view makes Nodes[0] throw. The empty catch leaves the selection unchanged
            // in that case.
            try
            {
                //Das erste Item wird ausgewählt
                ti.varForm_Erzeugen.Computer.treeView.SelectedNode = ti.varForm_Erzeugen.Computer.treeView.Nodes[0];
            }
            catch { }
        }
        public void SetTree(TreeNode node)
        {
            // Only "Root" and "Gruppe" tags change the view. Any other node type leaves it as it
            // is.
            string knotenTyp = ti.quaterexMakeNode.getTag(node).knotenTyp;
            if (knotenTyp == "Root")
            {
                SetTree_Home();
            }
            if (knotenTyp == "Gruppe")
            {
                SetTree_Gruppe(node.Name);
            }
        }
        public void SetTree_Home()
        {
            ti.varForm_Erzeugen.Computer.treeView.Nodes.Clear();
            int cn = nodeRoot.GetNodeCount(false);
            for (int i = 0; i < cn; i++)
            {
                // Adds the group nodes one by one in nodeRoot's order, so the view lists groups as
                // NewAll created them.
                ti.varForm_Erzeugen.Computer.treeView.Nodes.Add(nodeRoot.Nodes[i]);
            }
            SelectFirstNode();
        }
        public void SetTree_Gruppe(string name)
        {
            ti.varForm_Erzeugen.Computer.treeView.Nodes.Clear();
            // Searches only the top level by key. Group nodes use the group name as key, so name
            // must be a group's Name. If nothing matches, the view stays empty.
            TreeNode[] tnGefunden = nodeRoot.Nodes.Find(name, false);
            if (tnGefunden.Length > 0)
            {
                ti.varForm_Erzeugen.Computer.treeView.Nodes.Add(tnGefunden[0]);
            }
        }
        public void NewAll()
        {
			ti.varForm_Erzeugen.Computer.treeView.Nodes.Clear();
			//Baum erzeugen
			try
			{
                // Replaces nodeRoot completely, so every call rebuilds from the database. Any
                // exception below ends the build silently and leaves a partial tree.
                MakeNode_Root();

                nodeRoot.Expand();

				//Tabelle Gruppe lesen
                List<ListGruppe> listGruppe = ti.dbGruppe.ListGesamt;
                foreach (var lgruppe in listGruppe)
                {
                    //Knoten Gruppe
                    //Alle Work mit gruppe suchen
                    List<ListWork> listWork = ti.dbWork.GetListAuftrag(lgruppe.Gruppe.IDX);
                    // Groups without any work entries get no node at all.
                    if (listWork.Count < 1)
                        continue;

                    TreeNode nodeGruppe = MakeNode_Gruppe(nodeRoot, lgruppe.Gruppe);

					//Knoten Installationszeit
					MakeNode_Installationzeit(nodeGruppe, lgruppe);

					//Knoten Optionen
					MakeNode_Optionen(nodeGruppe, lgruppe);

					//Knoten Pakete
					MakeNode_Paket(nodeGruppe, listWork);

					// Only the group node is expanded here. Its Optionen and Paket children stay
					// collapsed.
					nodeGruppe.Expand();
                }
                //Clone für Home erstellen
                nodeClone = (TreeNode)nodeRoot.Clone();
			}
			catch (Exception)
			{ }
        }
        private void MakeNode_Root()
        {
            //Knoten Root erzeugen
            nodeRoot = new TreeNode();
            nodeRoot.Text = "Alle Aufträge";
            nodeRoot.Name = "Alle Aufträge";
            // Root and group nodes share image 22.
            nodeRoot.ImageIndex = 22;
            nodeRoot.SelectedImageIndex = 22;

        }
        private TreeNode MakeNode_Gruppe(TreeNode node, TabelleGruppe dsGruppe)
        {
            //Knoten Gruppe erzeugen
            node = node.Nodes.Add(dsGruppe.Name, dsGruppe.Name, 22, 22);
            return node;
        }
        private TreeNode MakeNode_Paket(TreeNode nodeGruppe, List<ListWork> listWork)
        {
            // paket
            //	Computer
            //	Computer
            // paket
            //	Computer
            //	Computer
            TreeNode nodePaket = nodeGruppe.Nodes.Add("Paket", "Paket", 20, 20);

            // Several work rows can name the same package. Only the first creates the package
            // node, and that call already loads all of the package's computers.
            foreach (var lWork in listWork)
            {
                // Schon vorhanden
                TreeNode[] tnPaket = nodePaket.Nodes.Find(lWork.Paket.Name, false);
                // Example: rows (A, PC1), (A, PC2), (B, PC3). The first A row adds A with PC1 and
                // PC2. The second A row is skipped here. B adds B with PC3.
                if (tnPaket.Length > 0)
                    continue;

                // Each package node takes its icon from the job's IDX_Image.
                TreeNode nodeP = nodePaket.Nodes.Add(lWork.Paket.Name, lWork.Paket.Name, lWork.Auftrag.IDX_Image, lWork.Auftrag.IDX_Image);

                //Computer
                MakeNode_Computer(nodeP, lWork);
            }
            return nodePaket;
        }
        private void MakeNode_Computer(TreeNode nodePaket, ListWork dsWork)
        {
            List<ListWork> listWork;
            // A package index of 0 means the package is looked up by name instead of by index
            // within the group.
            if (dsWork.Paket.IDX != 0)
                listWork = ti.dbWork.GetListAuftrag(dsWork.Gruppe.IDX, dsWork.Paket.IDX);
            else
                listWork = ti.dbWork.GetListAuftrag(dsWork.Gruppe.IDX, dsWork.Paket.Name);

            foreach (ListWork item in listWork)
            {
                // The computer name is both the key and the text, so computers can later be found
                // with Nodes.Find.
                nodePaket.Nodes.Add(item.Computer.Name, item.Computer.Name, 14, 14);
            }
        }
        private void MakeNode_Installationzeit(TreeNode node, ListGruppe dsGruppe)
        {
            //Knoten Installation
            string text="";
            // If InstallSofort is set, it wins and the time window is ignored. Otherwise the
            // values are joined as stored. For example, day "Mo", from "8" and to "16" give
            // "Installation: Mo von 8 bis 16 Uhr".
            if (dsGruppe.Gruppe.Optionen.InstallSofort)
                text = "Installation: Sofort";
            else
                text = "Installation: " + dsGruppe.Gruppe.Optionen.InstallTag + " von " + dsGruppe.Gruppe.Optionen.InstallZeitVon + " bis " + dsGruppe.Gruppe.Optionen.InstallZeitBis + " Uhr";
            node.Nodes.Add("Installationszeit", text, 19, 19);
        }
        private void MakeNode_Optionen(TreeNode node, ListGruppe dsGruppe)
        {
            string zustand;
            int imageIndex;
            //Knoten Optionen
            TreeNode nodeO = node.Nodes.Add("Optionen", "Optionen", 12, 12);
            #region AutoIt
            //Knoten Optionen -> Maus sperren
            if (dsGruppe.Gruppe.Optionen.LockMT)
			{
				zustand = "EIN";
				imageIndex = 51;
            }
            else
			{
				zustand = "AUS";
				imageIndex = 50;
            }
            // The key stays fixed while the text carries EIN or AUS, so the node can be found
            // whatever its state.
            nodeO.Nodes.Add("Maus und Tastatur sperren", "Maus und Tastatur sperren: " + zustand, imageIndex, imageIndex);
            #endregion
            #region AutoIt
            //Knoten Optionen -> PC-Watcher
            if (dsGruppe.Gruppe.Optionen.PCWeinschalten)
			{
				zustand = "EIN";
				imageIndex = 52;
			}
			else
			{
				zustand = "AUS";
				imageIndex = 1;
			}
            nodeO.Nodes.Add("PC-Wächter einschalten", "PC-Wächter einschalten: " + zustand, imageIndex, imageIndex);
            #endregion
            #region AutoIt
            //Knoten Optionen -> PC ausschalten
            if (dsGruppe.Gruppe.Optionen.PCausschalten)
			{
				zustand = "EIN";
				imageIndex = 53;
			}
			else
			{
				zustand = "AUS";
				imageIndex = 1;
			}
            nodeO.Nodes.Add("Computer ausschalten", "Computer ausschalten: " + zustand, imageIndex, imageIndex);
            #endregion
            #region AutoIt
            //Knoten Optionen -> Abbruch nach Starts
            nodeO.Nodes.Add("Installationsabbruch nach Starts", "Installationsabbruch nach Starts: " + dsGruppe.Gruppe.Optionen.AbbruchStart, 57, 57);
            #endregion
            #region AutoIt
            //Knoten Optionen -> Abbruch nach Zeit
            nodeO.Nodes.Add("Installationsabbruch nach Zeit", "Installationsabbruch nach Zeit: " + dsGruppe.Gruppe.Optionen.AbbruchZeit, 56, 56);
            #endregion
        }
        public void Expand_Pakete()
        {
            //Alle Aufträge
            //	Default
            //		Paket
            //Expand
            ti.varForm_Erzeugen.Computer.treeView.CollapseAll();
            foreach (TreeNode node in ti.varForm_Erzeugen.Computer.treeView.Nodes)
            {
                node.Expand();
                // Index 2 is the Paket node, because MakeNode_Installationzeit, MakeNode_Optionen
                // and MakeNode_Paket add their nodes in that order. Every top-level node in the
                // view must be a group node built by NewAll.
                node.Nodes[2].Expand();
            }
            ti.treeErzeugenComputer.SelectFirstNode();
        }
    }
}
