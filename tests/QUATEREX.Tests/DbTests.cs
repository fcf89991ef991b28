/*
 * Turns a copy of the empty version-27 database into a version-26 one with raw SQL through
 * Mono.Data.Sqlite, then opens it through Datei › Öffnen. The first open shows the update dialog
 * and only converts the file. The second open loads it, and the test checks how settings, renamed
 * columns and new tables came across.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace QUATEREX.Tests
{
    // Datei › Öffnen of a database of version 26: the update to 27 (Form_DB_Update), then it opens.
    [Collection("Programm")]
    public class DbTests
    {
        [Fact]
        public void Version26IsUpdatedTo27AndOpens()
        {
            // The share folder must exist because QUATEREX_Verzeichnis is set to it in the SQL
            // below.
            TestUmgebung.Programm();
            string dir = TestUmgebung.Ordner();
            Directory.CreateDirectory(Path.Combine(dir, "Freigabe"));
            string db = Path.Combine(dir, "Alt.mdb");
            File.Copy(Path.Combine(DRANODOR.DRANODORFile.application_getVerzeichnisQUATEREX(), "QUATEREX_Leer_V27.mdb"), db);
            // version 26: what the update adds is missing, what it renames has its old name
            Sqlite(db, "UPDATE SONSTIGES SET IDX = 26, Maus_und_Tastatur_sperren = 1, Maximale_Starts = '5', QUATEREX_Verzeichnis = @freigabe;"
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
                + Drop("PAKET", "Paket_Version", "Priorität", "Konfigurationspaket")
                + "ALTER TABLE PAKET ADD COLUMN Prioritaet_Install INT; ALTER TABLE PAKET ADD COLUMN Wartungspaket BIT;"
                + "INSERT INTO PAKET (Name, Prioritaet_Install, Wartungspaket) VALUES ('Alt', 1, 1);"
                + "DROP TABLE PCINI; DROP TABLE AUSWAHL; DROP TABLE LOG;", Path.Combine(dir, "Freigabe"));

            // Datei › Öffnen: the version check shows Form_DB_Update, Update then Ende; the database is not opened yet
            TestUmgebung.Antworten(() => TestUmgebung.Öffnen(db), f =>
            {
                // Update runs the conversion, and Abbrechen then ends the dialog.
                TestUmgebung.Ausfüllen("updateButton_OK")(f);
                return TestUmgebung.Ausfüllen("updateButton_Abbrechen")(f);
            });
            // After the update the database is not loaded yet, but a copy of the old file is kept
            // as Alt_ver26.mdb.
            Assert.False(ti.initAccount);
            Assert.True(File.Exists(Path.Combine(dir, "Alt_ver26.mdb")));

            // opened again, as from the recently opened list
            TestUmgebung.Öffnen(db);
            Assert.True(ti.initAccount);
            Assert.Equal(27, ti.dbGlobal.DS.IDX);
            // These values come from the converted file, and the share path comes from
            // QUATEREX_Verzeichnis.
            Assert.Equal(-1, ti.dbGlobal.DS.Guid);
            Assert.Equal(Path.Combine(dir, "Freigabe"), ti.dbGlobal.DS.VerzeichnisFreigabe_SteuerPC);
            Typ.TabelleGruppe büro = ti.dbGruppe.GetDs_Name("Büro");
            Assert.Equal(1, büro.IDX);
            // The group's options receive the global Maus_und_Tastatur_sperren and Maximale_Starts
            // values that were set before the update.
            Assert.True(büro.Optionen.LockMT);
            Assert.Equal("5", büro.Optionen.AbbruchStart);
            Assert.True(büro.Optionen.InstallSofort);
            Assert.Equal("Montag", büro.Optionen.InstallTag);
            Assert.Equal(1, ti.dbComputer.getDS_Name("PC1").idxGruppe);
            // The old computer column IDX_Paket_IST is not carried into the computer table.
            Assert.False(ti.dbComputer.DtComputerAll.Columns.Contains("IDX_Paket_IST"));
            // the renamed package columns keep their values
            Typ.TabellePaket alt = ti.dbPaket.GetDs_Name("Alt");
            Assert.Equal(1, alt.Prioritaet);
            Assert.True(alt.Wartungspaket);
            // the new tables number their rows
            ti.dbAuswahl.addDS(new Typ.TabelleAuswahl { Name = "Auswahl", IDX_Computer = "1" });
            ti.dbAuswahl.Speichern();
            ti.dbAuswahl.Init();
            // The new AUSWAHL table numbers its rows: the first record gets IDX 1.
            Assert.Equal(1, ti.dbAuswahl.GetDs("Auswahl").IDX);
        }

        /// <summary>
        /// Builds one ALTER TABLE … DROP COLUMN statement for each column name, all joined into one
        /// string.
        /// </summary>
        private static string Drop(string tabelle, params string[] spalten)
        {
            string sql = "";
            foreach (string spalte in spalten) sql += "ALTER TABLE " + tabelle + " DROP COLUMN " + spalte + ";";
            return sql;
        }

        private static void Sqlite(string db, string sql, string freigabe)
        {
            using (SqliteConnection verbindung = new SqliteConnection("Data Source=" + db))
            using (SqliteCommand befehl = new SqliteCommand(sql, verbindung))
            {
                verbindung.Open();
                befehl.Parameters.AddWithValue("@freigabe", freigabe);
                befehl.ExecuteNonQuery();
            }
        }
    }
}
