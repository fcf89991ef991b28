/*
 * Opens Form_Einstellungen modally on the given tab with the global settings record. It then
 * writes back whatever record the form holds after closing and saves it to ti.dbGlobal, however
 * the dialog was closed.
 */
using System.Windows.Forms;

namespace QUATEREX 
{
    public class QuaterexEinstellungen
    {
        public QuaterexEinstellungen()
        {
        }

        public void Main(string tabPageName)
        {
            Typ.TabelleGlobal varGlobal;

            Form_Einstellungen form = new Form_Einstellungen(tabPageName);
            form.VarGlobal = ti.dbGlobal.DS;
            form.ShowDialog();
            varGlobal = form.VarGlobal;
            form.Dispose();
            form = null;

            ti.dbGlobal.DS = varGlobal;
            ti.dbGlobal.Speichern();
        }
    }
}
