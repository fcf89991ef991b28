/*
 * A closing dialog whose Abbrechen and Ende buttons set the flag exposed as Abbruch, then close
 * the form.
 */
using System;
using System.Windows.Forms;

namespace QUATEREX
{
    public partial class Form_Beenden : Form
    {
        public Form_Beenden()
        {
            InitializeComponent();
        }

  

        private void Button_BeendenAbbrechen_Click(object sender, EventArgs e)
        {
            // If the form closes without either click, the flag keeps its default false, the same
            // value Ende sets.
            abbruch = true;
            Close();
        }

        private void Button_BeendenEnde_Click(object sender, EventArgs e)
        {
            abbruch = false;
            Close();
        }


    }
}
