using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRANODOR;
using Xunit;

namespace QUATEREX.Tests
{
    // The program finds its folder through the entry assembly (DRANODORFile.application_getVerzeichnisQUATEREX),
    // which a test host leaves empty: running this assembly's empty Main once makes it the entry assembly,
    // in the output folder that also holds the program, its template database and its native library.
    // Programm() starts the main form as the program does (Form1_Load), NeueDatenbank() makes a database
    // from the template with its share folders in a temp folder and opens it through the Datei menu's way.
    // All test classes share the one program (and its static ti); at the end its temp folder goes.
    [CollectionDefinition("Programm")]
    public class ProgrammSammlung : ICollectionFixture<ProgrammSammlung.Ende>
    {
        public class Ende : IDisposable
        {
            public void Dispose() { TestUmgebung.Aufräumen(); }
        }
    }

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
        /// A new database made as Datei › Neu does (the template proposed, no password), in its own folder with
        /// Freigabe\ and Pakete\ as the share folders, opened and loaded as Datei › Öffnen does. Returns the folder.
        /// </summary>
        public static string NeueDatenbank()
        {
            Programm();
            string dir = Ordner();
            Directory.CreateDirectory(Path.Combine(dir, "Freigabe"));
            Directory.CreateDirectory(Path.Combine(dir, "Pakete"));
            string db = Path.Combine(dir, "Test.mdb");
            Antworten(() => Assert.True(ti.quaterexDatei.Datei_Neu()), Datei(db), Datei(null), f => DialogResult.No);

            ti.quaterexDatei.Datei_Öffnen(db, "");
            Typ.TabelleGlobal ds = ti.dbGlobal.DS;
            ds.VerzeichnisFreigabe_SteuerPC = ds.VerzeichnisFreigabe_ZielPC = Path.Combine(dir, "Freigabe");
            ds.VerzeichnisPakete_SteuerPC = ds.VerzeichnisPakete_ZielPC = Path.Combine(dir, "Pakete");
            ti.dbGlobal.DS = ds;
            ti.dbGlobal.Speichern();

            Öffnen(db);
            return dir;
        }

        private static readonly string temp = Path.Combine(Path.GetTempPath(), "QX_" + Guid.NewGuid().ToString("N"));

        /// <summary>A new empty folder below this run's temp folder, which goes when the run ends.</summary>
        public static string Ordner()
        {
            return Directory.CreateDirectory(Path.Combine(temp, Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>Opens a database as Datei › Öffnen does (the form's private DatenbankÖffnen).</summary>
        public static void Öffnen(string db)
        {
            typeof(Form1_Main).GetMethod("DatenbankÖffnen", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Programm(), new object[] { db });
        }

        /// <summary>
        /// Runs a method of the program as its handler does and answers the modal forms that it opens, in turn:
        /// each answer gets the form (a dialog, file dialog or message box), may fill its fields or click one of
        /// its buttons, and gives the result that closes it (None: the answer's click closes it). It runs from
        /// the form's own message loop, so the forms that its click opens are answered by the next answers.
        /// Fails when a form comes that no answer is left for, or an answer is left over.
        /// </summary>
        public static void Antworten(Action aktion, params Func<Form, DialogResult>[] antworten)
        {
            int n = 0;
            List<string> unerwartet = new List<string>();
            Dictionary<Form, DateTime> gesehen = new Dictionary<Form, DateTime>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (!f.Modal || !f.Visible) continue;
                    if (gesehen.ContainsKey(f))
                    {
                        // an answer that leaves its form open: the test fails, it does not hang
                        if (DateTime.Now - gesehen[f] < TimeSpan.FromSeconds(10)) continue;
                        unerwartet.Add("offen: " + f.GetType().Name + " " + f.Text);
                        gesehen[f] = DateTime.MaxValue.AddDays(-1);
                        f.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    gesehen[f] = DateTime.Now;
                    Func<Form, DialogResult> antwort = n < antworten.Length ? antworten[n++] : null;
                    if (antwort == null) unerwartet.Add(f.GetType().Name + " " + f.Text);
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        DialogResult r = antwort == null ? DialogResult.Cancel : antwort(f);
                        if (r != DialogResult.None) f.DialogResult = r;
                    });
                }
            };
            timer.Start();
            try { aktion(); }
            finally { timer.Dispose(); }
            Assert.Empty(unerwartet);
            Assert.Equal(antworten.Length, n);
        }

        public static void Aufräumen()
        {
            if (Directory.Exists(temp)) Directory.Delete(temp, true);
        }

        /// <summary>An answer to a file dialog: the path into its name box (null: the one proposed), then Open or Save.</summary>
        public static Func<Form, DialogResult> Datei(string pfad)
        {
            return f =>
            {
                ComboBox name = f.Controls.OfType<ComboBox>().Last(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                Button öffnen = (Button)f.AcceptButton;
                if (pfad != null)
                {
                    // from the Personal folder, as a user goes: Mono may start in its virtual Desktop folder
                    Control persönlich = f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Single(c => c.Text == "Personal");
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(persönlich, new object[] { EventArgs.Empty });
                    name.Text = pfad;
                }
                öffnen.PerformClick();
                return DialogResult.None;
            };
        }

        /// <summary>
        /// An answer to a dialog of the program: the named fields get the values that follow them (a text, or
        /// a bool for a check box), then the named button is clicked.
        /// </summary>
        public static Func<Form, DialogResult> Ausfüllen(string knopf, params object[] felder)
        {
            return f =>
            {
                for (int i = 0; i < felder.Length; i += 2)
                {
                    Control c = Feld<Control>(f, (string)felder[i]);
                    if (c is CheckBox) ((CheckBox)c).Checked = (bool)felder[i + 1];
                    else c.Text = (string)felder[i + 1];
                }
                Feld<Button>(f, knopf).PerformClick();
                return DialogResult.None;
            };
        }

        /// <summary>Makes the row of that name in a Datenbank grid the current one, as a click on it does.</summary>
        public static void Zeile(DataGridView dgv, string name)
        {
            Control seite = dgv.Parent;
            while (!(seite is TabPage)) seite = seite.Parent;
            ((TabControl)seite.Parent).SelectedTab = (TabPage)seite;
            Application.DoEvents();
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["Name"].Value, name)).Cells["Name"];
        }

        /// <summary>A private field of an object of the program.</summary>
        public static T Feld<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Calls an event handler of the main form, as a click on its control does.</summary>
        public static void Handler(string name, object args = null)
        {
            MethodInfo m = typeof(Form1_Main).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(Programm(), new object[] { null, args ?? EventArgs.Empty });
        }
    }
}
