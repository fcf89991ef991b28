/*
 * Writes an export ini with encrypted entries and builds Form_ImportAC on it. Its private steps
 * are then called by reflection in the order GetImportEqual, ImportGlobal, ImportGruppen,
 * ImportComputer, without its message-box wrapper. The first test checks that only the checked
 * group is imported, with its computer moved and its share folders made. The second checks that
 * computers of newer versions keep their own logon.
 */
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DRANODOR;
using Xunit;

namespace QUATEREX.Tests
{
    // Job N: Datei › Import AdminConsole, through Form_ImportAC's own steps below its message boxes
    // (ImportSpeichern without its closing "erfolgreich" box).
    [Collection("Programm")]
    public class ImportTests
    {
        /// <summary>
        /// Encrypts with the key "Export1", the same key passed to Form_ImportAC, so the form can
        /// read the values back.
        /// </summary>
        private static string Crypt(string text)
        {
            StringBuilder sb = new StringBuilder(1024);
            DRANODORCrypt.DranodorCryptText0A(sb, sb.Capacity, text, "Export1");
            return sb.ToString();
        }

        [Fact]
        public void ImportsTheCheckedGroupsWithTheirComputersAndShareFolders()
        {
            // The AC folder must exist because QUATEREX_PATH points to it and ImportGlobal's share
            // logon is tested on it.
            string dir = TestUmgebung.NeueDatenbank();
            string freigabe = Path.Combine(dir, "AC");
            Directory.CreateDirectory(freigabe);
            // the first section is CONFIG; PC01's old version takes the logon user of CONFIG
            string computer = "PASSWORD=" + Crypt("pcw") + "\r\nQUATEREX_LOGON_USR=admin\r\nQUATEREX_LOGON_PWD=" + Crypt("win")
                + "\r\nQUATEREX_PATH=" + freigabe + "\r\nQUATEREX_USER=su\r\nQUATEREX_PASSWORD=" + Crypt("sp") + "\r\n";
            string ini = Path.Combine(dir, "export.ini");
            // PC01 has the old version 6.0.000, so it should take CONFIG's default logon. PC03 has
            // an empty GROUP.
            File.WriteAllText(ini, "[CONFIG]\r\nPASSWORD=" + Crypt("QUATEREX_IMPORT_OK")
                + "\r\nQUATEREX_DEFAULT_LOGON_USR=admin\r\nQUATEREX_DEFAULT_LOGON_PWD=" + Crypt("win") + "\r\n"
                + "[PC01]\r\nCOMPUTER=PC01\r\nGROUP=Raum1\r\nVERSION=6.0.000\r\nMAC_ADDRESSES=AA-01\r\n" + computer
                + "[PC02]\r\nCOMPUTER=PC02\r\nGROUP=Raum2\r\nVERSION=7.2.111\r\n" + computer
                + "[PC03]\r\nCOMPUTER=PC03\r\nGROUP=\r\nVERSION=7.2.111\r\n" + computer);

            // PC01 is already in the database, in another group and with another MAC address
            ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = "Alt", WIN_Benutzer = "admin" });
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            ti.dbComputer.addDS(new Typ.TabelleComputer { Name = "PC01", idxGruppe = ti.dbGruppe.GetDs_Name("Alt").IDX, MAC_Adresse = "00-00" });
            ti.dbComputer.Speichern();
            // PC01 is made ahead of the import in group Alt with MAC 00-00, so the import must
            // move it rather than add it.
            ti.dbComputer.initTable_All();

            Form_ImportAC form = new Form_ImportAC(ini, "Export1");
            TreeView gruppen = (TreeView)Feld(form, "TreeView_ImportACGruppe");
            // The tree holds only Raum1 and Raum2, because PC03's empty group gives no node. Only
            // Raum1 is ticked.
            Assert.Equal(new[] { "Raum1", "Raum2" }, new[] { gruppen.Nodes[0].Name, gruppen.Nodes[1].Name });
            ((TriStateCheckBoxesTreeView)Feld(form, "extendedTreeViewControl")).SetNodeCheckState(gruppen.Nodes[0], CheckState.Checked);

            // Equal is true for this ini, and the result is passed on to ImportGlobal and
            // ImportGruppen.
            Typ.ImportComputer import = (Typ.ImportComputer)Aufruf(form, "GetImportEqual");
            Assert.True(import.Equal);
            Aufruf(form, "ImportGlobal", import);
            // ImportGlobal has stored the share path and account, and the share logon test
            // succeeds with them.
            Assert.True(ti.quaterexDatei.TestFreigabeAnmeldung());
            Assert.True((bool)Aufruf(form, "ImportGruppen", import));
            // the message that PC01 moves to Raum1
            TestUmgebung.Antworten(() => Aufruf(form, "ImportComputer"), f => DialogResult.OK);

            Assert.Equal(freigabe, ti.dbGlobal.DS.VerzeichnisFreigabe_SteuerPC);
            Assert.Equal("sp", ti.dbGlobal.DS.Kennwort);
            Typ.TabelleGruppe raum1 = ti.dbGruppe.GetDs_Name("Raum1");
            Assert.Equal(new[] { "pcw", "admin", "win" }, new[] { raum1.PCW_Kennwort, raum1.WIN_Benutzer, raum1.WIN_Kennwort });
            // Raum2 was not ticked, so looking it up by name gives a record with IDX 0.
            Assert.Equal(0, ti.dbGruppe.GetDs_Name("Raum2").IDX);
            Typ.TabelleComputer pc01 = ti.dbComputer.getDS_Name("PC01");
            // moved with the new MAC address, not added again
            Assert.Equal(1, ti.dbComputer.GetNumberDS());
            Assert.Equal(raum1.IDX, pc01.idxGruppe);
            Assert.Equal("AA-01", pc01.MAC_Adresse);
            // PC02 belongs to the unticked group, so it is not in the table.
            Assert.True(ti.dbComputer.testDS_Name("PC02") <= 0);
            Assert.True(Directory.Exists(Path.Combine(freigabe, "Raum1", "LOG")) && Directory.Exists(Path.Combine(freigabe, "Raum1", "PC")));
            // The form is disposed by hand because it was not made in a using block.
            form.Dispose();
        }

        [Fact]
        public void ANewerVersionKeepsTheComputersOwnLogon()
        {
            TestUmgebung.Programm();
            string ini = Path.Combine(TestUmgebung.Ordner(), "export.ini");
            string eigen = "QUATEREX_LOGON_USR=eigen\r\nQUATEREX_LOGON_PWD=" + Crypt("own") + "\r\n";
            File.WriteAllText(ini, "[CONFIG]\r\nPASSWORD=" + Crypt("QUATEREX_IMPORT_OK")
                + "\r\nQUATEREX_DEFAULT_LOGON_USR=admin\r\nQUATEREX_DEFAULT_LOGON_PWD=" + Crypt("win") + "\r\n"
                + "[PC08]\r\nCOMPUTER=PC08\r\nGROUP=Raum1\r\nVERSION=8.1.500\r\n" + eigen
                + "[PC07]\r\nCOMPUTER=PC07\r\nGROUP=Raum1\r\nVERSION=7.3.100\r\n" + eigen);

            // Both computers are newer than the version mentioned in the comment inside this
            // block, so each keeps its own "eigen" logon instead of CONFIG's admin account.
            using (Form_ImportAC form = new Form_ImportAC(ini, "Export1"))
            {
                // a higher major with a low minor, a higher minor with a low patch: both newer than 7.2.110
                foreach (Typ.ImportComputer computer in (System.Collections.Generic.List<Typ.ImportComputer>)Feld(form, "listComputer"))
                    Assert.Equal(new[] { "eigen", "own" }, new[] { computer.WindowsUser, computer.WindowsKennwort });
            }
        }

        private static object Feld(Form_ImportAC form, string name)
        {
            // Reads a private instance field by name. A missing name makes GetField return null,
            // and GetValue then throws.
            return typeof(Form_ImportAC).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static object Aufruf(Form_ImportAC form, string name, params object[] args)
        {
            // Takes the first private instance method with this name and this number of
            // parameters. Invoke wraps any exception the method throws in a
            // TargetInvocationException.
            foreach (MethodInfo m in typeof(Form_ImportAC).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
                if (m.Name == name && m.GetParameters().Length == args.Length) return m.Invoke(form, args);
            throw new System.MissingMethodException(name);
        }
    }
}
