using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRANODOR;
using Xunit;

namespace QUATEREX.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewDatabaseFromTemplateOpensAndLoadsTheAccount()
        {
            string dir = TestUmgebung.NeueDatenbank();
            Assert.True(ti.initAccount);
            Assert.Equal(Path.Combine(dir, "Test.mdb"), ti.varStart.Path_Datenbank);
            Assert.Equal(27, ti.dbGlobal.DS.IDX);
            // the template has no password, and the opened file heads the recently opened list
            Assert.True(Quaterex_DBNeu.Open_Test(ti.varStart.Path_Datenbank, "").OK);
            Assert.Equal(ti.varStart.Path_Datenbank, ti.quaterexDatei.Datei_MenuLastDatei_ListeGetConfigIni()[0]);
        }

        [Fact]
        public void StartWithAutoOpenFillsTheGridsAndTheAuswahlTree()
        {
            string db = Path.Combine(Testdaten.Anlegen(), "Test.mdb");
            QUATEREX_IniFile.writeQuaterexCfg("Datei", "LastDBLoad", "True");
            ti.quaterexDatei.Datei_MenuLastDatei_WriteConfigIni(db);
            Form1_Main zweiter = new Form1_Main();
            try
            {
                zweiter.Show();
                Application.DoEvents();
                Assert.True(ti.initAccount);
                Assert.Equal(db, ti.varStart.Path_Datenbank);
                Assert.Equal(3, Zeilen(zweiter, "DataGridView_Paket"));
                Assert.Equal(1, Zeilen(zweiter, "DataGridView_Gruppe"));
                Assert.Equal(2, Zeilen(zweiter, "DataGridView_Computer"));
                TreeView auswahl = (TreeView)zweiter.Controls.Find("TreeView_AuswahlComputer", true)[0];
                Assert.NotEmpty(auswahl.Nodes.Find("PC1", true));
            }
            finally
            {
                // the first form takes ti back, as its start did, with a fresh database
                QUATEREX_IniFile.writeQuaterexCfg("Datei", "LastDBLoad", "False");
                zweiter.Close();
                TestUmgebung.Handler("Form1_Load");
                TestUmgebung.NeueDatenbank();
            }
        }

        // Mono shows the row for new records even in a read-only grid: count the data rows
        private static int Zeilen(Form form, string name)
        {
            return ((DataGridView)form.Controls.Find(name, true)[0]).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
        }
    }
}
