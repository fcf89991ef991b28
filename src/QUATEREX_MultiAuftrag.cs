using System;
using System.IO;

using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// Work on the job files of all groups at once.
    /// </summary>
    public class QUATEREX_MultiAuftrag
    {
        public QUATEREX_MultiAuftrag()
        {
        }

        /// <summary>
        /// Deletes the job file of every group from the share, without asking; a missing file is
        /// skipped.
        /// </summary>
        public void ClrAuftrag_All()
        {
            foreach (ListGruppe dsListGruppe in ti.dbGruppe.ListGesamt)
            {
                string fileAuftrag = ti.quaterexPath.ConsoleGetPath_FreigabeAuftrag(dsListGruppe.Gruppe);
                if (!File.Exists(fileAuftrag)) continue;
                File.Delete(fileAuftrag);
            }
        }
    }
}
