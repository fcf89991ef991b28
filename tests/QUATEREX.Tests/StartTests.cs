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
        }

        [Fact]
        public void DateiNeuStepsOnTheTemplateGiveADatabaseThatOpensWithoutPassword()
        {
            TestUmgebung.Programm();
            // as Datei_Neu: the template in the program folder copied to the chosen file
            string datei = Path.Combine(Path.GetTempPath(), "QX_Neu_" + System.Guid.NewGuid().ToString("N") + ".mdb");
            File.Copy(Path.Combine(DRANODORFile.application_getVerzeichnisQUATEREX(), "QUATEREX_Leer_V27.mdb"), datei);
            // without password: Datei_Neu offers to set one
            Assert.True(Quaterex_DBNeu.Open_Test(datei, "").OK);
            ti.quaterexDatei.Datei_MenuLastDatei_WriteConfigIni(datei);
            Assert.Equal(datei, ti.quaterexDatei.Datei_MenuLastDatei_ListeGetConfigIni()[0]);
            Assert.True(ti.quaterexDatei.Datei_Öffnen(datei, ""));
            TestUmgebung.NeueDatenbank();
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
