/*
 * Rebuilds each computer's order data from its PC.ini. Main empties the temp folder and the order
 * table, then copies every computer's PC.ini into that folder. When the copy succeeds, GetComputer
 * parses it, and GetPaket turns each listed package section into an order record and drops stored
 * records whose package is no longer listed. The computer record then gets the file time and the
 * order GUID. Both tables are saved after the loop, re-initialised and bound to the monitoring
 * grid. Records are structs, so a changed copy takes effect only once it is written back through
 * the setDS calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QUATEREX
{
    public class QUATEREX_DbReorganisieren
    {
        public void Main(bool ausschrift)
        {
            // The folder is emptied first, so GetComputer only reads PC.ini copies made during
            // this run.
            ClearTemp_PCini();
            ti.quaterexMultiAuftrag.ClrAuftrag_All();
            // Every stored order record is removed before the loop, which rebuilds them from the
            // PC.ini files.
            ti.dbAuftrag.RemoveAll();
            ti.dbComputer.initTable_All();
            int numberComputer = ti.dbComputer.GetNumberDS();
            int i = 1;
            List<Typ.ListComputer> computerList = ti.dbComputer.GetList;
            foreach (Typ.ListComputer cl in computerList)
            {
                Typ.TabelleComputer dsComputer = cl.Computer;
                // i starts at 1, so the first computer shows as "1/N".
                ti.StatusMain_Set("Reorganisiere Computer " + i + "/" + numberComputer + " (" + dsComputer.Name + ")");
                i++;
                // copyPCiniTemp must succeed before GetComputer, which reads the copy from the
                // temp folder. A computer whose copy fails is skipped and keeps its record as
                // loaded.
                if (ti.quaterexPcIni.copyPCiniTemp(cl) == false)
                {
                }
                else
                    GetComputer(dsComputer);
            }
            // Changes written through setDS_IDX are saved once, after all computers, and the table
            // is then re-initialised. The order table gets the same save-then-init order before
            // the grid is bound.
            ti.dbComputer.Speichern();
            ti.dbComputer.initTable_All();
            ti.dbAuftrag.Speichern();
            ti.dbAuftrag.init_All();
            ti.dbAuftrag.initGriedView(ti.dgv_VarPCini);
        }
        private void GetComputer(Typ.TabelleComputer dsComputer)
        {
            // INI_Datei is used as a file name inside the temp folder, where copyPCiniTemp placed
            // the copy.
            string path = GetPath_PCIniTmp(dsComputer.INI_Datei);
            // Auslesen der Variablen der PCini
            DRANODOR.DRANODORIniParser pcIni = new DRANODOR.DRANODORIniParser(path);
            GetPaket(pcIni, dsComputer);
            string autragGuid = GetGuidPCini(pcIni);
            // DS verändern
            dsComputer.INI_Datei_lastChange = ti.quaterexPcIni.getDateTime(dsComputer.IDX);
            // Comes from the DESCRIPTION section and is empty when the file has no such key.
            dsComputer.GUID_Last_Auftrag = autragGuid;
            // dsComputer is a struct copy, so the new values reach the table only through this
            // call.
            ti.dbComputer.setDS_IDX(dsComputer);

        }
        public void GetPaket(DRANODOR.DRANODORIniParser pcIni, Typ.TabelleComputer dsComputer)
        {
            // Abrufen der Paket setctions.
            string[] arrayPaketSections = GetValuePaket(pcIni);
            // These are the stored work records of this computer. Each one matched by a package
            // section below is taken out, so whatever remains belongs to packages the PC.ini no
            // longer lists.
            List<Typ.ListWork> lwList = ti.dbWork.GetListComputer(dsComputer.IDX);

            foreach (string paketSektion in arrayPaketSections)
            {
                string paketName = GetPaketName(pcIni, paketSektion);
                Typ.TabellePaket dsPaket = ti.dbPaket.GetDs_Name(paketName);
                Typ.TabelleAuftrag dsVarPCini;
                // A null ID marks a package not found by name. The work record is then looked up
                // by package name instead of package index.
                if(dsPaket.ID == null)
                    dsVarPCini = ti.dbWork.GetDs(dsComputer.IDX, paketName);
                else
                    dsVarPCini = ti.dbWork.GetDs(dsComputer.IDX, dsPaket.IDX);

                // The stored GUID is kept before GetVarPCini overwrites Guid_Paket, so Abgleich
                // receives both the old value and the one read from the file.
                int guidDB = dsVarPCini.Guid_Paket;

                // A null ID marks a record not yet stored, which gets its computer and package
                // indexes here. GetVarPCini needs IDX_Computer for the file time.
                if (dsVarPCini.ID == null)
                {// Not Work DS
                    dsVarPCini.IDX_Computer = dsComputer.IDX;
                    dsVarPCini.IDX_Paket = dsPaket.IDX;
                }
                dsVarPCini = GetVarPCini(pcIni, paketSektion, dsVarPCini);
                dsVarPCini = ti.dbAuftrag.Abgleich(dsVarPCini, dsPaket.Wartungspaket, guidDB);
                ti.dbWork.SetDs(dsVarPCini);
                // Entries are matched by package name; if none matches, Find returns a default
                // ListWork.
                Typ.ListWork lw = lwList.Find(delegate(Typ.ListWork p) {
                    return p.Auftrag.PaketName == paketName;
                });
                lwList.Remove(lw);
            }
            // Every work record left unmatched is deleted from the order table by its order index.
            foreach( Typ.ListWork lw in lwList)
            {
                ti.dbAuftrag.RemoveDS_IDX(lw.Auftrag.IDX);
            }

        }
        private Typ.TabelleAuftrag GetVarPCini(DRANODOR.DRANODORIniParser pcIni, string paketSektion, Typ.TabelleAuftrag dsVarPCini)
        {
            // Missing keys fall back to "-1" for numbers and "" for text, so a section without
            // GUID gives Guid_Paket -1.
            try
            {
                dsVarPCini.LastWriteTime = ti.quaterexPcIni.getDateTime(dsVarPCini.IDX_Computer);
                dsVarPCini.Guid_Paket = Convert.ToInt32(pcIni.GetValue(paketSektion, "GUID", "-1"));
                dsVarPCini.ID = pcIni.GetValue(paketSektion, "ID", "");
                dsVarPCini.Version = pcIni.GetValue(paketSektion, "Version", "");
                dsVarPCini.PaketName = pcIni.GetValue(paketSektion, "Name", "");
                dsVarPCini.Mode = Convert.ToInt32(pcIni.GetValue(paketSektion, "Mode", "-1"));
                dsVarPCini.Status = Convert.ToInt32(pcIni.GetValue(paketSektion, "Status", "-1"));
                dsVarPCini.Error = Convert.ToInt64(pcIni.GetValue(paketSektion, "Error", "-1"));
                dsVarPCini.ErrText = pcIni.GetValue(paketSektion, "ErrTxt", "");
                dsVarPCini.RetCode = Convert.ToInt64(pcIni.GetValue(paketSektion, "RetCode", "-1"));
                // GetDate returns "" when neither date key is set, and an empty string makes
                // Convert.ToDateTime throw, which leads to the catch below.
                dsVarPCini.Datum = Convert.ToDateTime(GetDate(pcIni, paketSektion));
                dsVarPCini.Environments = GetSettings(pcIni, paketSektion);
                // All six planning and order flags are cleared for each record read from the file.
                dsVarPCini.PlanungSoll = false;
                dsVarPCini.AuftragSoll = false;
                dsVarPCini.PlanungClrReg = false;
                dsVarPCini.PlanungForce = false;
                dsVarPCini.AuftragClrReg = false;
                dsVarPCini.AuftragForce = false;
                return dsVarPCini;
            }
            catch
            {
                // If a conversion throws, for example on a non-numeric Mode, the fields assigned
                // before it keep their new values. The later ones, including the six flags, keep
                // what the record had.
                return dsVarPCini;
            }
        }
        private string GetSettings(DRANODOR.DRANODORIniParser pcIni, string paketSektion)
        {
            string sektion, sValue, returnStr;
            System.IO.StringWriter w = new System.IO.StringWriter();
            // the section naming in the file joins the two parts with a backslash
            string filter = paketSektion + "\\Environment";
            string[] keys = pcIni.GetKeys(filter);
            // No keys, or an empty first key, gives "" rather than a header with no entries.
            if (keys.Length == 0)
                return "";
            if (keys[0] == "")
                return "";
            // The result is INI-style text: a [DIALOG.RESULTS] header, then one key=value line per
            // key of the environment section.
            sektion = ("[DIALOG.RESULTS]");
            w.WriteLine(sektion);

            foreach (string key in keys)
            {
                sValue = pcIni.GetValue(filter, key, "");
                returnStr = (key + "=" + sValue);
                w.WriteLine(returnStr);
            }

            return w.ToString();
        }
        private string GetDate(DRANODOR.DRANODORIniParser pcIni, string paketSektion)
        {
            // ActDate wins, and ActionDate is read only when ActDate is empty.
            string reg = pcIni.GetValue(paketSektion, "ActDate", "");
            if (reg == "")
                reg = pcIni.GetValue(paketSektion, "ActionDate", "");

            if (reg != "")
            {
                // Only a value with exactly one dash changes: "A-B" becomes "A B". Values with no
                // dash or several dashes stay as read.
                string[] var = reg.Split('-');
                if(var.Length == 2)
                    reg = var[0] + " " + var[1];
            }

            return reg;
            
        }
        private string[] GetValuePaket(DRANODOR.DRANODORIniParser pcIni)
        {
            // Einlesen der Pakete aus der PCini geben
            string[] paket = pcIni.GetKeys("PACKETS");
            // Each PACKETS key holds a section name, and the array returns those values in the
            // order GetKeys gives the keys.
            string[] str = new string[paket.Length];
            for (int i = 0; i < paket.Length; i++)
            {
                str[i] = pcIni.GetValue("PACKETS", paket[i], "");
            }
            return str;
        }
        private string GetPaketName(DRANODOR.DRANODORIniParser pcIni, string paketSektion)
        {
            string reg = pcIni.GetValue(paketSektion, "Name", "");
            if (reg == "")
            {
                // Without a Name key, a section named "REPOSITORY\Office" yields "Office"; any
                // other section yields "".
                string[] var = paketSektion.Split('\\');
                if (var[0] == "REPOSITORY")
                    reg = var[1];
            }
            return reg;
        }
        private void ClearTemp_PCini()
        {
            // Loescht ein temporaeres Verzeichnis, erstellt anschliessend wieder das Verzeichnis.
            DRANODOR.DRANODORFile.userTmp_deleteVerzeichnis("QUATEREX\\PcIni");
            // Deleting and recreating leaves an empty folder for the next round of copies.
            DRANODOR.DRANODORFile.userTmp_creatingVerzeichnis("QUATEREX\\PcIni");
        }
        private void WriteStatus(Form_Status fw, bool ausschrift, int i, int numberComputer, string name)
        {
            if (ausschrift)
            {
                string str = ("Lese Variablen aus der PC.ini für Computer: " + i + "/" + numberComputer + " (" + name + ")");
                fw.Update(str);
            }
        }
        private void RemoveDS_Computer(Typ.TabelleComputer dsComputer)
        {
            // Removes and saves all order records of the computer, then clears its last order GUID
            // and saves the computer table as well.
            ti.dbAuftrag.RemoveDS_AllidxComputer(dsComputer.IDX);
            ti.dbAuftrag.Speichern();
            dsComputer.GUID_Last_Auftrag = "";
            ti.dbComputer.setDS_IDX(dsComputer);
            ti.dbComputer.Speichern();
        }
        /// <summary>
        /// Temp copies are looked up by file name inside the user temp folder "QUATEREX\PcIni".
        /// </summary>
        public string GetPath_PCIniTmp(string name)
        {
            string verzeichnis = DRANODOR.DRANODORFile.userTmp_getVerzeichnis("QUATEREX\\PcIni");
            // Path.Combine returns name unchanged when name is already a rooted path.
            return System.IO.Path.Combine(verzeichnis, name);
        }
        public string GetGuidPCini(DRANODOR.DRANODORIniParser pcIni)
        {
            // Einlesen die GUID des jeweiligen Auftrages
            return pcIni.GetValue("DESCRIPTION", "GUID", "");
        }
    }
}
