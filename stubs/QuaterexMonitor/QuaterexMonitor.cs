// Stand-in for the monitor program QUATEREX-Monitor.exe that Hilfe › QUATEREX-Monitor starten
// (Form1_Main) starts from the program folder with "<address> <port>" (the monitor computer of the
// settings and port 9710). It only shows a window with the address it was given. Built by
// src/QUATEREX.csproj with mcs.
using System.Windows.Forms;

class QuaterexMonitor
{
    static void Main(string[] args)
    {
        Form form = new Form();
        form.Text = "QUATEREX-Monitor";
        Label label = new Label();
        label.Dock = DockStyle.Fill;
        label.Text = "QUATEREX-Monitor (Platzhalter): " + string.Join(":", args);
        form.Controls.Add(label);
        Application.Run(form);
    }
}
