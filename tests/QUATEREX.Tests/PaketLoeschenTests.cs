using System.Windows.Forms;
using Xunit;

namespace QUATEREX.Tests
{
    // Datenbank tab Pakete, Delete key on a package row: QuaterexDbPaket.Löschen after its question.
    [Collection("Programm")]
    public class PaketLoeschenTests
    {
        private static void Paket(string name)
        {
            Typ.TabellePaket ds = new Typ.TabellePaket();
            ds.Name = ds.ID = ds.Beschreibung = ds.Creator = ds.Hiweis = name;
            ds.Version = "001.01";
            ds.DateiName = name + ".zip";
            ds.Paket_Ini = "[PACKET]\r\nName=" + name + "\r\n";
            ti.dbPaket.addDS(ds);
        }

        // Mono left the grid's current cell half set in the deleted row; rebinding the grid in Init
        // then threw and Mono ended the program (its question to quit).
        [Fact]
        public void LöschenOfTheCurrentLastRowRebindsTheGrid()
        {
            TestUmgebung.NeueDatenbank();
            Paket("Alpha");
            Paket("Beta");
            ti.dbPaket.Speichern();
            ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true);
            TabPage seite = (TabPage)ti.dgv_Paket.Parent;
            ((TabControl)seite.Parent).SelectedTab = seite;
            Application.DoEvents();
            ti.dgv_Paket.CurrentCell = ti.dgv_Paket.Rows[1].Cells["Name"];

            ti.dbPaket.deleteDS(ti.dbPaket.GetDs_Name("Beta").IDX);
            ti.dbPaket.Speichern();
            ti.dbPaket.Init(ti.dbInit.VerbindungsStr, true);

            Assert.Equal(1, ti.dbPaket.GetNumberDS());
            Assert.Equal("Alpha", ti.dgv_Paket.Rows[0].Cells["Name"].Value);
        }
    }
}
