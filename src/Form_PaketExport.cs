/*
 * Shows a checkable package tree that a QUATEREX_PaketeExportImportFilern fills from ti.dbPaket.
 * Speichern exports, reports the result and closes the form. Verwerfen rebuilds the tree, which
 * drops all checks made so far.
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    public partial class Form_PaketExport : Form
    {
        const string TEXT = "Export Pakete";
        QUATEREX_PaketeExportImportFilern exportPakete;

        public Form_PaketExport()
        {
            InitializeComponent();
            // Replaces the title set in InitializeComponent, so this form reads as an export
            // dialog.
            this.Text = TEXT;
            exportPakete = new QUATEREX_PaketeExportImportFilern();
            exportPakete.InitTree(this.TreeView_Pakete, ti.dbPaket);
        }

        private void Button_Speichern_Click(object sender, EventArgs e)
        {
            // ExportMain returns -1 on error and otherwise the number of exported records, which
            // is shown to the user.
            int ret = exportPakete.ExportMain();
            if (ret == -1) QUATEREX_MBox.Standard_OK("Beim Export ist ein Fehler aufgetreten!",TEXT);
            else QUATEREX_MBox.Standard_OK("Es wurden " +ret +" Datensätze exportiert!",TEXT);

            Close();
        }

        private void Button_Verwerfen_Click(object sender, EventArgs e)
        {
            exportPakete.InitTree(this.TreeView_Pakete, ti.dbPaket);
        }

        private void Button_Ende_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
