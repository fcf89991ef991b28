// Stand-in for System.Data.OleDb with the Jet provider (Microsoft.Jet.OLEDB.4.0), which Mono lacks:
// only the members the program calls, handed on to SQLite through Mono.Data.Sqlite. The file named
// by "Data Source=" is an SQLite file (the name stays *.mdb); the database password
// ("Jet OLEDB:Database Password=") is kept in the file itself, in table JET_KENNWORT (SHA-256, no
// table = no password). Compiled into the program, so it takes the place of the framework's types.
using System.Data.Common;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbException : DbException
    {
        public OleDbException(string message) : base(message) { }
    }

    public sealed class OleDbConnection
    {
        internal readonly SqliteConnection Sqlite;
        internal readonly string Datei = "";
        private readonly string kennwort = "";

        public OleDbConnection(string verbindungsStr)
        {
            // "Provider=...;Data Source=<Datei>;Jet OLEDB:Database Password=<Kennwort>"
            foreach (string teil in verbindungsStr.Split(';'))
            {
                int i = teil.IndexOf('=');
                if (i < 0) continue;
                string name = teil.Substring(0, i).Trim();
                if (name.Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    Datei = teil.Substring(i + 1).Trim().Replace('\\', Path.DirectorySeparatorChar);
                else if (name.Equals("Jet OLEDB:Database Password", StringComparison.OrdinalIgnoreCase))
                    kennwort = teil.Substring(i + 1);
            }
            // FailIfMissing: Jet legt keine Datei an, SQLite sonst schon
            Sqlite = new SqliteConnection("Data Source=" + Datei + ";FailIfMissing=True");
        }

        public void Open()
        {
            if (!File.Exists(Datei))
                throw new OleDbException("Die Datei '" + Datei + "' wurde nicht gefunden.");
            Sqlite.Open();
            if (GetKennwort() != Hash(kennwort))
            {
                Sqlite.Close();
                throw new OleDbException("Kein gültiges Kennwort.");
            }
        }

        public void Close()
        {
            Sqlite.Close();
        }

        #region Kennwort in der Datei
        private string GetKennwort()
        {
            SqliteCommand cmd = new SqliteCommand("SELECT count(*) FROM sqlite_master WHERE name = 'JET_KENNWORT'", Sqlite);
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 0) return "";
            cmd = new SqliteCommand("SELECT Kennwort FROM JET_KENNWORT", Sqlite);
            return Convert.ToString(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Schreibt das Kennwort dieser Verbindung in die Datei (leer = ohne Kennwort),
        /// ohne das alte zu prüfen; für JRO.JetEngine.CompactDatabase.
        /// </summary>
        internal void SetKennwort()
        {
            Sqlite.Open();
            try
            {
                new SqliteCommand("DROP TABLE IF EXISTS JET_KENNWORT", Sqlite).ExecuteNonQuery();
                if (kennwort == "") return;
                new SqliteCommand("CREATE TABLE JET_KENNWORT (Kennwort TEXT)", Sqlite).ExecuteNonQuery();
                SqliteCommand cmd = new SqliteCommand("INSERT INTO JET_KENNWORT (Kennwort) VALUES (@kennwort)", Sqlite);
                cmd.Parameters.AddWithValue("@kennwort", Hash(kennwort));
                cmd.ExecuteNonQuery();
            }
            finally
            {
                Sqlite.Close();
            }
        }

        private static string Hash(string kennwort)
        {
            if (kennwort == "") return "";
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(kennwort))).Replace("-", "");
        }
        #endregion
    }

    public sealed class OleDbCommand
    {
        private readonly SqliteCommand sqlite;

        public OleDbCommand(string befehl, OleDbConnection verbindung)
        {
            sqlite = new SqliteCommand(JetNachSqlite(befehl), verbindung.Sqlite);
        }

        public int ExecuteNonQuery()
        {
            return sqlite.ExecuteNonQuery();
        }

        /// <summary>
        /// Übersetzt die Jet-DDL von Form_DB_Update: Zähler, DROP INDEX ... ON, neue Ja/Nein-Spalten
        /// (bei Jet nie NULL) und Textspalten (bei Jet ohne Groß-/Kleinschreibung).
        /// </summary>
        private static string JetNachSqlite(string sql)
        {
            RegexOptions o = RegexOptions.IgnoreCase;
            sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s*PRIMARY\s+KEY\b", "INTEGER PRIMARY KEY AUTOINCREMENT", o);
            sql = Regex.Replace(sql, @"^(\s*DROP\s+INDEX\s+\S+)\s+ON\s+\S+\s*$", "$1", o);
            sql = Regex.Replace(sql, @"^(\s*ALTER\s+TABLE\s+\S+\s+ADD\s+COLUMN\s+\S+\s+BIT)\s*$", "$1 NOT NULL ON CONFLICT REPLACE DEFAULT 0", o);
            sql = Regex.Replace(sql, @"^(\s*ALTER\s+TABLE\s+\S+\s+ADD\s+COLUMN\s+\S+\s+(VARCHAR\s*\(\d+\)|TEXT))\s*$", "$1 COLLATE NOCASE", o);
            return sql;
        }
    }

    public sealed class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter Sqlite;
        private readonly OleDbConnection verbindung;

        public OleDbDataAdapter(string auswahl, OleDbConnection verbindung)
        {
            this.verbindung = verbindung;
            Sqlite = new SqliteDataAdapter(auswahl, verbindung.Sqlite);
        }

        public int Fill(DataTable tabelle)
        {
            bool zu = Sqlite.SelectCommand.Connection.State != ConnectionState.Open;
            if (zu) verbindung.Open();
            try
            {
                // Jet kennt keine 64-Bit-Zahlen: Spalten vorab anlegen, INTEGER (Zähler) als Int32
                using (IDataReader rd = Sqlite.SelectCommand.ExecuteReader(CommandBehavior.SchemaOnly))
                {
                    for (int i = 0; i < rd.FieldCount; i++)
                    {
                        Type typ = rd.GetFieldType(i);
                        if (!tabelle.Columns.Contains(rd.GetName(i)))
                            tabelle.Columns.Add(rd.GetName(i), typ == typeof(long) ? typeof(int) : typ);
                    }
                }
                return Sqlite.Fill(tabelle);
            }
            finally
            {
                if (zu) verbindung.Close();
            }
        }

        public int Update(DataTable tabelle)
        {
            bool zu = Sqlite.SelectCommand.Connection.State != ConnectionState.Open;
            if (zu) verbindung.Open();
            try
            {
                return Sqlite.Update(tabelle);
            }
            finally
            {
                if (zu) verbindung.Close();
            }
        }
    }

    public sealed class OleDbCommandBuilder
    {
        /// <summary>
        /// Erzeugt UPDATE, INSERT und DELETE des Adapters; ein Zähler (AUTOINCREMENT) bleibt aus
        /// dem INSERT, ein einfaches INT PRIMARY KEY (PCINI) wird geschrieben.
        /// </summary>
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            new SqliteCommandBuilder(adapter.Sqlite);
        }
    }
}
