using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DRANODOR;

namespace QUATEREX.Tests
{
    // The program finds its folder through the entry assembly (DRANODORFile.application_getVerzeichnisQUATEREX),
    // which a test host leaves empty: running this assembly's empty Main once makes it the entry assembly,
    // in the output folder that also holds the program, its template database and its native library.
    // Programm() starts the main form as the program does (Form1_Load), NeueDatenbank() makes a database
    // from the template with its share folders in a temp folder and opens it through the Datei menu's way.
    internal static class TestUmgebung
    {
        private static Form1_Main programm;

        public static void Main() { }

        public static void Init()
        {
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(TestUmgebung).Assembly.Location);
        }

        public static Form1_Main Programm()
        {
            Init();
            if (programm == null)
            {
                QUATEREX_IniFile.writeQuaterexCfg("Datei", "LastDBLoad", "False");
                programm = new Form1_Main();
                programm.Show();
                Application.DoEvents();
                // the test host closes the window at its end: no Beenden question then
                ti.closeMain = true;
            }
            return programm;
        }

        /// <summary>
        /// A new database from the template in its own temp folder (with Freigabe\ and Pakete\ as the share
        /// folders), opened and loaded as Datei › Öffnen does. Returns the folder.
        /// </summary>
        public static string NeueDatenbank()
        {
            Programm();
            string dir = Path.Combine(Path.GetTempPath(), "QX_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Freigabe"));
            Directory.CreateDirectory(Path.Combine(dir, "Pakete"));
            string db = Path.Combine(dir, "Test.mdb");
            File.Copy(Path.Combine(DRANODORFile.application_getVerzeichnisQUATEREX(), "QUATEREX_Leer_V27.mdb"), db);

            ti.quaterexDatei.Datei_Öffnen(db, "");
            Typ.TabelleGlobal ds = ti.dbGlobal.DS;
            ds.VerzeichnisFreigabe_SteuerPC = ds.VerzeichnisFreigabe_ZielPC = Path.Combine(dir, "Freigabe");
            ds.VerzeichnisPakete_SteuerPC = ds.VerzeichnisPakete_ZielPC = Path.Combine(dir, "Pakete");
            ti.dbGlobal.DS = ds;
            ti.dbGlobal.Speichern();

            Öffnen(db);
            return dir;
        }

        /// <summary>Opens a database as Datei › Öffnen does (the form's private DatenbankÖffnen).</summary>
        public static void Öffnen(string db)
        {
            typeof(Form1_Main).GetMethod("DatenbankÖffnen", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Programm(), new object[] { db });
        }

        /// <summary>Calls an event handler of the main form, as a click on its control does.</summary>
        public static void Handler(string name, object args = null)
        {
            MethodInfo m = typeof(Form1_Main).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(Programm(), new object[] { null, args ?? EventArgs.Empty });
        }
    }
}
