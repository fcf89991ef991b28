// Stand-in for JRO.JetEngine (COM, Jet and Replication Objects), which Mono lacks: CompactDatabase
// copies the SQLite file behind the OleDb stand-in (stubs/OleDb.cs) and gives the copy its password.
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace JRO
{
    public class JetEngine
    {
        /// <summary>
        /// Kopiert (komprimiert) die Datenbank aus SourceConnection, deren Kennwort stimmen muss,
        /// in die noch nicht vorhandene Datei aus Destconnection, mit deren Kennwort (leer = keins).
        /// </summary>
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            OleDbConnection quelle = new OleDbConnection(SourceConnection);
            OleDbConnection ziel = new OleDbConnection(Destconnection);

            quelle.Open();
            try
            {
                SqliteCommand cmd = new SqliteCommand("VACUUM INTO @ziel", quelle.Sqlite);
                cmd.Parameters.AddWithValue("@ziel", ziel.Datei);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                quelle.Close();
            }
            ziel.SetKennwort();
        }
    }
}
