using System.Windows.Forms;
using Xunit;

namespace QUATEREX.Tests
{
    // Form_DS_Computer as Bearbeiten and Kopieren fill it, before ShowDialog.
    [Collection("Programm")]
    public class ComputerDialogTests
    {
        [Fact]
        public void GroupChosenInTheComboBoxBecomesTheComputersGroup()
        {
            TestUmgebung.NeueDatenbank();
            ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = "Raum1", WIN_Benutzer = "admin" });
            ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = "Raum2", WIN_Benutzer = "admin" });
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            Typ.TabelleGruppe raum1 = ti.dbGruppe.GetDs_Name("Raum1");
            Typ.TabelleGruppe raum2 = ti.dbGruppe.GetDs_Name("Raum2");
            using (Form_DS_Computer form = new Form_DS_Computer("Datensatz Bearbeiten"))
            {
                form.DsComputer = new Typ.TabelleComputer { Name = "PC1", idxGruppe = raum1.IDX, Gruppe_Kennworte = true };
                form.DsGruppe = raum1;
                ComboBox gruppe = (ComboBox)form.Controls["ComboBox_Gruppe"];
                // filling the box is no choice of the user
                Assert.Equal("Raum1", gruppe.Text);
                Assert.Equal(raum1.IDX, form.DsComputer.idxGruppe);
                // Mono raises no TextChanged in a DropDownList: the choice was lost
                gruppe.SelectedIndex = gruppe.Items.IndexOf("Raum2");
                Assert.Equal(raum2.IDX, form.DsComputer.idxGruppe);
                Assert.Equal(raum2.IDX, form.DsGruppe.IDX);
            }
        }
    }
}
