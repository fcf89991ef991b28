/*
 * Tests start-up and the Datei and Extras menus. It covers a new database from the template,
 * changing its password, saving settings, quitting with a backup and the last selection, and
 * opening the last database automatically when a second main form starts. The static using lets
 * NeueDatenbank, Antworten, Handler, Ausfüllen and Zeile be called without TestUmgebung. Several
 * results are checked by reading the database or the config file again, not just the program's
 * memory.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRANODOR;
using Xunit;
using static QUATEREX.Tests.TestUmgebung;

namespace QUATEREX.Tests
{
    [Collection("Programm")]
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
            // Jet makes no file that is missing
            string fehlt = Path.Combine(dir, "Fehlt.mdb");
            Assert.False(Quaterex_DBNeu.Open_Test(fehlt, "").OK);
            Assert.False(File.Exists(fehlt));
        }

        // Datei › Kennwort ändern: Form_Passsword_DB filled and confirmed, the message answered
        private static Func<Form, DialogResult> Kennwort(string alt, string neu)
        {
            // Ausfüllen takes the button to click, then pairs of field name and value; the new
            // password goes into both the second and the third box.
            return Ausfüllen("kennwortButton_OK", "kennwortTextBox1", alt, "kennwortTextBox2", neu, "kennwortTextBox3", neu);
        }

        [Fact]
        public void KennwortÄndernTheOpenDatabaseGoesOnWithTheNewPassword()
        {
            string dir = NeueDatenbank();
            string db = Path.Combine(dir, "Test.mdb");
            // Sets the first password, from "" to "p1"; the last answer closes the message.
            Antworten(() => Handler("Menu_DateiKennwortÄndern_Click"), Kennwort("", "p1"), f => DialogResult.OK);
            // a wrong old password: the error, then the dialog is cancelled; the database stays as it was
            Antworten(() => Handler("Menu_DateiKennwortÄndern_Click"), f =>
            {
                Kennwort("falsch", "p2")(f);
                // Kennwort's result is dropped, and the Abbrechen click gives the answer the
                // dialog ends with.
                return Ausfüllen("kennwortButton_Abbrechen")(f);
            }, f => DialogResult.OK);
            // A group is created so that a later edit has something to save under the new
            // password.
            Antworten(() => Handler("ContexMenuGruppe_Neu_Click"),
                Ausfüllen("Button_GruppeOK", "gruppeTextBox1", "Raum1", "gruppeTextBox3", "admin"), f => DialogResult.OK);
            // Changing from p1 works here, which shows the failed attempt left p1 in place.
            Antworten(() => Handler("Menu_DateiKennwortÄndern_Click"), Kennwort("p1", "p2"), f => DialogResult.OK);

            // a save after the change, then the file opens with the new password only
            Zeile(ti.dgv_Gruppe, "Raum1");
            // The edit is saved through the open database after the change, and reading
            // WIN_Domaine back shows it reached the file.
            Antworten(() => Handler("ContexMenuGruppe_Bearbeiten_Click"),
                Ausfüllen("Button_GruppeOK", "gruppeTextBox5", "FIRMA"));
            Assert.False(Quaterex_DBNeu.Open_Test(db, "p1").OK);
            Assert.True(Quaterex_DBNeu.Open_Test(db, "p2").OK);
            ti.dbGruppe.Init();
            Assert.Equal("FIRMA", ti.dbGruppe.GetDs_Name("Raum1").WIN_Domaine);
        }

        [Fact]
        public void EinstellungenAreSavedInTheDatabaseAndTheConfigFile()
        {
            string dir = NeueDatenbank();
            string backup = Path.Combine(dir, "Backup");
            // Extras › Einstellungen: a share that is no network path is refused, then saved and closed
            Antworten(() => Handler("Menu_ExtrasEinstellungen_Click"), f =>
            {
                // Each Ausfüllen call clicks Speichern once, so the form is saved twice before
                // Ende closes it.
                Ausfüllen("Button_EinstellungSpeichern", "TextBox_FreigabeVerzeichnis_ZielPC", "C:\\Freigabe")(f);
                // Boolean values set check boxes, and the control-PC folders are left empty.
                Ausfüllen("Button_EinstellungSpeichern", "CheckBox_VezeichnisSyncron", false,
                    "TextBox_FreigabeVerzeichnis_ZielPC", "\\\\SERVER\\Freigabe", "TextBox_FreigabeVerzeichnis_SteuerPC", "",
                    "TextBox_FreigabeVerzeichnisPakete_ZielPC", "\\\\SERVER\\Pakete", "TextBox_FreigabeVerzeichnisPakete_SteuerPC", "",
                    "TextBox_EinstellungenDatenbankBackupPath", backup, "ComboBox_EinstellungenDatenbankBackupPeriode", "Täglich",
                    "CheckBox_LetzteAuswahlSpeichern", true, "TextBox_EinstellungenDkimonitorIpadresse", "MONITOR1")(f);
                return Ausfüllen("Button_EinstellungEnde")(f);
            }, f => DialogResult.OK);

            // A new DbGlobal reads the settings from the database, so the asserts check what was
            // saved rather than the open instance.
            DbGlobal gelesen = new DbGlobal();
            gelesen.Init();
            // the control-PC folders left empty: the target-PC folders stand in for them
            Assert.Equal("\\\\SERVER\\Freigabe", gelesen.DS.VerzeichnisFreigabe_SteuerPC);
            Assert.Equal("\\\\SERVER\\Pakete", gelesen.DS.VerzeichnisPakete_SteuerPC);
            Assert.Equal("\\\\SERVER\\Freigabe", gelesen.DS.VerzeichnisFreigabe_ZielPC);
            Assert.Equal(backup, gelesen.DS.BackupDirectory);
            Assert.Equal("Täglich", gelesen.DS.BackupPeriode);
            // The flag is written to the config file as the text "True".
            Assert.Equal("True", QUATEREX_IniFile.readQuaterexCfg("Einstellungen", "LetzteAuswahlSpeichern"));
            Assert.Equal("MONITOR1", QUATEREX_IniFile.readQuaterexCfg("Einstellungen", "IpAdresse"));
            Assert.True(ti.varEinstellung.LetzteAuswahlSpeichern);
        }

        [Fact]
        public void BeendenBacksUpTheDatabaseAndSavesTheLastSelection()
        {
            // The backup folder is created in advance inside the test data folder and should hold
            // only backup copies.
            string dir = Path.Combine(Testdaten.Anlegen(), "Backup");
            Directory.CreateDirectory(dir);
            Typ.TabelleGlobal ds = ti.dbGlobal.DS;
            ds.BackupDirectory = dir;
            ds.BackupPeriode = "Wöchentlich";
            // The changed record is assigned back to DS as a whole.
            ti.dbGlobal.DS = ds;
            ti.varEinstellung.LetzteAuswahlSpeichern = true;
            ti.dbComputer.SetDsList_Check(Testdaten.Computer("PC2"), CheckState.Checked);

            // the question to quit, the backup question, its message
            ti.closeMain = false;
            Antworten(() => Assert.True(ti.quaterexDatei.Beenden()), f => DialogResult.Yes, f => DialogResult.Yes, f => DialogResult.OK);
            Assert.True(ti.closeMain);
            ti.dbAuswahl.Init();
            // The single checked computer is stored in the "Letzte Auswahl" record as the string
            // of its IDX.
            Assert.Equal(Testdaten.Computer("PC2").ToString(), ti.dbAuswahl.GetDs("Letzte Auswahl").IDX_Computer);
            DbGlobal gelesen = new DbGlobal();
            gelesen.Init();
            Assert.NotEqual("", gelesen.DS.BackupLastTime);
            // opened again, the last selection is checked
            TestUmgebung.Öffnen(ti.varStart.Path_Datenbank);
            Assert.Equal(CheckState.Checked, ti.dbComputer.GetDsList(Testdaten.Computer("PC2")).Check);
            Assert.Equal(CheckState.Unchecked, ti.dbComputer.GetDsList(Testdaten.Computer("PC1")).Check);

            // saved a moment ago: within the week no backup is offered
            Antworten(() => Assert.True(ti.quaterexDatei.Beenden()), f => DialogResult.Yes);
            // There is still one copy, and it opens with the empty password.
            string kopie = Assert.Single(Directory.GetFiles(dir));
            Assert.True(Quaterex_DBNeu.Open_Test(kopie, "").OK);

            // no backup yet under a culture whose short date has '/': the backup is made as well
            ds = ti.dbGlobal.DS;
            // An empty BackupLastTime counts as no backup yet.
            ds.BackupLastTime = "";
            ti.dbGlobal.DS = ds;
            CultureInfo kultur = CultureInfo.CurrentCulture;
            // The culture is switched for this Beenden call only and restored in the finally, so
            // other tests keep their own.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Antworten(() => Assert.True(ti.quaterexDatei.Beenden()), f => DialogResult.Yes, f => DialogResult.Yes, f => DialogResult.OK);
            }
            finally
            {
                CultureInfo.CurrentCulture = kultur;
            }
            // A second copy now lies beside the first.
            Assert.Equal(2, Directory.GetFiles(dir).Length);
        }

        [Fact]
        public void StartWithAutoOpenFillsTheGridsAndTheAuswahlTree()
        {
            string db = Path.Combine(Testdaten.Anlegen(), "Test.mdb");
            // LastDBLoad "True", together with the last file written next, makes a new main form
            // open that database when it starts.
            QUATEREX_IniFile.writeQuaterexCfg("Datei", "LastDBLoad", "True");
            ti.quaterexDatei.Datei_MenuLastDatei_WriteConfigIni(db);
            Form1_Main zweiter = new Form1_Main();
            try
            {
                zweiter.Show();
                // DoEvents lets pending window messages run before the asserts.
                Application.DoEvents();
                Assert.True(ti.initAccount);
                Assert.Equal(db, ti.varStart.Path_Datenbank);
                // Three packages, one group and two computers, as Testdaten created them.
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
                // Load runs again on the first form after the second one closes, so the first form
                // is the last to set ti.
                TestUmgebung.Handler("Form1_Load");
                TestUmgebung.NeueDatenbank();
            }
        }

        // Mono shows the row for new records even in a read-only grid: count the data rows
        private static int Zeilen(Form form, string name)
        {
            // Rows with IsNewRow set are left out, so only data rows are counted.
            return ((DataGridView)form.Controls.Find(name, true)[0]).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
        }
    }
}
