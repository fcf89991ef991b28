/*
 * Opens QUATEREX-Console.chm from the entry assembly's folder through Help.ShowHelp, using a fresh
 * Control as the parent.
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    public class QUATEREX_Help
    {
        public QUATEREX_Help()
        {
        }

        public void Show()
        {
            Control control = new Control();
            String dir = DRANODOR.DRANODORFile.application_getVerzeichnisQUATEREX();
            String path = System.IO.Path.Combine(dir, "QUATEREX-Console.chm");

            Help.ShowHelp(control, path);
        }
    }
}
