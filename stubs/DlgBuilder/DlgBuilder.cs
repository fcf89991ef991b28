// Stand-in for DlgBuilder.exe, the program that QUATEREX_DialogBuilder.Run (Form_DS_Paket.cs)
// starts with "/run [/ReadOnly] /HELPFILE /x=.. /y=.. <package ini>" to let the user fill a
// package's settings. It shows one text box per key of [DIALOG.RESULTS] of that file, titled with
// [DIALOG] Title and placed at x/y. OK writes the values back and exits 1 (accepted); Abbrechen,
// closing the window, /ReadOnly or a missing file exit 0 (cancelled). Built by src/QUATEREX.csproj
// with mcs, together with src/DRANODOR/DRANODORIniFile.cs.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DRANODOR;

class DlgBuilder
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length == 0 || !File.Exists(args[args.Length - 1])) return 0;
        bool readOnly = Array.IndexOf(args, "/ReadOnly") >= 0;
        DRANODORIniFile ini = new DRANODORIniFile(args[args.Length - 1]);
        string[] keys;
        try { keys = ini.IniReadKeys("DIALOG.RESULTS"); }
        catch (Exception) { return 0; }

        Form form = new Form();
        form.Text = ini.IniReadValue("DIALOG", "Title", "");
        form.StartPosition = FormStartPosition.Manual;
        form.Location = new Point(Zahl(args, "/x="), Zahl(args, "/y="));
        form.AutoSize = true;
        form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        TableLayoutPanel panel = new TableLayoutPanel();
        panel.ColumnCount = 2;
        panel.AutoSize = true;
        panel.Padding = new Padding(8);
        form.Controls.Add(panel);

        TextBox[] boxes = new TextBox[keys.Length];
        for (int i = 0; i < keys.Length; i++)
        {
            if (keys[i] == "") continue;
            Label label = new Label();
            label.Text = keys[i];
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            boxes[i] = new TextBox();
            boxes[i].Text = ini.IniReadValue("DIALOG.RESULTS", keys[i], "");
            boxes[i].Width = 250;
            boxes[i].ReadOnly = readOnly;
            panel.Controls.Add(label);
            panel.Controls.Add(boxes[i]);
        }

        Button ok = new Button();
        ok.Text = "OK";
        ok.DialogResult = DialogResult.OK;
        ok.Enabled = !readOnly;
        Button abbrechen = new Button();
        abbrechen.Text = "Abbrechen";
        abbrechen.DialogResult = DialogResult.Cancel;
        panel.Controls.Add(ok);
        panel.Controls.Add(abbrechen);
        form.AcceptButton = ok;
        form.CancelButton = abbrechen;

        if (form.ShowDialog() != DialogResult.OK || readOnly) return 0;
        for (int i = 0; i < keys.Length; i++)
            if (boxes[i] != null) ini.IniWriteValue("DIALOG.RESULTS", keys[i], boxes[i].Text);
        return 1;
    }

    // Die Zahl des Schalters (z.B. "/x=120"), 0 ohne ihn.
    static int Zahl(string[] args, string schalter)
    {
        int zahl = 0;
        foreach (string arg in args)
            if (arg.StartsWith(schalter, StringComparison.OrdinalIgnoreCase)) int.TryParse(arg.Substring(schalter.Length), out zahl);
        return zahl;
    }
}
