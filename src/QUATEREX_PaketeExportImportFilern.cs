/*
 * Lets the user pick packages in a tri-state checkbox tree and copies them between the current
 * package database and a separate .mdb file. InitTree must run first: it builds a root with a
 * Software and a Konfiguartion branch and puts each package under one of them by its Wartungspaket
 * flag, using the package name as node key. ExportMain creates the target file from a template
 * database, opens a DbPaket on it and adds each checked package. ImportMain takes a DbPaket from
 * ImportDatei_Init and adds or updates the checked packages in ti.dbPaket. Both find packages by
 * name in the tree and return how many were checked.
 */
using System.IO;
using System.Windows.Forms;
using DRANODOR;
using static QUATEREX.Typ;

namespace QUATEREX
{
    // ==========================================
    public class QUATEREX_PaketeExportImportFilern
    {
        private TriStateCheckBoxesTreeView extendedTreeViewControl;
        private TreeNode nodeRoot;
        private TreeNode nodeSoftware;
        private TreeNode nodeKonfiguration;
        /// <summary>
        /// Created by ExportDatei_Init for each export and used by ExportMain; null until the first
        /// export.
        /// </summary>
        private DbPaket dbPaketExport=null;
        // -------------------------------------------------
        public QUATEREX_PaketeExportImportFilern()
        { 
            // Used only to set and read check states on nodes of the TreeView passed to InitTree.
            extendedTreeViewControl = new TriStateCheckBoxesTreeView();
            extendedTreeViewControl.UseTriStateCheckBoxes = true;
        }
        // -------------------------------------------------
        public void InitTree(TreeView TreeView_Pakete, DbPaket dbPaket)
        {
            // Clears the view and rebuilds all nodes, so earlier check marks are lost.
            TreeView_Pakete.Nodes.Clear();
            TreeView_Pakete.ImageList = ti.imageList;

            nodeRoot = TreeView_Pakete.Nodes.Add("Paket", "Paket", 42, 42);
            extendedTreeViewControl.SetNodeCheckState(nodeRoot, CheckState.Unchecked);

            nodeSoftware = nodeRoot.Nodes.Add("Software", "Software", 42, 42);
            extendedTreeViewControl.SetNodeCheckState(nodeSoftware, CheckState.Unchecked);

            nodeKonfiguration = nodeRoot.Nodes.Add("Konfiguartion", "Konfiguartion", 42, 42);
            extendedTreeViewControl.SetNodeCheckState(nodeKonfiguration, CheckState.Unchecked);

            System.Collections.Generic.List<ListPaket> listPaket = dbPaket.GetList;
            TreeNode nodeChild;

            // The node key is the package name, which ExportMain and ImportMain later search for.
            // Packages with the same name share a key, and the search uses the first match.
            foreach (ListPaket paket in listPaket)
            {
                if (paket.Paket.Wartungspaket)
                    nodeChild = nodeKonfiguration.Nodes.Add(paket.Paket.Name, paket.Paket.Name, 20, 20);

                else
                    nodeChild = nodeSoftware.Nodes.Add(paket.Paket.Name, paket.Paket.Name, 20, 20);

                extendedTreeViewControl.SetNodeCheckState(nodeChild, CheckState.Unchecked);
            }
            nodeRoot.ExpandAll();
        } // public void InitTree()
        // =======================================================
        public int ExportMain()
        {
            string dateiExport;
            TreeNode[] nodeFind;

            // An empty path means no file was chosen or the template was missing. The -1 lets the
            // caller tell this apart from an export with 0 checked packages.
            dateiExport = ExportDatei_Anlegen();
            if (dateiExport =="")
                return -1;

            ExportDatei_Init(dateiExport);

            int n = 0;
            // Iterates ti.dbPaket, so the tree must have been built from the same list: each name
            // needs a node, since the first match is read without a length check.
            System.Collections.Generic.List<ListPaket> listPaket = ti.dbPaket.GetList;

            foreach (ListPaket paket in listPaket)
            {
                nodeFind = nodeRoot.Nodes.Find(paket.Paket.Name, true);
                // Only fully Checked nodes count; Unchecked and Indeterminate ones are skipped.
                if (extendedTreeViewControl.GetNodeCheckState(nodeFind[0]) != CheckState.Checked)
                    continue;

                dbPaketExport.addDS(paket.Paket);
                n++;
            }
             // Speichern runs once after all additions, even when none were made.
             dbPaketExport.Speichern();
            return n;
        } //  public int ExportMain()
        // ==============================================================
        private string ExportDatei_Anlegen()
        {
            // Speicherdialog
            string VOR_DS_PC = DRANODORFile.applicationData_getVerzeichnis("DRANODOR\\Export");
            string FILE_DS_PC = "exportPaket.mdb";

            string fileVorschlag = Path.Combine(VOR_DS_PC, FILE_DS_PC);
            // An empty string from the dialog means no file was chosen.
            string fileSave = DRANODORFile.saveFile("Export Pakete", fileVorschlag, "ini files (*.mdb)|*.mdb|All files (*.*)|*.*", 1, "");

            if (fileSave == "")
                return "";

            string fileVorlageMdb= Path.Combine(DRANODORFile.application_getVerzeichnisQUATEREX(),"QUATEREX_Leer_V27.mdb");
            if (!DRANODORFile.fileExists(fileVorlageMdb))
            {
                QUATEREX_MBox.Fehler_Ok("Die Vorlagedatenbank <" + fileVorlageMdb + "> wurde nicht gefunden!");
                return "";
            }

            // Any file at the chosen path is deleted and replaced by a copy of the empty template,
            // so each export starts from that template and not from an earlier export.
            File.Delete(fileSave);
            File.Copy(fileVorlageMdb, fileSave);

            return fileSave;
        }
        //  -------------------------------------------------
        private void ExportDatei_Init(string dateiExport)
        {
        
            // Opens the new file through DbInit and connects a fresh DbPaket to it with that
            // connection string.
            DbInit dbSchnittstelle = new DbInit(dateiExport, "");    // DBini_Schnittstelle

            dbPaketExport = new DbPaket();
            dbPaketExport.Init(dbSchnittstelle.VerbindungsStr, false);

     
        }
        // ==========================================
        //  Import
        // ==========================================
        public int ImportMain(DbPaket dbPaketImport)
        {
            TreeNode[] nodeFind;
            int n = 0;


            // The tree must have been built with InitTree on this same dbPaketImport, so that each
            // imported name has a node.
            System.Collections.Generic.List<ListPaket> listPaket = dbPaketImport.GetList;

            foreach (ListPaket paket in listPaket)
            {
                nodeFind = nodeRoot.Nodes.Find(paket.Paket.Name, true);
                if (extendedTreeViewControl.GetNodeCheckState(nodeFind[0]) != CheckState.Checked)
                    continue;

                // n counts every checked package, whether it updates an existing one or is added.
                n++;
                // For a name already present, only Paket_Ini is copied onto the existing record,
                // which keeps its other fields; unknown names are added whole.
                if (ti.dbPaket.testDS_Name(paket.Paket.Name))
                {
                    TabellePaket tabellePaket = ti.dbPaket.GetDs_Name(paket.Paket.Name);
                    tabellePaket.Paket_Ini = paket.Paket.Paket_Ini;
                    ti.dbPaket.setDS_IDX(tabellePaket);
                }
                else 
                    ti.dbPaket.addDS(paket.Paket);
            }
            // After saving, ti.dbPaket is initialised again with ti.dbInit.VerbindungsStr and
            // true, where the export and import copies pass false.
            ti.dbPaket.Speichern();
            ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true);

            return n;
        }
        // -------------------------------------------------
        public string ImportDatei_Open()
        {
            string VOR_DS_PC = DRANODORFile.applicationData_getVerzeichnis("DRANODOR\\Export");
            string FILE_DS_PC = "exportPaket.mdb";

            string[] fileOpen = DRANODORFile.getFile("Import Pakete",VOR_DS_PC,FILE_DS_PC, "mdb files (*.mdb)|*.mdb|All files (*.*)|*.*", 1, false);
            // Only the first selected path is returned.
            return fileOpen[0];
        }
        // -------------------------------------------------
        public DbPaket ImportDatei_Init(string dateiImport)
        {
            DbPaket dbPaketImport;
            DbInit dbSchnittstelle = new DbInit(dateiImport, "");    // DBini_Schnittstelle

            // Works like ExportDatei_Init, but the DbPaket is returned for InitTree and ImportMain
            // instead of being kept in a field.
            dbPaketImport = new DbPaket();
            dbPaketImport.Init(dbSchnittstelle.VerbindungsStr, false);

            return dbPaketImport;
        }
        // -------------------------------------------------
    }  // public class QUATEREX_PaketeExportImportFilern
}
