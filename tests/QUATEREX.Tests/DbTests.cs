using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace QUATEREX.Tests
{
    // Issue 3: the database through the program's own classes, on copies of the template in temp folders.
    public class DbTests
    {
        [Fact]
        public void OpenTestAndNewPasswordAcceptOnlyTheRightPassword()
        {
            string db = Path.Combine(TestUmgebung.NeueDatenbank(), "Test.mdb");
            string fehlt = Path.Combine(Path.GetDirectoryName(db), "Fehlt.mdb");

            Assert.True(Quaterex_DBNeu.Open_Test(db, "").OK);
            Typ.strOK ohneDatei = Quaterex_DBNeu.Open_Test(fehlt, "");
            Assert.False(ohneDatei.OK);
            Assert.NotEqual("", ohneDatei.Str);
            Assert.False(File.Exists(fehlt));

            Assert.True(ti.dbInit.setNewPassword(db, "", "geheim").OK);
            Assert.False(Quaterex_DBNeu.Open_Test(db, "").OK);
            Assert.False(Quaterex_DBNeu.Open_Test(db, "falsch").OK);
            Assert.True(Quaterex_DBNeu.Open_Test(db, "geheim").OK);

            // a wrong old password changes nothing; the data moves with the file
            Assert.False(ti.dbInit.setNewPassword(db, "falsch", "anders").OK);
            Assert.True(Quaterex_DBNeu.Open_Test(db, "geheim").OK);
            DbGlobal global = new DbGlobal();
            global.Init();
            Assert.Equal(Path.Combine(Path.GetDirectoryName(db), "Freigabe"), global.DS.VerzeichnisFreigabe_ZielPC);

            // an empty new password removes it
            Assert.True(ti.dbInit.setNewPassword(db, "geheim", "").OK);
            Assert.True(Quaterex_DBNeu.Open_Test(db, "").OK);
        }

        [Fact]
        public void GroupAndComputerAreAddedChangedAndDeleted()
        {
            TestUmgebung.NeueDatenbank();
            // QuaterexDBGruppe.DS_Anlegen / Bearbeiten / Löschen below their dialogs
            ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = "Büro", WIN_Benutzer = "admin", Optionen = new Typ.Optionen { LockMT = true, InstallTag = "Montag" } });
            ti.dbGruppe.addDS(new Typ.TabelleGruppeDb { Name = "Labor", WIN_Benutzer = "admin" });
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            Typ.TabelleGruppe büro = ti.dbGruppe.GetDs_Name("Büro");
            int labor = ti.dbGruppe.GetDs_Name("Labor").IDX;
            Assert.True(büro.IDX > 0 && labor > büro.IDX);
            Assert.True(büro.Optionen.LockMT);
            Assert.Equal("Montag", büro.Optionen.InstallTag);

            Typ.TabelleGruppeDb geändert = ti.quaterexDbGruppe.ChangeTyp(büro);
            geändert.WIN_Domaine = "FIRMA";
            Assert.True(ti.dbGruppe.setDS_IDX(geändert));
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            Assert.Equal("FIRMA", ti.dbGruppe.GetDs_IDX(büro.IDX).WIN_Domaine);

            // QuaterexDBComputer.Neu / Bearbeiten / Löschen below their dialogs
            ti.dbComputer.addDS(new Typ.TabelleComputer { Name = "PC1", idxGruppe = büro.IDX, Gruppe_Kennworte = true, INI_Datei = "PC1.ini" });
            ti.dbComputer.addDS(new Typ.TabelleComputer { Name = "PC2", idxGruppe = labor });
            ti.dbComputer.Speichern();
            ti.dbComputer.initTable_All();
            Typ.TabelleComputer pc1 = ti.dbComputer.getDS_Name("PC1");
            Typ.TabelleComputer pc2 = ti.dbComputer.getDS_Name("PC2");
            Assert.True(pc1.IDX > 0 && pc2.IDX > pc1.IDX);
            Assert.True(pc1.Gruppe_Kennworte);
            Assert.Equal("PC1.ini", pc1.INI_Datei);

            pc2.idxGruppe = büro.IDX;
            pc2.MAC_Adresse = "00-11-22-33-44-55";
            Assert.True(ti.dbComputer.setDS_IDX(pc2));
            ti.dbComputer.Speichern();
            ti.dbComputer.initTable_All();
            Assert.Equal(2, ti.dbComputer.getList_idxGruppe(büro.IDX).Count);
            Assert.Equal("00-11-22-33-44-55", ti.dbComputer.getDS_IDX(pc2.IDX).MAC_Adresse);

            Assert.True(ti.dbComputer.deleteDS(pc1.IDX));
            ti.dbComputer.Speichern();
            ti.dbComputer.initTable_All();
            Assert.Equal(0, ti.dbComputer.getDS_IDX(pc1.IDX).IDX);
            Assert.Equal(1, ti.dbComputer.GetNumberDS());

            // a group goes with its computers
            ti.dbComputer.deleteDS_idxGruppe(büro.IDX);
            ti.dbComputer.Speichern();
            Assert.True(ti.dbGruppe.deleteDS(büro.IDX));
            ti.dbGruppe.Speichern();
            ti.dbGruppe.Init();
            ti.dbComputer.initTable_All();
            Assert.Equal(0, ti.dbComputer.GetNumberDS());
            Assert.Equal(1, ti.dbGruppe.GetNumberDS());
            Assert.Equal("Labor", ti.dbGruppe.GetDs(0).Name);
        }

        [Fact]
        public void SettingsRowRoundTrip()
        {
            TestUmgebung.NeueDatenbank();
            Typ.TabelleGlobal ds = ti.dbGlobal.DS;
            ds.NameServer = "SERVER";
            ds.Benutzername = "benutzer";
            ds.Kennwort = "kennwort";
            ds.VerzeichnisFreigabe_ZielPC = @"\\SERVER\Freigabe";
            ds.VerzeichnisPakete_ZielPC = @"\\SERVER\Pakete";
            ds.AbbruchStart = "5";
            ds.AbbruchZeit = "60";
            ds.LockMT = ds.PCWeinschalten = ds.PCausschalten = ds.PasswordVisible = ds.FreigabeComputerInAuftrag = true;
            ds.Guid = 4711;
            ds.BackupDirectory = "/tmp/Backup";
            ds.BackupPeriode = "Täglich";
            ds.BackupLastTime = "01.02.2024";
            ti.dbGlobal.DS = ds;
            ti.dbGlobal.Speichern();

            DbGlobal neu = new DbGlobal();
            neu.Init();
            Typ.TabelleGlobal gelesen = neu.DS;
            Assert.Equal(27, gelesen.IDX);
            ds.IDX = 27;
            Assert.Equal(ds, gelesen);
        }

        [Fact]
        public void Version26IsUpdatedTo27AndOpens()
        {
            TestUmgebung.Programm();
            string dir = Path.Combine(Path.GetTempPath(), "QX_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Freigabe"));
            string db = Path.Combine(dir, "Alt.mdb");
            File.Copy(Path.Combine(DRANODOR.DRANODORFile.application_getVerzeichnisQUATEREX(), "QUATEREX_Leer_V27.mdb"), db);
            // version 26: what the update adds is missing, what it renames has its old name
            Sqlite(db, "UPDATE SONSTIGES SET IDX = 26, Maus_und_Tastatur_sperren = 1, Maximale_Starts = '5', QUATEREX_Verzeichnis = '"
                + Path.Combine(dir, "Freigabe") + "';"
                + Drop("SONSTIGES", "BackupPath", "BackupPeriode", "BackupLastTime", "PasswordVisible", "FreigabeComputerInAuftrag",
                       "QUATEREX_Verzeichnis_Steuer", "Paket_Verzeichnis_Steuer")
                + Drop("GRUPPE", "MT_Sperren", "PCW_On", "PC_Off", "Abbruch_Start", "Abbruch_Zeit", "Install_Sofort", "Install_Tag",
                       "Install_Von", "Install_Bis")
                + "ALTER TABLE GRUPPE RENAME COLUMN Name TO Bezeichnung; ALTER TABLE GRUPPE ADD COLUMN INI_Datei VARCHAR(255);"
                + "INSERT INTO GRUPPE (Bezeichnung, INI_Datei) VALUES ('Büro', 'Büro.ini');"
                + Drop("COMPUTER", "GUID_Last_Auftrag", "Status_Auftrag", "MAC_Adresse")
                + "ALTER TABLE COMPUTER RENAME COLUMN Name TO PC_Name; ALTER TABLE COMPUTER ADD COLUMN IDX_Paket_IST INT;"
                + "CREATE INDEX IDX_Paket_IST ON COMPUTER (IDX_Paket_IST);"
                + "INSERT INTO COMPUTER (PC_Name, IDX_Gruppe, IDX_Paket_IST) VALUES ('PC1', 1, 3);"
                + "DROP TABLE PCINI; DROP TABLE AUSWAHL; DROP TABLE LOG;");

            // Datei_Öffnen: Open_Test, dbGlobal.Init, the version check starts the update form; its Update button
            Assert.True(Quaterex_DBNeu.Open_Test(db, "").OK);
            ti.dbGlobal.Init();
            using (Form_DB_Update form = new Form_DB_Update(db, ""))
                typeof(Form_DB_Update).GetMethod("buttonUpdate_OK_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
            Assert.True(File.Exists(Path.Combine(dir, "Alt_ver26.mdb")));

            TestUmgebung.Öffnen(db);
            Assert.True(ti.initAccount);
            Assert.Equal(27, ti.dbGlobal.DS.IDX);
            Assert.Equal(-1, ti.dbGlobal.DS.Guid);
            Assert.Equal(Path.Combine(dir, "Freigabe"), ti.dbGlobal.DS.VerzeichnisFreigabe_SteuerPC);
            Typ.TabelleGruppe büro = ti.dbGruppe.GetDs_Name("Büro");
            Assert.Equal(1, büro.IDX);
            Assert.True(büro.Optionen.LockMT);
            Assert.Equal("5", büro.Optionen.AbbruchStart);
            Assert.True(büro.Optionen.InstallSofort);
            Assert.Equal("Montag", büro.Optionen.InstallTag);
            Assert.Equal(1, ti.dbComputer.getDS_Name("PC1").idxGruppe);
            Assert.False(ti.dbComputer.DtComputerAll.Columns.Contains("IDX_Paket_IST"));
            // the new tables number their rows
            ti.dbAuswahl.addDS(new Typ.TabelleAuswahl { Name = "Auswahl", IDX_Computer = "1" });
            ti.dbAuswahl.Speichern();
            ti.dbAuswahl.Init();
            Assert.Equal(1, ti.dbAuswahl.GetDs("Auswahl").IDX);
        }

        private static string Drop(string tabelle, params string[] spalten)
        {
            string sql = "";
            foreach (string spalte in spalten) sql += "ALTER TABLE " + tabelle + " DROP COLUMN " + spalte + ";";
            return sql;
        }

        private static void Sqlite(string db, string sql)
        {
            // as a UTF-8 file: the encoding of a redirected input depends on the locale
            string datei = db + ".sql";
            File.WriteAllText(datei, sql);
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + db + "\" \".read '" + datei + "'\"")
            {
                UseShellExecute = false, RedirectStandardError = true
            };
            using (Process p = Process.Start(start))
            {
                string fehler = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, fehler);
            }
        }
    }
}
