/*
 * Shows a dialog that loads the current package filter into check boxes and a tri-state tree, and
 * on OK writes the user's choice back into the flags under ti.show and the package lists in
 * ti.dbPaket. Three radio buttons select the mode: Status mode uses the four status check boxes,
 * while the two computer modes use the tree of packages. The tree must be built by InitTree before
 * SetFilter_Pakete reads it, because both go through extendedTreeViewControl and the fixed node
 * keys. The window size and, optionally, the status flags are kept in the config file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QUATEREX
{
    public partial class Form_PaketFiltern : Form
    {
        private const string TEXT = "Filter Pakete";

        public Form_PaketFiltern()
        {
            // Designer setup must come first so that every control referenced by InitForm and Init
            // exists.
            InitializeComponent();
            InitForm();
            Init();
        }

        private void Init()
        {
            InitCheckBox();
            InitTree();

            // The designer already checks this button, so CheckedChanged may not fire here; the
            // group box visibility is set explicitly for that reason.
            RadioButton_Status.Checked = true;
            GroupBox_Status.Visible = true;
            GroupBox_Pakete.Visible = false;
        }

        private void InitForm()
        {
            this.Text = TEXT;

            string width = QUATEREX_IniFile.readQuaterexCfg("FormStart", "FilterWidth");
            string height = QUATEREX_IniFile.readQuaterexCfg("FormStart", "FilterHeight");
            // Both values must be present before the saved size is applied; a value that is not an
            // integer makes Convert.ToInt32 throw FormatException.
            if (width != "" && height != "")
                this.Size = new System.Drawing.Size(Convert.ToInt32(width), Convert.ToInt32(height));
        }

        private void InitCheckBox()
        {
            CheckBox_PaketOK.Checked = ti.show.PaketOK;
            CheckBox_PaketInPlanung.Checked = ti.show.PaketPlanung;
            CheckBox_PaketFehlerhaft.Checked = ti.show.PaketErrorInstall;
            CheckBox_PaketOhneDs.Checked = ti.show.PaketOhneDS;
        }

        private void InitTree()
        {
            // A fresh instance is created on every call, including Zurücksetzen; check states are
            // set here and read back in SetFilter_Pakete through this same field.
            extendedTreeViewControl = new TriStateCheckBoxesTreeView();
            extendedTreeViewControl.UseTriStateCheckBoxes = true;


            // Clearing first keeps "Alle Paket" at Nodes[0], which SetFilter_Pakete relies on.
            TreeView_Filter.Nodes.Clear();

            TreeView_Filter.ImageList = ti.imageList;


            // The keys "Software", "Konfiguartion" and "PaketOhneDs" are looked up by exact string
            // in SetFilter_Pakete, so they must change together; 42 and 20 are indices into the
            // image list assigned above.
            TreeNode all = TreeView_Filter.Nodes.Add("Alle Paket", "Alle Paket", 42, 42);
            extendedTreeViewControl.SetNodeCheckState(all, CheckState.Unchecked);
            TreeNode nodeSoftware = all.Nodes.Add("Software", "Software", 42, 42);
            extendedTreeViewControl.SetNodeCheckState(nodeSoftware, CheckState.Unchecked);
            TreeNode nodeWartung = all.Nodes.Add("Konfiguartion", "Konfiguartion", 42, 42);
            extendedTreeViewControl.SetNodeCheckState(nodeWartung, CheckState.Unchecked);
            TreeNode nodeOhneDS = all.Nodes.Add("PaketOhneDs", "PaketOhneDs", 42, 42);
            extendedTreeViewControl.SetNodeCheckState(nodeOhneDS, CheckState.Unchecked);

            List<Typ.ListPaket> list = ti.dbPaket.GetList;
            foreach (Typ.ListPaket listItem in list)
            {

                TreeNode node;
                // Packages flagged Wartungspaket go under "Konfiguartion" and all others under
                // "Software"; the node key is the package name, used later to find its record.
                if (listItem.Paket.Wartungspaket)
                    node = nodeWartung.Nodes.Add(listItem.Paket.Name, listItem.Paket.Name, 20, 20);
                else
                    node = nodeSoftware.Nodes.Add(listItem.Paket.Name, listItem.Paket.Name, 20, 20);

                if (!listItem.Show)
                    extendedTreeViewControl.SetNodeCheckState(node, CheckState.Unchecked);
                else
                    extendedTreeViewControl.SetNodeCheckState(node, CheckState.Checked);
            }

            List<Typ.ListPaketOhneDs> listOhneDS = ti.dbPaket.ListOhneDs_Gesamt;
            foreach (Typ.ListPaketOhneDs listItemOhneDS in listOhneDS)
            {
                TreeNode node;
                node = nodeOhneDS.Nodes.Add(listItemOhneDS.Name, listItemOhneDS.Name, 20, 20);

                if (!listItemOhneDS.Show)
                    extendedTreeViewControl.SetNodeCheckState(node, CheckState.Unchecked);
                else
                    extendedTreeViewControl.SetNodeCheckState(node, CheckState.Checked);
            }

            // Expanded so every package is visible and the root is selected when the dialog opens.
            all.ExpandAll();
            TreeView_Filter.SelectedNode = all;
        }

        private void SetFilter()
        {
            // Only one mode applies; if no radio button were checked, ti.show would stay
            // unchanged.
            if (RadioButton_Status.Checked)
                SetFilter_Status();
            else if (RadioButton_ComputerOhnePakete.Checked)
                SetFilter_ComputerOhnePakete();
            else if (RadioButton_ComputerMitPakete.Checked)
                SetFilter_ComputerMitPakete();
        }

        private void SetFilter_Status()
        {
            // Resets every package to shown, so a per-package selection from a computer mode does
            // not linger in Status mode.
            ti.dbPaket.Show_SetAll(true);
            ti.show.ComputerOhnePakete = true;
            ti.show.ComputerMitPakete = true;

            ti.show.PaketOK = CheckBox_PaketOK.Checked;
            ti.show.PaketPlanung = CheckBox_PaketInPlanung.Checked;
            ti.show.PaketErrorInstall = CheckBox_PaketFehlerhaft.Checked;
            // One check box drives both error flags, install and uninstall.
            ti.show.PaketErrorDeinstall = CheckBox_PaketFehlerhaft.Checked;
            ti.show.PaketOhneDS = CheckBox_PaketOhneDs.Checked;
        }

        private void SetFilter_ComputerMitPakete()
        {
            ti.show.ComputerOhnePakete = false;
            ti.show.ComputerMitPakete = true;

            // In computer modes all status flags are on, so only the package tree and the computer
            // flags narrow the view.
            ti.show.PaketOK = true;
            ti.show.PaketPlanung = true;
            ti.show.PaketErrorInstall = true;
            ti.show.PaketErrorDeinstall = true;
            ti.show.PaketOhneDS = true;

            SetFilter_Pakete();
        }

        private void SetFilter_ComputerOhnePakete()
        {
            ti.show.ComputerOhnePakete = true;
            ti.show.ComputerMitPakete = false;

            ti.show.PaketOK = true;
            ti.show.PaketPlanung = true;
            ti.show.PaketErrorInstall = true;
            ti.show.PaketErrorDeinstall = true;
            ti.show.PaketOhneDS = true;

            SetFilter_Pakete();
        }

        private void SetFilter_Pakete()
        {
            foreach (TreeNode nodePaket in TreeView_Filter.Nodes[0].Nodes["Software"].Nodes)
            {
                Typ.ListPaket liPaket = ti.dbPaket.GetDsList_Name(nodePaket.Name);

                liPaket.Show = true;
                // Only Unchecked hides a package; Checked and Indeterminate both leave Show true.
                if (extendedTreeViewControl.GetNodeCheckState(nodePaket) == CheckState.Unchecked)
                {
                    liPaket.Show = false;
                }
                // The changed record is passed back to ti.dbPaket; assigning Show alone is not
                // relied on.
                ti.dbPaket.SetList_dsPaket(liPaket);
            }

            foreach (TreeNode nodePaket in TreeView_Filter.Nodes[0].Nodes["Konfiguartion"].Nodes)
            {
                Typ.ListPaket liPaket = ti.dbPaket.GetDsList_Name(nodePaket.Name);

                liPaket.Show = true;
                if (extendedTreeViewControl.GetNodeCheckState(nodePaket) == CheckState.Unchecked)
                {
                    liPaket.Show = false;
                }
                ti.dbPaket.SetList_dsPaket(liPaket);
            }

            List<Typ.ListPaketOhneDs> listOhneDS = ti.dbPaket.ListOhneDs_Gesamt;
            // Walks the list rather than the tree, so each entry needs a matching child node from
            // InitTree: node[0] is read without a length check and an empty Find result throws.
            for (int i = 0; i < listOhneDS.Count; i++ )
            {
                Typ.ListPaketOhneDs listItemOhneDS = listOhneDS[i];
                TreeNode[] node = TreeView_Filter.Nodes[0].Nodes["PaketOhneDs"].Nodes.Find(listItemOhneDS.Name, false);

                listItemOhneDS.Show = true;

                if (extendedTreeViewControl.GetNodeCheckState(node[0]) == CheckState.Unchecked)
                    listItemOhneDS.Show = false;

                // The item is stored back into the list, and the whole list is then assigned back
                // to the property.
                listOhneDS[i] = listItemOhneDS;
            }

            ti.dbPaket.ListOhneDs_Gesamt = listOhneDS;
        }

        private void SaveFilter()
        {
            // Only Status mode can reach this with the box checked, since the computer-mode
            // handlers disable and uncheck it.
            if (!CheckBox_Speichern.Checked)
                return;

            // Booleans are written as "True" or "False"; PaketErrorDeinstall gets no own key
            // because it always equals PaketErrorInstall here.
            QUATEREX_IniFile.writeQuaterexCfg("Filter", "PaketOK", Convert.ToString(ti.show.PaketOK));
            QUATEREX_IniFile.writeQuaterexCfg("Filter", "PaketInPlanung", Convert.ToString(ti.show.PaketPlanung));
            QUATEREX_IniFile.writeQuaterexCfg("Filter", "PaketFehlerhaft", Convert.ToString(ti.show.PaketErrorInstall));
            QUATEREX_IniFile.writeQuaterexCfg("Filter", "PaketOhneDs", Convert.ToString(ti.show.PaketOhneDS));
        }

        #region Button_Event
        private void Button_Zurücksetzen_Click(object sender, EventArgs e)
        {
            // Reloads the controls from the stored filter, discarding unsaved edits; the selected
            // mode is left as it is.
            InitCheckBox();
            InitTree();
        }

        private void Button_Abbrechen_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Abort, so the caller can tell it apart
            // from OK.
            Close();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            // SetFilter must run first, because SaveFilter writes the ti.show values that
            // SetFilter has just set.
            SetFilter();
            SaveFilter();
            Close();
        }

        /// <summary>
        /// These handlers do not test Checked, so each runs both when its button becomes checked
        /// and when it becomes unchecked.
        /// </summary>
        private void RadioButton_Status_CheckedChanged(object sender, EventArgs e)
        {
            GroupBox_Status.Visible = true;
            GroupBox_Pakete.Visible = false;
            CheckBox_Speichern.Enabled = true;
        }

        private void RadioButton_ComputerOhnePakete_CheckedChanged(object sender, EventArgs e)
        {
            GroupBox_Status.Visible = false;
            GroupBox_Pakete.Visible = true;
            CheckBox_Speichern.Enabled = false;
            CheckBox_Speichern.Checked = false;
        }

        private void RadioButton_ComputerMitPakete_CheckedChanged(object sender, EventArgs e)
        {
            GroupBox_Status.Visible = false;
            GroupBox_Pakete.Visible = true;
            CheckBox_Speichern.Enabled = false;
            CheckBox_Speichern.Checked = false;
        }

        private void RadioButton_ComputerError_CheckedChanged(object sender, EventArgs e)
        {
            GroupBox_Status.Visible = false;
            GroupBox_Pakete.Visible = true;
            CheckBox_Speichern.Enabled = false;
            CheckBox_Speichern.Checked = false;
        }

        private void RadioButton_ComputerErrorDeinstall_CheckedChanged(object sender, EventArgs e)
        {
            GroupBox_Status.Visible = false;
            GroupBox_Pakete.Visible = true;
            CheckBox_Speichern.Enabled = false;
            CheckBox_Speichern.Checked = false;
        }

        #endregion Button_Event

        private void Form_PaketFiltern_ResizeEnd(object sender, EventArgs e)
        {
            // Outer Width and Height are saved, matching InitForm, which assigns them to Size on
            // the next start.
            string height = Convert.ToString(this.Height);
            string width = Convert.ToString(this.Width);
            QUATEREX_IniFile.writeQuaterexCfg("FormStart", "FilterWidth", width);
            QUATEREX_IniFile.writeQuaterexCfg("FormStart", "FilterHeight", height);
        }
    }
}
