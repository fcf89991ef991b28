/*
 * Keeps an in-memory list that joins each job record with its computer, group and package records
 * and two tree nodes, and answers lookups and filters over it. Init loads every job from
 * ti.dbAuftrag by position and builds one entry per job in AddList. It then sorts the entries by
 * group, computer, priority and package text and copies them into ti.listView_VarPCini. Changes go
 * through SetDs, which matches a job on computer index and package name and either updates the
 * entry and the job table or appends a new job with the next free IDX. The SetDs_* wrappers
 * recompute the job's image index through ti.dbImage before calling SetDs, and the Change* methods
 * relink jobs when a package record appears or goes, save the job table and rebuild everything
 * with Init.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DRANODOR;

namespace QUATEREX
{
    public class DbWork
    {
        /// <summary>
        /// Null until fillList runs, so every lookup below needs Init to have been called first.
        /// After InitList the order is the ComparePaket order, which is the order GetDs(int)
        /// indexes into.
        /// </summary>
        private List<Typ.ListWork> listWork;
        /// <summary>
        /// Hands out the list object itself, so callers that add to it or sort it change the order
        /// that positional lookups such as GetDs(int) see.
        /// </summary>
        public List<Typ.ListWork> GetListWork
        {
            get { return listWork; }
        }

        public string VerbindungsStr;
        public OleDbConnection verbindung;
        public DataSet ds;
        public OleDbDataAdapter daVarPCini;
        public DataTable dtVarPCini;
        public BindingSource bsVarPCini;
        /// <summary>
        /// Set once in the constructor and used only by ReadDs_SettingIni as the folder for
        /// Settings.ini.
        /// </summary>
        private string tempDirectory;

        /// <summary>
        /// The folder is whatever DRANODORFile.userTmp_getVerzeichnis returns for "QUATEREX";
        /// nothing is created or checked here.
        /// </summary>
        public DbWork()
        {
            tempDirectory = DRANODORFile.userTmp_getVerzeichnis("QUATEREX");
        }

        /// <summary>
        /// Full rebuild in a fixed order: the list must be loaded before it is sorted and shown.
        /// The package step runs last, after the list is complete. The Change* methods call this
        /// after relinking jobs, so it must stay callable more than once.
        /// </summary>
        public void Init()
        {
            // Loading runs on the instance held in ti.dbWork, while InitList below sorts and shows
            // this instance's listWork.
            ti.dbWork.fillList();
            ti.dbWork.GetLastIdx();
            InitList();
            // die Pakete ohne Datensatz (Paketfilter) stehen in den Aufträgen
            ti.dbPaket.InitListOhneDs_Gesamt();
        }

        /// <summary>
        /// Sorts first so that the list view rows appear in group, computer, priority and package
        /// order.
        /// </summary>
        public void InitList()
        {
            SortList_Gesamt(listWork);
            fillListView();
        }

        #region Fuktionen zur Arbeit mit listWork

        /// <summary>
        /// Any exception during the sort is swallowed, so the list view is filled even when sorting
        /// fails.
        /// </summary>
        private void SortList_Gesamt(List<Typ.ListWork> list)
        {
            try
            {
                // A new ComparePaket is created for each comparison; it reads ti.anzeigePakete
                // each time, so a change of display mode takes effect on the next sort.
                list.Sort(delegate(Typ.ListWork a, Typ.ListWork b) { return new ComparePaket().Compare(a, b); });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sorts the given list in place by computer name alone and returns the same list object,
        /// not a copy.
        /// </summary>
        public List<Typ.ListWork> SortList_Computer(List<Typ.ListWork> list)
        {
            list.Sort(delegate(Typ.ListWork a, Typ.ListWork b) { return new CompareComputer().Compare(a, b); });
            return list;
        }

        /// <summary>
        /// Replaces listWork with a fresh list and fills it from ti.dbAuftrag, whose records are
        /// fetched by position 0 to count-1.
        /// </summary>
        private void fillList()
        {
            listWork = new List<Typ.ListWork>();
            // With a count of 0 the loop does not run and the list stays empty, so GetLastIdx
            // later yields 0.
            int count = ti.dbAuftrag.GetNumberDS();

            for (int i = 0; i < count; i++)
            {
                // The status bar is updated every hundredth record only; for count 250 it shows
                // "100/250" and "200/250" and is then cleared.
                if ((i + 1) % 100 == 0) 
                    ti.StatusMain_Set(@"Lade Datensätze Status " + (i + 1) + @"/" + count);

                Typ.TabelleAuftrag auftragDS = ti.dbAuftrag.GetDs_Nr(i);
                AddList(auftragDS);
            }
            ti.StatusMain_Clear();
        }

        /// <summary>
        /// Builds one joined entry and appends it at the end; the list is not re-sorted here, so
        /// InitList must run again for the new entry to take its sorted place.
        /// </summary>
        public void AddList(Typ.TabelleAuftrag dsVarPCini)
        {
            Typ.ListWork dsList = new Typ.ListWork();
            dsList.Auftrag = dsVarPCini;
            // The group is found through the computer record's idxGruppe, not through the job, so
            // the computer lookup has to come first.
            dsList.Computer = ti.dbComputer.getDS_IDX(dsList.Auftrag.IDX_Computer);
            dsList.Gruppe = ti.dbGruppe.GetDs_IDX(dsList.Computer.idxGruppe);
            // IDX_Paket 0 marks a job without a package record; its package part is filled from
            // the job's own name, ID and version instead of from ti.dbPaket.
            if (dsList.Auftrag.IDX_Paket == 0)
            {
                dsList.Paket.Name = dsList.Auftrag.PaketName;
                dsList.Paket.ID = dsList.Auftrag.ID;
                dsList.Paket.Version = dsList.Auftrag.Version;
                // Empty description and file name make SetNode fall back to the package name with
                // the " (Name)" suffix for such jobs.
                dsList.Paket.Beschreibung = "";
                dsList.Paket.DateiName = "";
            }
            else
                dsList.Paket = ti.dbPaket.GetDs_IDX(dsList.Auftrag.IDX_Paket);
            // The status node must exist before the monitoring node, which is cloned from it.
            dsList.NodeStatus = SetNode(dsList);
            dsList.NodeÜberwachen = SetNodeÜberwachen(dsList);
            dsList.Check = CheckState.Unchecked;
            listWork.Add(dsList);
        }

        /// <summary>
        /// Builds the tree node for one job. Its Name is always the package name, its text depends
        /// on ti.anzeigePakete, and its image comes from ti.dbImage for the job record.
        /// </summary>
        private TreeNode SetNode(Typ.ListWork dsList)
        {
            TreeNode node = new TreeNode();
            node.Name = dsList.Paket.Name;
            // Example: with mode "Dateiname", an empty DateiName and package name "Tool", the text
            // is "Tool (Name)". Any unknown mode shows the plain name.
            switch (ti.anzeigePakete)
            {
                case "Name":
                    node.Text = dsList.Paket.Name;
                    break;
                case "Beschreibung":
                    //Wenn keine Beschreibung vorhanden, immer Name anzeigen, z.B. Datensatz Auftrag IDX_Paket=0
                    if (dsList.Paket.Beschreibung == "")
                        node.Text = dsList.Paket.Name + " (Name)";
                    else
                        node.Text = dsList.Paket.Beschreibung;
                    break;
                case "Dateiname":
                    if (dsList.Paket.DateiName == "")
                        node.Text = dsList.Paket.Name + " (Name)";
                    else
                        node.Text = dsList.Paket.DateiName;
                    break;
                default:
                    node.Text = dsList.Paket.Name;
                    break;
            }

            // In debug mode the job IDX is appended, e.g. "Tool (Name) (12)" for IDX 12.
            if (ti.debug) node.Text += " (" + dsList.Auftrag.IDX + ")";

            // The tag carries the group, computer and package IDX so that a selected node can be
            // traced back to its records.
            ti.quaterexMakeNode.setTag(node, @"Paket", dsList.Gruppe.IDX, dsList.Computer.IDX, dsList.Paket.IDX);

            int imageIdx = ti.dbImage.SetIdxImage_Standard(dsList.Auftrag);
            node.ImageIndex = imageIdx;
            node.SelectedImageIndex = imageIdx;

            return node;
        }

        /// <summary>
        /// The copy keeps text, name and tag of the status node; only the image index is replaced
        /// with the monitoring image from ti.dbImage.
        /// </summary>
        private TreeNode SetNodeÜberwachen(Typ.ListWork dsList)
        {
            //färbt nur Node unter Überwachen rot, grün cyan 
            TreeNode node = (TreeNode)dsList.NodeStatus.Clone();
            int imageIdx = ti.dbImage.SetIdxImage_Überwachen(dsList.Auftrag);
            node.ImageIndex = imageIdx;
            node.SelectedImageIndex = imageIdx;
            return node;
        }

        /// <summary>
        /// Rebuilds the list view from scratch, one row per entry in current list order with
        /// fifteen columns: group name first, then computer, job package name, check state, the
        /// three planning flags, status, image, IDX, node name, node image, package ID, name and
        /// version. Errors are swallowed, so the view may stay partly filled.
        /// </summary>
        private void fillListView()
        {
            try
            {
                // Clearing first keeps the view from holding rows of an earlier load.
                ti.listView_VarPCini.Items.Clear();
                foreach (Typ.ListWork c in listWork)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = c.Gruppe.Name;
                    item.SubItems.Add(c.Computer.Name);
                    item.SubItems.Add(c.Auftrag.PaketName);
                    item.SubItems.Add(Convert.ToString(c.Check));
                    item.SubItems.Add(Convert.ToString(c.Auftrag.PlanungSoll));
                    item.SubItems.Add(Convert.ToString(c.Auftrag.PlanungForce));
                    item.SubItems.Add(Convert.ToString(c.Auftrag.PlanungClrReg));
                    item.SubItems.Add(Convert.ToString(c.Auftrag.Status));
                    item.SubItems.Add(Convert.ToString(c.Auftrag.IDX_Image));
                    item.SubItems.Add(Convert.ToString(c.Auftrag.IDX));
                    item.SubItems.Add(Convert.ToString(c.NodeStatus.Name));
                    item.SubItems.Add(Convert.ToString(c.NodeStatus.ImageIndex));
                    item.SubItems.Add(Convert.ToString(c.Paket.ID));
                    item.SubItems.Add(Convert.ToString(c.Paket.Name));
                    item.SubItems.Add(Convert.ToString(c.Paket.Version));
                    ti.listView_VarPCini.Items.Add(item);
                }
                ti.listView_VarPCini.Update();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Next free job IDX is one more than the largest IDX in the list: for IDX values 3, 7 and
        /// 5 it returns 8. For an empty list it returns 0, because the start value -1 is
        /// incremented.
        /// </summary>
        private int GetLastIdx()
        {
            int idx = -1;
            foreach (Typ.ListWork dsWork in listWork)
            {
                if (dsWork.Auftrag.IDX > idx)
                    idx = dsWork.Auftrag.IDX;
            }
            // IDX gaps are not reused; only the maximum counts.
            idx++;
            return idx;
        }

        /// <summary>
        /// Returns true only when a new job was appended. Updating an existing job, an empty
        /// package name and any exception all return false, so callers cannot tell an update from a
        /// failure by the result.
        /// </summary>
        public bool SetDs(Typ.TabelleAuftrag dsAuftrag)
        {
            // A job without a package name is neither stored nor added.
            if (dsAuftrag.PaketName == "")
                return false;

            try
            {
                Typ.ListWork dsWork;
                // Jobs are matched on computer index and package name, not on package index, so a
                // job moved between IDX_Paket 0 and a real package still finds its entry.
                int idx = GetIdx_DS(dsAuftrag.IDX_Computer, dsAuftrag.PaketName); 
                if (idx >= 0)
                {
                    dsWork = listWork[idx];
                    dsWork.Auftrag = dsAuftrag;
                    // Only the status node's image follows the new IDX_Image; the node text and
                    // the monitoring node stay as AddList built them.
                    dsWork.NodeStatus.ImageIndex = dsAuftrag.IDX_Image;
                    dsWork.NodeStatus.SelectedImageIndex = dsAuftrag.IDX_Image;
                    listWork[idx] = dsWork;
                    //aktualisiert Auftrag
                    ti.dbAuftrag.setDS_IDX(dsAuftrag);
                    // The write-back above is done before returning, because the entry is taken
                    // out of the list and changed in a separate variable.
                    return false;
                }
                // A new job gets the next free IDX before it goes into the list, joined with its
                // computer, group and package as on loading, and into the job table.
                dsAuftrag.IDX = GetLastIdx();
                AddList(dsAuftrag);
                ti.dbAuftrag.AddDs(dsAuftrag);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the planned state of the job for a computer and package index. Returns SetDs's
        /// result, so true means the job was new and has been appended.
        /// </summary>
        public bool SetDs_Soll(int idxComputer, int idxPaket, bool soll)
        {
            Typ.ListWork dsList = GetDsList(idxComputer, idxPaket);
            dsList.Auftrag.PlanungSoll = soll;
            // A job whose image is 5 (cyan) on a package not marked Uninstall keeps PlanungSoll
            // true whatever soll was passed; the check uses the image from before the recompute
            // below.
            if (!dsList.Paket.Uninstall && dsList.Auftrag.IDX_Image == 5)
            {
                dsList.Auftrag.PlanungSoll = true;
            }

            // A job with a null ID counts as not stored yet; the else branch fills it from the
            // package record so that SetDs appends it as a new job with Mode 0.
            if (dsList.Auftrag.ID != null)
            {
                dsList.Auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(dsList.Auftrag);
            }
            else
            {
                // The package record supplies the name that SetDs needs for matching; an empty
                // name would make SetDs return false and nothing would be stored.
                Typ.TabellePaket dsPaket = ti.dbPaket.GetDs_IDX(idxPaket);
                dsList.Auftrag.IDX_Computer = idxComputer;
                dsList.Auftrag.IDX_Paket = idxPaket;
                dsList.Auftrag.PaketName = dsPaket.Name;
                dsList.Auftrag.ID = dsPaket.ID;
                dsList.Auftrag.Mode = 0;
                dsList.Auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(dsList.Auftrag);
            }
            return SetDs(dsList.Auftrag);
        }

        /// <summary>
        /// Same as the index overload but matched by package name, and it never creates a job: with
        /// no job, or for a Mode 1 job without package record being set to true, it returns false
        /// and changes nothing.
        /// </summary>
        public bool SetDs_Soll(int idxComputer, string namePaket, bool soll)
        {
            Typ.TabelleAuftrag auftrag = GetDs(idxComputer, namePaket);
            //wenn kein Auftrag vorhanden
            if (auftrag.ID == null)
                return false;
            // Example: a job with Mode 1 and IDX_Paket 0 can be set to false but not to true.
            if (auftrag.Mode == 1 && soll && auftrag.IDX_Paket == 0)
                return false;

            auftrag.PlanungSoll = soll;
            auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(auftrag);
            return SetDs(auftrag);
        }

        /// <summary>
        /// Sets PlanungForce on an existing job only, recomputes its image and stores it through
        /// SetDs; without a job it returns false.
        /// </summary>
        public bool SetDs_ForceAlle(int idxComputer, string namePaket, bool force)
        {
            Typ.TabelleAuftrag auftrag = GetDs(idxComputer, namePaket);
            //wenn kein Auftrag vorhanden
            if (auftrag.ID == null)
                return false;
            auftrag.PlanungForce = force;
            auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(auftrag);
            return SetDs(auftrag);
        }

        /// <summary>
        /// Sets PlanungClrReg on an existing job only, recomputes its image and stores it through
        /// SetDs; without a job it returns false.
        /// </summary>
        public bool SetDs_ClrRegAlle(int idxComputer, string namePaket, bool clrReg)
        {
            Typ.TabelleAuftrag auftrag = GetDs(idxComputer, namePaket);
            //wenn kein Auftrag vorhanden
            if (auftrag.ID == null)
                return false;
            auftrag.PlanungClrReg = clrReg;
            auftrag.IDX_Image = ti.dbImage.SetIdxImage_Standard(auftrag);
            return SetDs(auftrag);
        }

        /// <summary>
        /// nrDS is a position in the sorted list, not a job IDX; a position outside the list
        /// throws.
        /// </summary>
        public Typ.TabelleAuftrag GetDs(int nrDS)
        {
            return listWork[nrDS].Auftrag;
        }

        /// <summary>
        /// Returns the first job for the computer and package index; with several matches only the
        /// first in list order is seen.
        /// </summary>
        public Typ.TabelleAuftrag GetDs(int idxComputer, int idxPaket)
        {
            Typ.ListWork dsWork;
            dsWork = listWork.Find(var => var.Auftrag.IDX_Computer == idxComputer && var.Auftrag.IDX_Paket == idxPaket);
            return dsWork.Auftrag;
        }

        /// <summary>
        /// Matched by package name; the single &amp; evaluates both sides but gives the same result
        /// as &amp;&amp; for these comparisons.
        /// </summary>
        public Typ.TabelleAuftrag GetDs(int idxComputer, string namePaket)
        {
            Typ.ListWork dsWork;
            dsWork = listWork.Find(var => var.Auftrag.IDX_Computer == idxComputer & var.Auftrag.PaketName == namePaket);
            return dsWork.Auftrag;
        }

        /// <summary>
        /// Returns the whole joined entry rather than only the job, for callers that also need
        /// computer, group or package.
        /// </summary>
        public Typ.ListWork GetDsList(int idxComputer, int idxPaket)
        {
            return listWork.Find(var => var.Auftrag.IDX_Computer == idxComputer & var.Auftrag.IDX_Paket == idxPaket);
        }

        public Typ.ListWork GetDsList(int idxComputer, string namePaket)
        {
            return listWork.Find(var => var.Auftrag.IDX_Computer == idxComputer & var.Auftrag.PaketName == namePaket);
        }

        /// <summary>
        /// Returns the list position of the first match, or -1 when none; SetDs relies on the -1 to
        /// decide between update and append.
        /// </summary>
        public int GetIdx_DS(int idxComputer, int idxPaket)
        {
            return listWork.FindIndex(var => var.Auftrag.IDX_Computer == idxComputer & var.Auftrag.IDX_Paket == idxPaket);
        }

        public int GetIdx_DS(int idxComputer, string namePaket)
        {
            return listWork.FindIndex(var => var.Auftrag.IDX_Computer == idxComputer & var.Auftrag.PaketName == namePaket);
        }

        /// <summary>
        /// Returns false both when the job is not planned and when there is no job at all.
        /// </summary>
        public bool GetDs_Soll(int idxComputer, int idxPaket)
        {
            List<Typ.ListWork> dsWork;
            dsWork = listWork.FindAll(var => var.Auftrag.IDX_Computer == idxComputer & var.Auftrag.IDX_Paket == idxPaket);
            if (dsWork.Count <= 0)
                return false;
            return dsWork[0].Auftrag.PlanungSoll;
        }

        public bool GetDs_Soll(int idxComputer, string namePaket)
        {
            List<Typ.ListWork> dsWork;
            dsWork = listWork.FindAll(var => var.Auftrag.IDX_Computer == idxComputer & var.Auftrag.PaketName == namePaket);
            if (dsWork.Count <= 0)
                return false;
            return dsWork[0].Auftrag.PlanungSoll;
        }

        /// <summary>
        /// Matches on the job's IDX_Paket; passing 0 returns every job without a package record.
        /// </summary>
        public List<Typ.ListWork> GetListPaket(int idxPaket)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Auftrag.IDX_Paket == idxPaket; });
        }

        public List<Typ.ListWork> GetListPaket(string namePaket)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Auftrag.PaketName == namePaket; });
        }

        /// <summary>
        /// Jobs whose IDX_Paket is 0, i.e. without a package record.
        /// </summary>
        public List<Typ.ListWork> GetListPaketOhneDs()
        {
            return listWork.FindAll(
                                           delegate(Typ.ListWork c)
                                           {
                                               return c.Auftrag.IDX_Paket == 0;
                                           });
        }

        /// <summary>
        /// Narrows the jobs without package record to those with Mode 2 whose computer is Checked;
        /// Indeterminate does not count here.
        /// </summary>
        public List<Typ.ListWork> GetListPaketOhneDs_Check()
        {
            return listWork.FindAll(
                                           delegate(Typ.ListWork c)
                                           {
                                               // The computer lookup runs for every entry that
                                               // passes the first two tests, because && stops early
                                               // only on false.
                                               return c.Auftrag.IDX_Paket == 0 && c.Auftrag.Mode == 2 && ti.dbComputer.GetDsList(c.Auftrag.IDX_Computer).Check == CheckState.Checked;
                                           });
        }

        public List<Typ.ListWork> GetListComputer(int idxComputer)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Auftrag.IDX_Computer == idxComputer; });
        }

        /// <summary>
        /// Matches jobs whose Guid_Auftrag equals the given value on the given computer.
        /// </summary>
        public List<Typ.ListWork> GetListComputerGuid(int idxComputer, int guid)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Auftrag.IDX_Computer == idxComputer & c.Auftrag.Guid_Auftrag == guid; });
        }

        /// <summary>
        /// Filters on the job's AufragTmp flag; the Überwachen checks below look only at entries
        /// with this flag true.
        /// </summary>
        public List<Typ.ListWork> GetListComputerAuftagTmp(int idxComputer, bool auftragTmp)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Auftrag.IDX_Computer == idxComputer & c.Auftrag.AufragTmp == auftragTmp; });
        }

        public List<Typ.ListWork> GetListGruppe_AuftragTmp(int idxGruppe, bool auftragTmp)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Gruppe.IDX == idxGruppe & c.Auftrag.AufragTmp == auftragTmp; });
        }

        public List<Typ.ListWork> GetListGruppe(int idxGruppe)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Gruppe.IDX == idxGruppe; });
        }

        public List<Typ.ListWork> GetListGruppe_Paket(int idxGruppe, int idxPaket)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Gruppe.IDX == idxGruppe & c.Paket.IDX == idxPaket; });
        }

        public List<Typ.ListWork> GetListGruppe_Paket(int idxGruppe, string namePaket)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Gruppe.IDX == idxGruppe & c.Paket.Name == namePaket; });
        }

        /// <summary>
        /// A null job ID marks entries that have no stored job yet, as in SetDs_Soll.
        /// </summary>
        public List<Typ.ListWork> GetListGruppe_IdNull(int idxGruppe)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Gruppe.IDX == idxGruppe && c.Auftrag.ID == null; });
        }

        public List<Typ.ListWork> GetListGruppe_Force(int idxGruppe, bool force)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Gruppe.IDX == idxGruppe && c.Auftrag.PlanungForce == force; });
        }

        public List<Typ.ListWork> GetListGruppe_ClrReg(int idxGruppe, bool clrReg)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Gruppe.IDX == idxGruppe && c.Auftrag.PlanungClrReg == clrReg; });
        }

        /// <summary>
        /// The test is per job: each job in the group with a non-maintenance package, Mode 2 and
        /// PlanungSoll false is returned on its own.
        /// </summary>
        public List<Typ.ListWork> GetListGruppe_SetSoll_Install(int idxGruppe)
        {
            List<Typ.ListWork> dsWork;
            dsWork = listWork.FindAll(delegate(Typ.ListWork c)
                                      {
                                          return c.Gruppe.IDX == idxGruppe
                                                 && c.Paket.Wartungspaket == false
                                                 && c.Auftrag.Mode == 2
                                                 && c.Auftrag.PlanungSoll == false;
                                      });
            /*
             - Paket hat nicht das Flag "Wartungspaket"
             - Es existiert mindestens ein Auftrag mit Install-Modus für das betreffende Paket
             - Kein dieser Aufträge hat PlanungSoll
             */
            return dsWork;
        }

        /// <summary>
        /// Per job: non-maintenance package, any Mode other than 2 and PlanungSoll true.
        /// </summary>
        public List<Typ.ListWork> GetListGruppe_SetSoll_Uninstall(int idxGruppe)
        {
            List<Typ.ListWork> dsWork;
            dsWork = listWork.FindAll(delegate(Typ.ListWork c)
                                      {
                                          return c.Gruppe.IDX == idxGruppe
                                                 && c.Paket.Wartungspaket == false
                                                 && c.Auftrag.Mode != 2
                                                 && c.Auftrag.PlanungSoll == true;
                                      });
            /*
             - Paket hat nicht das Flag "Wartungspaket"
             - Es existiert mindestens ein Auftrag im Uninstall-Modus für das betreffende Paket
             - Mindestens ziner der Aufträge hat PlanungSoll
             */
            return dsWork;
        }

        /// <summary>
        /// Jobs in the group whose Guid_Auftrag differs from Guid_Paket.
        /// </summary>
        public List<Typ.ListWork> GetListGruppe_GuidUngleich(int idxGruppe)
        {
            return listWork.FindAll(
                                      delegate(Typ.ListWork c)
                                      {
                                          return c.Gruppe.IDX == idxGruppe
                                                 && !(c.Auftrag.Guid_Auftrag == c.Auftrag.Guid_Paket);
                                      });
        }

        /// <summary>
        /// Same GUID test as above but per computer instead of per group.
        /// </summary>
        public List<Typ.ListWork> GetListAuftrag_Computer(int idxComputer)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Auftrag.IDX_Computer == idxComputer &&
                                                                        !(c.Auftrag.Guid_Auftrag == c.Auftrag.Guid_Paket); });
        }

        /// <summary>
        /// A job counts as faulty when its status is neither 5 nor 0, when Error is not 0, or when
        /// RetCode differs from the package's ReturCodeOK.
        /// </summary>
        public List<Typ.ListWork> GetList_ErrorComputer(int idxComputer)
        {
            // & binds tighter than |, so this reads (Status != 5 & Status != 0) | Error != 0 |
            // RetCode mismatch. Example: Status 5, Error 0 and RetCode equal to ReturCodeOK is not
            // listed; Status 3 alone is listed.
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Auftrag.IDX_Computer == idxComputer && 
                                            (c.Auftrag.Status != 5 & c.Auftrag.Status != 0 | 
                                             c.Auftrag.Error != 0 |
                                             c.Auftrag.RetCode != c.Paket.ReturCodeOK); });
        }

        public List<Typ.ListWork> GetList_ErrorPaket(string namePaket)
        {
            return listWork.FindAll(delegate(Typ.ListWork c) { return c.Auftrag.PaketName == namePaket &&
                                           (c.Auftrag.Status != 5 & c.Auftrag.Status != 0 |
                                            c.Auftrag.Error != 0 |
                                            c.Auftrag.RetCode != c.Paket.ReturCodeOK); });
        }

        /// <summary>
        /// True when any job in the group shows an image outside the accepted set. Example: a job
        /// with image 45 counts as an error only when ti.show.PaketOhneDS is true.
        /// </summary>
        public bool GetError_Gruppe(int idxGruppe)
        {
            List<Typ.ListWork> dsWork;
            // With PaketOhneDS false, images 45 and 49 are also accepted, so fewer groups are
            // marked as failing.
            if (ti.show.PaketOhneDS == false)
            {
                dsWork = listWork.FindAll(delegate(Typ.ListWork c)
                                             {
                                                 return c.Gruppe.IDX == idxGruppe
                                                        && c.Auftrag.IDX_Image != -1
                                                        && c.Auftrag.IDX_Image != 45 //noGreenFlag Softwareverteilung
                                                        && c.Auftrag.IDX_Image != 49 //noGreenFlag Service
                                                        && c.Auftrag.IDX_Image != 34 //grün   
                                                        && c.Auftrag.IDX_Image != 11 //grün Hacken
                                                        && c.Auftrag.IDX_Image != 9 //grün OK
                                                        && !(c.Auftrag.IDX_Image == 5); //cyan
                                             });
            }
            else
            {
                dsWork = listWork.FindAll(delegate(Typ.ListWork c)
                                             {
                                                 return c.Gruppe.IDX == idxGruppe
                                                        && c.Auftrag.IDX_Image != -1
                                                        && c.Auftrag.IDX_Image != 34 //grün   
                                                        && c.Auftrag.IDX_Image != 11 //grün Hacken
                                                        && c.Auftrag.IDX_Image != 9 //grün OK
                                                        && !(c.Auftrag.IDX_Image == 5); //cyan
                                             });
            }
            // Only the presence of a match matters; the list is built just to count it.
            if (dsWork.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Same rule as GetError_Gruppe but for one computer, matched through the computer record's
        /// IDX.
        /// </summary>
        public bool GetError_Computer(int idxComputer)
        {
            List<Typ.ListWork> dsWork;
            if (ti.show.PaketOhneDS == false)
            {
                dsWork = listWork.FindAll(delegate(Typ.ListWork c)
                                             {
                                                 return c.Computer.IDX == idxComputer
                                                        && c.Auftrag.IDX_Image != -1
                                                        && c.Auftrag.IDX_Image != 45 //noGreenFlag Softwareverteilung
                                                        && c.Auftrag.IDX_Image != 49 //noGreenFlag Service
                                                        && c.Auftrag.IDX_Image != 34 //grün   
                                                        && c.Auftrag.IDX_Image != 11 //grün Hacken
                                                        && c.Auftrag.IDX_Image != 9 //grün OK
                                                        && !(c.Auftrag.IDX_Image == 5); //cyan
                                             });
            }
            else
            {
                dsWork = listWork.FindAll(delegate(Typ.ListWork c)
                                             {
                                                 return c.Computer.IDX == idxComputer
                                                        && c.Auftrag.IDX_Image != -1
                                                        && c.Auftrag.IDX_Image != 34 //grün   
                                                        && c.Auftrag.IDX_Image != 11 //grün Hacken
                                                        && c.Auftrag.IDX_Image != 9 //grün OK
                                                        && !(c.Auftrag.IDX_Image == 5); //cyan
                                             });
            }
            if (dsWork.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Looks only at entries with AufragTmp true and at the monitoring node's image instead of
        /// the job's IDX_Image, with the same accepted images as before but without 45 and 49.
        /// </summary>
        public bool GetError_GruppeÜberwachen(int idxGruppe)
        {
            List<Typ.ListWork> dsWork;
            dsWork = listWork.FindAll(delegate(Typ.ListWork c)
            {
                return c.Gruppe.IDX == idxGruppe
                        && c.Auftrag.AufragTmp == true //alle Unterordner
                        && c.NodeÜberwachen.ImageIndex != -1
                        && c.NodeÜberwachen.ImageIndex != 34 //grün   
                        && c.NodeÜberwachen.ImageIndex != 11 //grün Hacken
                        && c.NodeÜberwachen.ImageIndex != 9 //grün OK
                        && !(c.NodeÜberwachen.ImageIndex == 5); //cyan
            });
            if (dsWork.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Computer counterpart of GetError_GruppeÜberwachen with the same image rules.
        /// </summary>
        public bool GetError_ComputerÜberwachen(int idxComputer)
        {
            List<Typ.ListWork> dsWork;
            dsWork = listWork.FindAll(delegate(Typ.ListWork c)
            {
                return c.Computer.IDX == idxComputer
                        && c.Auftrag.AufragTmp == true //alle Unterordner
                        && c.NodeÜberwachen.ImageIndex != -1
                        && c.NodeÜberwachen.ImageIndex != 34 //grün   
                        && c.NodeÜberwachen.ImageIndex != 11 //grün Hacken
                        && c.NodeÜberwachen.ImageIndex != 9 //grün OK
                        && !(c.NodeÜberwachen.ImageIndex == 5); //cyan
            });
            if (dsWork.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// True when GetListAuftrag finds at least one job to run.
        /// </summary>
        public bool TestAuftrag()
        {
            List<Typ.ListWork> dsWork = GetListAuftrag();
            if (dsWork.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Selects jobs that need work. &amp; binds tighter than ||, so these are six alternatives:
        /// planned jobs in Mode 1 or Mode 0, unplanned jobs in Mode 2 (all three for
        /// non-maintenance packages), planned maintenance packages (each of these four only when
        /// ErrorDisable is false), and any job with PlanungForce or with PlanungClrReg regardless
        /// of the other fields.
        /// </summary>
        public List<Typ.ListWork> GetListAuftrag()
        {
            // Example: a Mode 2 job with PlanungSoll false is selected, a Mode 2 job with
            // PlanungSoll true is not unless PlanungForce or PlanungClrReg is set.
            return listWork.FindAll(item => 
                item.Paket.Wartungspaket == false & 
                item.Auftrag.PlanungSoll & 
                item.Auftrag.Mode == 1 & 
                item.Auftrag.ErrorDisable == false ||
                item.Paket.Wartungspaket == false & 
                item.Auftrag.PlanungSoll & 
                item.Auftrag.Mode == 0 & 
                item.Auftrag.ErrorDisable == false ||
                item.Paket.Wartungspaket == false & 
                item.Auftrag.PlanungSoll == false & 
                item.Auftrag.Mode == 2 & 
                item.Auftrag.ErrorDisable == false ||
                item.Paket.Wartungspaket & 
                item.Auftrag.PlanungSoll & 
                item.Auftrag.ErrorDisable == false ||
                item.Auftrag.PlanungForce ||
                item.Auftrag.PlanungClrReg);
        }

        /// <summary>
        /// Same six alternatives as the overload without arguments, each one also bound to the
        /// group so that the force and clear flags do not pull in jobs of other groups.
        /// </summary>
        public List<Typ.ListWork> GetListAuftrag(int idxGruppe)
        {
            return listWork.FindAll(item =>
                item.Gruppe.IDX == idxGruppe & 
                item.Paket.Wartungspaket == false & 
                item.Auftrag.PlanungSoll & 
                item.Auftrag.Mode == 1 & 
                item.Auftrag.ErrorDisable == false ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.Wartungspaket == false & 
                item.Auftrag.PlanungSoll & 
                item.Auftrag.Mode == 0 & 
                item.Auftrag.ErrorDisable == false ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.Wartungspaket == false & 
                item.Auftrag.PlanungSoll == false & 
                item.Auftrag.Mode == 2 & 
                item.Auftrag.ErrorDisable == false ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.Wartungspaket & 
                item.Auftrag.PlanungSoll & 
                item.Auftrag.ErrorDisable == false ||
                item.Gruppe.IDX == idxGruppe &
                item.Auftrag.PlanungForce ||
                item.Gruppe.IDX == idxGruppe &
                item.Auftrag.PlanungClrReg);
        }

        /// <summary>
        /// Same alternatives restricted to group and package index, but none of them looks at
        /// ErrorDisable, so disabled jobs are selected here.
        /// </summary>
        public List<Typ.ListWork> GetListAuftrag(int idxGruppe, int idxPaket)
        {
            return listWork.FindAll(item =>
                item.Gruppe.IDX == idxGruppe & 
                item.Paket.IDX == idxPaket &
                item.Paket.Wartungspaket == false &
                item.Auftrag.PlanungSoll &
                item.Auftrag.Mode == 1 ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.IDX == idxPaket &
                item.Paket.Wartungspaket == false &
                item.Auftrag.PlanungSoll &
                item.Auftrag.Mode == 0 ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.IDX == idxPaket &
                item.Paket.Wartungspaket == false &
                item.Auftrag.PlanungSoll == false &
                item.Auftrag.Mode == 2 ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.IDX == idxPaket &
                item.Paket.Wartungspaket &
                item.Auftrag.PlanungSoll ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.IDX == idxPaket &
                item.Auftrag.PlanungForce ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.IDX == idxPaket &
                item.Auftrag.PlanungClrReg);
        }

        /// <summary>
        /// As the previous overload but matched on the package record's name; ErrorDisable is not
        /// checked either.
        /// </summary>
        public List<Typ.ListWork> GetListAuftrag(int idxGruppe, string namePaket)
        {
            return listWork.FindAll(item =>
                item.Gruppe.IDX == idxGruppe & 
                item.Paket.Name == namePaket &
                item.Paket.Wartungspaket == false & 
                item.Auftrag.PlanungSoll & 
                item.Auftrag.Mode == 1 ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.Name == namePaket &
                item.Paket.Wartungspaket == false & 
                item.Auftrag.PlanungSoll & 
                item.Auftrag.Mode == 0 ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.Name == namePaket &
                item.Paket.Wartungspaket == false & 
                item.Auftrag.PlanungSoll == false & 
                item.Auftrag.Mode == 2 ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.Name == namePaket &
                item.Paket.Wartungspaket & 
                item.Auftrag.PlanungSoll ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.Name == namePaket &
                item.Auftrag.PlanungForce ||
                item.Gruppe.IDX == idxGruppe &
                item.Paket.Name == namePaket &
                item.Auftrag.PlanungClrReg);
        }

        /// <summary>
        /// Reads the flag of the first job for the computer and package index.
        /// </summary>
        public bool GetDsBool_ErrorDissable(int idxComputer, int idxPaket)
        {
            Typ.ListWork dsWork;
            dsWork = listWork.Find(var => var.Auftrag.IDX_Computer == idxComputer && var.Auftrag.IDX_Paket == idxPaket);
            return dsWork.Auftrag.ErrorDisable;
        }

        public bool GetDsBool_Force(int idxComputer, int idxPaket)
        {
            Typ.ListWork dsWork;
            dsWork = listWork.Find(var => var.Auftrag.IDX_Computer == idxComputer && var.Auftrag.IDX_Paket == idxPaket);
            return dsWork.Auftrag.PlanungForce;
        }

        public bool GetDsBool_ClrReg(int idxComputer, int idxPaket)
        {
            Typ.ListWork dsWork;
            dsWork = listWork.Find(var => var.Auftrag.IDX_Computer == idxComputer && var.Auftrag.IDX_Paket == idxPaket);
            return dsWork.Auftrag.PlanungClrReg;
        }

        /// <summary>
        /// Counts jobs of a package index with the given Mode; with IDX_Paket 0 it counts over all
        /// jobs without package record.
        /// </summary>
        public int GetCount_idxPaket_Mode(int idxPaket, int mode)
        {
            List<Typ.ListWork> dsWork;
            dsWork = listWork.FindAll(delegate(Typ.ListWork c) { return c.Auftrag.IDX_Paket == idxPaket  &&
                                                                        c.Auftrag.Mode == mode; });
            return dsWork.Count;
        }

        /// <summary>
        /// Counts jobs by package name and planned state on computers whose check state is not
        /// Unchecked, so Checked and Indeterminate computers both count.
        /// </summary>
        public int GetCount_idxPaket_Soll(string namePaket, bool soll)
        {
            List<Typ.ListWork> dsWork;
            dsWork = listWork.FindAll(
                                        delegate(Typ.ListWork c)
                                           {
                                               // The package name and state tests come after the
                                               // computer lookup, so the lookup runs for every
                                               // entry in the list.
                                               return
                                                   ti.dbComputer.GetDsList(c.Auftrag.IDX_Computer).Check !=
                                                   CheckState.Unchecked
                                                   && c.Auftrag.PaketName == namePaket && c.Auftrag.PlanungSoll == soll;
                                           });
            return dsWork.Count;
        }
        #endregion

        /// <summary>
        /// Orders by group name, then computer name, then package priority with the lower value
        /// first, then package text. Returns 0 only when all of these match.
        /// </summary>
        private class ComparePaket : IComparer<Typ.ListWork>
        {
            public int Compare(Typ.ListWork x, Typ.ListWork y)
            {
                string[] temp;
                // Two names are ordered by sorting the pair with Array.Sort, which uses the
                // current culture's string order; if x's name comes first the result is -1, else
                // 1.
                if (x.Gruppe.Name != y.Gruppe.Name)
                {
                    temp = new[] {x.Gruppe.Name, y.Gruppe.Name};
                    Array.Sort(temp);
                    if (temp[0] == x.Gruppe.Name)
                        return -1;
                    return 1;
                }
                if (x.Computer.Name != y.Computer.Name)
                {
                    temp = new[] {x.Computer.Name, y.Computer.Name};
                    Array.Sort(temp);
                    if (temp[0] == x.Computer.Name)
                        return -1;
                    return 1;
                }
                // Example: priority 1 sorts before priority 3 within the same group and computer.
                if (x.Paket.Prioritaet != y.Paket.Prioritaet)
                {
                    if (x.Paket.Prioritaet > y.Paket.Prioritaet)
                        return 1;
                    return -1;
                }
                // In description mode an empty description is replaced by the name, matching the
                // text SetNode shows, so the order follows what the tree displays.
                if (ti.anzeigePakete == "Beschreibung")
                {
                    string a = x.Paket.Beschreibung;
                    if (a == "") a = x.Paket.Name;
                    string b = y.Paket.Beschreibung;
                    if (b == "") b = y.Paket.Name;
                    if (a == b) return 0;
                    temp = new[] {a, b};
                    Array.Sort(temp);
                    if (temp[0] == a)
                        return -1;
                    return 1;
                }
                if (x.Paket.Name == y.Paket.Name) return 0;
                temp = new[] {x.Paket.Name, y.Paket.Name};
                Array.Sort(temp);
                if (temp[0] == x.Paket.Name)
                    return -1;
                return 1;
            }
        }

        /// <summary>
        /// Orders by computer name only with the same pair-sort method; entries of one computer
        /// compare as equal.
        /// </summary>
        private class CompareComputer : IComparer<Typ.ListWork>
        {
            public int Compare(Typ.ListWork x, Typ.ListWork y)
            {
                if (x.Computer.Name == y.Computer.Name) return 0;
                string[] temp = new[] {x.Computer.Name, y.Computer.Name};
                Array.Sort(temp);
                if (temp[0] == x.Computer.Name)
                    return -1;
                if (temp[0] == y.Computer.Name)
                    return 1;
                return 0;
            }
        }

        /// <summary>
        /// Writes the given text to Settings.ini in tempDirectory, replacing any existing file,
        /// using the system default encoding, and returns the full path.
        /// </summary>
        public string ReadDs_SettingIni(string settings)
        {
            string fileName = System.IO.Path.Combine(tempDirectory, "Settings.ini");
            // The file is written in one go and closed before the path is returned, so the caller
            // can open it at once.
            System.IO.StreamWriter file = new System.IO.StreamWriter(fileName, false, System.Text.Encoding.Default);
            file.Write(settings);
            file.Close();
            return fileName;
        }

        /// <summary>
        /// Sets the Delete flag on every job of the computer. GetListComputer returns separate
        /// entries, so each one is written back into listWork.
        /// </summary>
        public void DeleteSet_Computer(int idxComputer, bool set)
        {
            List<Typ.ListWork> dsWork = GetListComputer(idxComputer);
            for (int i = 0; i < dsWork.Count; i++)
            {
                Typ.ListWork elem = dsWork[i];
                elem.Delete = set;
                // Entries are matched by job IDX, so IDX must be unique in the list; with no match
                // FindIndex returns -1 and the assignment throws.
                listWork[listWork.FindIndex(w => w.Auftrag.IDX == elem.Auftrag.IDX)] = elem;
            }
        }

        /// <summary>
        /// Korrektur der IDX_Paket in der Relationstablle wenn ein Paket hinzugefügt wird welches schon mit IDX_Paket 0 existiert
        /// </summary>
        /// <param name="dsPaket"></param>
        public void ChangePaketOhneInMitDs(Typ.TabellePaket dsPaket)
        {
            // Jobs are collected by package name because jobs without package record carry only
            // the name; each one is then linked to the new package's IDX.
            List<Typ.ListWork> dsWork = ti.dbWork.GetListPaket(dsPaket.Name);
            foreach (Typ.ListWork work in dsWork)
            {
                Typ.ListWork ds = work;
                ds.Auftrag.IDX_Paket = dsPaket.IDX;
                // SetDs matches on computer and package name, so each job updates its own entry
                // instead of being added again.
                ti.dbWork.SetDs(ds.Auftrag);
            }
            // The job table is saved once after all jobs are relinked; the list is built again so
            // that the jobs carry the package record.
            ti.dbAuftrag.Speichern();
            Init();
        }

        /// <summary>
        /// Korrektur der IDX_Paket in der Relationstablle wenn ein Paket gelöscht wird
        /// </summary>
        /// <param name="dsPaket"></param>
        public void ChangePaketMitInOhneDs(Typ.TabellePaket dsPaket)
        {
            // Jobs are collected by the package's IDX and set to IDX_Paket 0, turning them into
            // jobs without package record.
            List<Typ.ListWork> dsWork = ti.dbWork.GetListPaket(dsPaket.IDX);
            foreach (Typ.ListWork work in dsWork)
            {
                Typ.ListWork ds = work;
                // With IDX_Paket 0 the rebuild by Init fills the package part from the job's own
                // name, ID and version instead of the removed package record.
                ds.Auftrag.IDX_Paket = 0;
                ti.dbWork.SetDs(ds.Auftrag);
            }
            // As in ChangePaketOhneInMitDs, the table is saved once after the loop and the list is
            // rebuilt so the entries match the stored jobs.
            ti.dbAuftrag.Speichern();
            Init();
        }
    }
}
