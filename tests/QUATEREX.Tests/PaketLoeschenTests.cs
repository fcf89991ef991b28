using System.Windows.Forms;
using Xunit;

namespace QUATEREX.Tests
{
    // Datenbank tab Pakete, Delete key on a package row: QuaterexDbPaket.LöschenDGV and its question.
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
            // the Delete key on Beta's row, the question answered
            TestUmgebung.Zeile(ti.dgv_Paket, "Beta");
            TestUmgebung.Antworten(() => TestUmgebung.Handler("DataGridView_Paket_KeyDown", new KeyEventArgs(Keys.Delete)), f => DialogResult.OK);

            Assert.Equal(1, ti.dbPaket.GetNumberDS());
            Assert.Equal("Alpha", ti.dgv_Paket.Rows[0].Cells["Name"].Value);
        }
    }
}
