/*
 * Builds a Jet OLE DB connection string from a database path and password, and changes a
 * database's password by compacting it into a ".BAK" copy under the new password and then swapping
 * that copy in for the original.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace QUATEREX
{
	public class DbInit
	{
		public string _VerbindungsStr;
		public OleDbConnection _verbindung;

		public System.Data.DataView dvGruppeListBox;


		public string VerbindungsStr{ get{ return _VerbindungsStr; } set{ _VerbindungsStr = value; } } 
		public OleDbConnection Verbindung{ get{ return _verbindung; } set{ _verbindung = value; } } 

		public string verStrSource ="";
		public string verStrPassword ="";
		public DbInit( string Source, string Password)
		{
			verStrSource="Data Source="+Source; 
			verStrPassword="Jet OLEDB:Database Password="+Password;
			
			// For example, Source "a.mdb" and Password "x" give
			// "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=a.mdb;Jet OLEDB:Database Password=x".
			_VerbindungsStr="Provider=Microsoft.Jet.OLEDB.4.0;"+verStrSource+";"+verStrPassword;
		}

		public Typ.strOK setNewPassword(string dbname, string oldpwd, string newpwd)
		{
			Typ.strOK ret;
			JRO.JetEngine jetEngine = new JRO.JetEngine();

	
			// Existierende Temporäre Datenbank löschen

			if (System.IO.File.Exists(dbname+".BAK")) System.IO.File.Delete(dbname+".BAK");
			try
			{
				// Access-DB mit neuem Passwort anlegen (Kopie) und codieren 
				jetEngine.CompactDatabase("Data Source=" + dbname + ";Jet OLEDB:Database Password=" + oldpwd , "Data Source=" + dbname + ".BAK;Jet OLEDB:Database Password=" + newpwd);

				// The original is deleted only once the compacted copy exists, and the copy then
				// takes the original's name.
				if (System.IO.File.Exists(dbname+".BAK")) System.IO.File.Delete(dbname);
				System.IO.File.Move(dbname+".BAK", dbname);
				ret.OK=true;
				ret.Str="";
			}
			catch(Exception ex)
			{
				// Any error, from compaction, deletion or the move, comes back as a message rather
				// than an exception.
				ret.OK=false;
				ret.Str=ex.Message;
			}

			return ret;
		}

	}
}
