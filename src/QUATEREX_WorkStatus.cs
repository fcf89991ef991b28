namespace QUATEREX
{
    /// <summary>
    /// Zuständig für die Statuszeile
    /// </summary>
    public class QUATEREX_WorkStatus
    {
        private string status;
        public string Var { get { return status; } set { status = value; } }

        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public QUATEREX_WorkStatus()
        {
        }

        /// <summary>
        /// Aktualisiert das Hauptfenster.
        /// </summary>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public void Clr()
        {
            ti.formMain.Refresh();
        }

        /// <summary>
        /// Aktualisiert das Hauptfenster.
        /// </summary>
        /// <cre>
        /// 04.05.2016 (2016-02-29:WORK) V4.3.10
        /// </cre>
        public void Set(string str)
        {
            ti.formMain.Refresh();
        }

        public void Set_InitGruppe(int i, string name)
        {
            ti.quaterexWorkStatus.Set("Initalisiere Gruppe " + i + " <" + name + ">");
        }
        public void Set_ÜbernehmeGruppe(int i, string name)
        {
            ti.quaterexWorkStatus.Set("Übernehmen aus Vorlage Gruppe" + i + " <" + name + ">");
        }

        public void Set_ÜbernehmePaketComputer(int i, string name)
        {
            ti.quaterexWorkStatus.Set("Übernehmen Paket in Computer" + i + " <" + name + ">");
        }
    }
}
