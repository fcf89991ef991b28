/*
 * Loads the PAKET table through OLE DB into a DataTable and mirrors each row into listGesamt as a
 * value-type ListPaket with a tree node, sorted by priority and then by label. Edits change both
 * the DataRow and the list entry, and only Speichern writes them back to the database. A second
 * pair of lists holds the distinct package names that ti.dbWork reports as orders without a PAKET
 * record. Each package's setup text lives in the Paket_Ini column and passes through one shared
 * file in tempDirectory on its way to and from the zip and ini readers. Init must run before any
 * list method, and Show_SetAll also needs InitListOhneDs_Gesamt to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using static QUATEREX.Typ;
using DRANODOR;

namespace QUATEREX
{
  public class DbPaket
  {
    /// <summary>
    /// Sorted by ComparePaket. Entries are structs, so every change must copy the entry, modify the
    /// copy and store it back.
    /// </summary>
    public List<ListPaket> listGesamt;
    public List<ListPaketOhneDs> listOhneDs_Gesamt;
    public List<ListPaketOhneDs> listOhneDs_Check;
    OleDbConnection verbindung;
    OleDbDataAdapter daPaket;
    DataTable dtPaket;
    BindingSource bsPaket;
    OleDbCommandBuilder cbPaket;
    bool dbChange;
    /// <summary>
    /// Scratch folder used by getDS_ausPaketIni, WriteDs_PaketIni, ReadDs_PaketIni and
    /// testPaketIniSettings. They all share the one DranodorPacket.ini file name, so each call
    /// overwrites the previous package's file.
    /// </summary>
    string tempDirectory;

    public bool DbChange
    {
      get { return dbChange; }
      set { dbChange = value; }
    }
    public List<ListPaket> GetList
    {
      get { return listGesamt; }
    }
    public List<ListPaketOhneDs> ListOhneDs_Gesamt
    {
      get { return listOhneDs_Gesamt; }
      set { listOhneDs_Gesamt = value; }
    }
    public List<ListPaketOhneDs> GetListOhneDs_Check
    {
      get { return listOhneDs_Check; }
    }
    public string TempDirectory
    {
      get { return tempDirectory; }
    }

    public DbPaket()
    {
      tempDirectory = DRANODORFile.userTmp_getVerzeichnis("QUATEREX");
      dbChange = false;
    }

    /// <summary>
    /// Rebuilds the list from dtPaket and does not reread the database, so rows added with addDS
    /// appear only after this runs again.
    /// </summary>
    public void InitList()
    {
      listGesamt = new List<ListPaket>();

      // One struct variable is reused, which is safe because Add stores a copy on each pass.
      ListPaket listPaket = new ListPaket();

      for (int i = 0, maxI = GetNumberDS(); i < maxI; i++)
      {
        listPaket.Paket = FillDatensatz(dtPaket.Rows[i]);
        // SetNode, through SetImage, writes this package's ini text to the temp file, so building
        // the list rewrites that file once per row.
        listPaket.Node = SetNode(listPaket.Paket);
        listPaket.Show = true;
        listPaket.CheckPlanung = false;
        listGesamt.Add(listPaket);
      }
      SortList_Gesamt(listGesamt);
    }
    private void SortList_Gesamt(List<ListPaket> list)
    {
      // Any exception raised while sorting is swallowed, and the list keeps whatever order it has
      // at that point.
      try
      {
        list.Sort(new ComparePaket());
      }
      catch
      { }
    }
    private class ComparePaket : IComparer<ListPaket>
    {
      /// <summary>
      /// Orders by Prioritaet ascending, then by display text with the default culture string order
      /// from Array.Sort on the two strings. For example, priority 1 "Zip" comes before priority 2
      /// "Acrobat", and at equal priority "acrobat" comes before "Zip".
      /// </summary>
      public int Compare(ListPaket x, ListPaket y)
      {
        if (x.Paket.Prioritaet < y.Paket.Prioritaet) return -1;
        if (x.Paket.Prioritaet > y.Paket.Prioritaet) return 1;

        string[] a;
        string first;

        // In Beschreibung mode an empty description sorts under the Name. Every other mode,
        // including Dateiname, sorts by Name even though SetNode shows the file name.
        if (ti.anzeigePakete == "Beschreibung")
        {
          string vx = x.Paket.Beschreibung;
          if (vx == "") vx = x.Paket.Name;

          string vy = y.Paket.Beschreibung;
          if (vy == "") vy = y.Paket.Name;

          if (vx == vy) return 0;
          a = new string[] { vx, vy };
          first = vx;
        }
        else
        {
          if (x.Paket.Name == y.Paket.Name) return 0;
          a = new string[] { x.Paket.Name, y.Paket.Name };
          first = x.Paket.Name;
        }
        Array.Sort(a);
        if (a[0] == first)
          return -1;
        else
          return 1;
      }
    }
    private TreeNode SetNode(TabellePaket dsPaket)
    {
      TreeNode node = new TreeNode();

      node.Name = dsPaket.Name;

      switch (ti.anzeigePakete)
      {
        case "Name":
          node.Text = dsPaket.Name;
          break;

        case "Beschreibung":
          if (dsPaket.Beschreibung == "")
            node.Text = dsPaket.Name + " (Name)";
          else
            node.Text = dsPaket.Beschreibung;
          break;

        case "Dateiname":
          node.Text = dsPaket.DateiName;
          break;

        default:
          node.Text = dsPaket.Name;
          break;
      }

      // The tag carries the kind "Paket" and the row's IDX, so the tree can map a node back to its
      // record.
      ti.quaterexMakeNode.setTag(node, "Paket", 0, 0, dsPaket.IDX);
      SetHinweis(node, dsPaket);
      SetImage(node, dsPaket);
      return node;
    }
    private void SetImage(TreeNode node, TabellePaket dsPaket)
    {
      // Image 12 marks packages whose setup text has at least one DIALOG.RESULTS key, and image 13
      // marks those that have none.
      if (ti.dbPaket.testPaketIniSettings(dsPaket))
      {
        node.ImageIndex = 12;
        node.SelectedImageIndex = 12;
      }
      else
      {
        node.ImageIndex = 13;
        node.SelectedImageIndex = 13;
      }
    }
    /// <summary>
    /// The tooltip joins the ini Comment value and the Hinweis text with "\n\r". It is left unset
    /// when both are empty. The return value is true only when Hinweis is non-empty.
    /// </summary>
    private bool SetHinweis(TreeNode node, TabellePaket dsPaket)
    {
      bool b = false;
      // getValue reads from the temp ini file, which SetImage has not yet rewritten for this
      // package at this point.
      string sInfo = ti.quaterexPaketIni.getValue(dsPaket, "PACKET", "Comment");

      if (dsPaket.Hiweis != "")
      {
        sInfo += "\n\r"; sInfo += dsPaket.Hiweis;
        b = true;
      }
      if (sInfo == "")
        return b;

      node.ToolTipText = sInfo;
      return b;
    }
    /// <summary>
    /// Keeps one entry per package name. The first order returned for a name supplies its ID and
    /// Version, and later orders with the same name are skipped.
    /// </summary>
    public void InitListOhneDs_Gesamt()
    {
      listOhneDs_Gesamt = new List<ListPaketOhneDs>();

      ListPaketOhneDs o;
      List<ListWork> listAufPaketOhneDs = ti.dbWork.GetListPaketOhneDs();
      foreach (ListWork work in listAufPaketOhneDs)
      {
        string name = work.Auftrag.PaketName;
        if (listOhneDs_Gesamt.FindAll(p => p.Name == name).Count > 0) continue;

        // Each field is assigned before Add, and Add stores a copy, so reusing the struct variable
        // across passes is safe.
        o.Name = name;
        o.ID = work.Auftrag.ID;
        o.Version = work.Auftrag.Version;
        o.Show = true;
        listOhneDs_Gesamt.Add(o);
      }
      SortList_OhneDs(listOhneDs_Gesamt);
    }
    /// <summary>
    /// Same deduplication as InitListOhneDs_Gesamt, but over the order set from
    /// GetListPaketOhneDs_Check.
    /// </summary>
    public void InitListOhneDs_Check()
    {
      listOhneDs_Check = new List<ListPaketOhneDs>();

      ListPaketOhneDs o;
      List<ListWork> listAufPaketOhneDs = ti.dbWork.GetListPaketOhneDs_Check();
      foreach (ListWork work in listAufPaketOhneDs)
      {
        string name = work.Auftrag.PaketName;
        if (listOhneDs_Check.FindAll(p => p.Name == name).Count > 0) continue;

        o.Name = name;
        o.ID = work.Auftrag.ID;
        o.Version = work.Auftrag.Version;
        o.Show = true;
        listOhneDs_Check.Add(o);
      }
      SortList_OhneDs(listOhneDs_Check);
    }
    private void SortList_OhneDs(List<ListPaketOhneDs> list)
    {
      try
      {
        list.Sort(new ComparePaketOhneDs());
      }
      catch
      { }
    }
    private class ComparePaketOhneDs : IComparer<ListPaketOhneDs>
    {
      /// <summary>
      /// Orders by name using the default string order. The init methods remove duplicate names
      /// before sorting, so an equal pair does not arise from them.
      /// </summary>
      public int Compare(ListPaketOhneDs x, ListPaketOhneDs y)
      {
        string[] a = { x.Name, y.Name };
        Array.Sort(a);
        if (a[0] == x.Name)
          return -1;
        else
          return 1;
      }
    }
    public void CheckPlanung_ClearAll()
    {
      // The copy, modify and store-back pattern is needed because indexing a List of structs
      // returns a copy.
      for (int i = 0; i < listGesamt.Count; i++)
      {
        ListPaket p = listGesamt[i];
        p.CheckPlanung = false;
        listGesamt[i] = p;
      }
    }
    public void Show_SetAll(bool show)
    {
      int i = 0;
      for (; i < listGesamt.Count; i++)
      {
        ListPaket p = listGesamt[i];
        p.Show = show;
        listGesamt[i] = p;
      }
      i = 0;
      // Throws if InitListOhneDs_Gesamt has not run yet, because listOhneDs_Gesamt is still null.
      for (; i < listOhneDs_Gesamt.Count; i++)
      {
        ListPaketOhneDs p = listOhneDs_Gesamt[i];
        p.Show = show;
        listOhneDs_Gesamt[i] = p;
      }
    }

    /// <summary>
    /// Maps one PAKET row to the struct. Convert.ToString turns DBNull into "", so a null
    /// ReturnCodeOK becomes 0.
    /// </summary>
    private TabellePaket FillDatensatz(DataRow rw)
    {
      TabellePaket dsPaket;

      dsPaket.IDX = Convert.ToInt32(rw["IDX"]);
      dsPaket.Beschreibung = Convert.ToString(rw["Beschreibung"]);
      dsPaket.Name = Convert.ToString(rw["Name"]);
      dsPaket.ID = Convert.ToString(rw["Paket_ID"]);
      dsPaket.Version = Convert.ToString(rw["Paket_Version"]);
      dsPaket.DateiName = Convert.ToString(rw["Dateiname"]);
      dsPaket.Uninstall = Convert.ToBoolean(rw["Deinstallierbar"]);
      dsPaket.Wartungspaket = Convert.ToBoolean(rw["Konfigurationspaket"]);
      dsPaket.Creator = Convert.ToString(rw["Creator"]);
      dsPaket.SetupOK = Convert.ToString(rw["SetupOK"]);
      dsPaket.Prioritaet = Convert.ToInt32(rw["Priorität"]);
      dsPaket.Paket_Ini = Convert.ToString(rw["Paket_Ini"]);
      dsPaket.Hiweis = Convert.ToString(rw["Hinweis"]);
      if (Convert.ToString(rw["ReturnCodeOK"]) != "")
        dsPaket.ReturCodeOK = Convert.ToUInt32(rw["ReturnCodeOK"]);
      else
        dsPaket.ReturCodeOK = 0;

      return dsPaket;
    }
    /// <summary>
    /// The IDX must already be in listGesamt, because GetIdxDs returns -1 when it is absent.
    /// </summary>
    public void SetList_dsPaket(TabellePaket dsPaket)
    {
      int idx = GetIdxDs(dsPaket.IDX);
      ListPaket p = listGesamt[idx];
      p.Paket = dsPaket;
      listGesamt[idx] = p;
    }
    public void SetList_dsPaket(ListPaket dsListPaket)
    {
      int idx = GetIdxDs(dsListPaket.Paket.IDX);
      listGesamt[idx] = dsListPaket;
    }
    public ListPaketOhneDs GetOhneDsList(string name)
    {
      return listOhneDs_Gesamt.Find(p => p.Name == name);
    }
    /// <summary>
    /// List.Find returns a default struct when nothing matches. The caller then sees Paket.IDX 0
    /// and Paket.Name null, and the lookups below behave the same way.
    /// </summary>
    public ListPaket GetDsList_Idx(int idx)
    {
      return listGesamt.Find(p => p.Paket.IDX == idx);
    }
    public TabellePaket GetDs_IDX(int idx)
    {
      ListPaket dsListPaket;
      dsListPaket = listGesamt.Find(p => p.Paket.IDX == idx);
      return dsListPaket.Paket;
    }
    public ListPaket GetDsList_Name(string name)
    {
      return listGesamt.Find(p => p.Paket.Name == name);
    }
    public TabellePaket GetDs_Name(string name)
    {
      ListPaket dsListPaket;
      dsListPaket = listGesamt.Find(p => p.Paket.Name == name);
      return dsListPaket.Paket;
    }
    public bool testDS_Name(string name)
    {
      ListPaket dsListPaket;
      dsListPaket = listGesamt.Find(p => p.Paket.Name == name);
      // Relies on that default struct: a miss leaves Name null. A stored package with an empty
      // name still counts as found.
      if (dsListPaket.Paket.Name == null) return false;
      return true;
    }
    public TabellePaket getDS_paketID_Name(string ID, string name)
    {
      ListPaket dsListPaket;
      dsListPaket = listGesamt.Find(p => p.Paket.ID == ID && p.Paket.Name == name);
      return dsListPaket.Paket;
    }
    public TabellePaket getDS_paketID_Version(string ID, string version)
    {
      ListPaket dsListPaket;
      dsListPaket = listGesamt.Find(p => p.Paket.ID == ID && p.Paket.Version == version);
      return dsListPaket.Paket;
    }
    public int GetIdxDs(int idxPaket)
    {
      return listGesamt.FindIndex(p => p.Paket.IDX == idxPaket);
    }
    public List<ListPaket> GetList_Software()
    {
      return listGesamt.FindAll(p => !p.Paket.Wartungspaket);
    }
    public List<ListPaket> GetList_Konfiguration()
    {
      return listGesamt.FindAll(p => p.Paket.Wartungspaket);
    }
    public List<ListPaket> GetList_Show(bool show)
    {
      return listGesamt.FindAll(p => p.Show == show);
    }
    /// <summary>
    /// Compares only the first letter, case-insensitively, so s must be a single character to match
    /// anything. For example, "a" matches "Acrobat".
    /// </summary>
    public List<ListPaket> GetList_NameFirstChar(string s)
    {
      return listGesamt.FindAll(p => p.Paket.Name.ToLower().Substring(0, 1) == s.ToLower());
    }
    public List<ListPaketOhneDs> GetListOhneDs_Show(bool show)
    {
      return ListOhneDs_Gesamt.FindAll(p => p.Show == show);
    }
    /// <summary>
    /// Only adds a DataRow. IDX and SetupOK are not set here, listGesamt is unchanged, and the row
    /// reaches the database only through Speichern.
    /// </summary>
    public void addDS(TabellePaket dsPaket)
    {
      DataRow rw;
      rw = dtPaket.NewRow();
      rw["Beschreibung"] = dsPaket.Beschreibung;
      rw["Name"] = dsPaket.Name;
      rw["Paket_ID"] = dsPaket.ID;
      rw["Paket_Version"] = dsPaket.Version;
      rw["Dateiname"] = dsPaket.DateiName;
      rw["Deinstallierbar"] = dsPaket.Uninstall;
      rw["Creator"] = dsPaket.Creator;
      rw["Priorität"] = dsPaket.Prioritaet;
      rw["Konfigurationspaket"] = dsPaket.Wartungspaket;
      rw["Paket_Ini"] = dsPaket.Paket_Ini;
      rw["Hinweis"] = dsPaket.Hiweis;
      rw["ReturnCodeOK"] = dsPaket.ReturCodeOK;

      dtPaket.Rows.Add(rw);
    }
    /// <summary>
    /// Delete only marks the row as deleted. Speichern sends the DELETE, and listGesamt keeps its
    /// entry until InitList runs again.
    /// </summary>
    public bool deleteDS(int idx)
    {
      string filter = "IDX = " + idx;
      DataRow[] rws = dtPaket.Select(filter);
      if (rws.Length < 1) return false;

      // Mono leaves a current cell in the deleted row half set, and the rebind in Init then throws
      ti.dgv_Paket.CurrentCell = null;
      rws[0].Delete();
      return true;
    }
    public void Speichern()
    {
      // Uses the insert, update and delete commands that cbPaket builds from the adapter's SELECT,
      // so every pending row change since the last Fill or Update is written.
      daPaket.Update(dtPaket);
    }

    /// <summary>
    /// Order matters: the table is filled before the grid binds to it, and the list is built from
    /// the filled table. Calling it again replaces the connection, the adapter and the table.
    /// </summary>
    public void Init(string VerbindungsStr, bool initGridView)
    {
      verbindung = new OleDbConnection(VerbindungsStr);
      daPaket = new OleDbDataAdapter("SELECT * FROM PAKET ORDER BY Name", verbindung);
      dtPaket = new DataTable("PAKET");
      cbPaket = new OleDbCommandBuilder(daPaket);
      verbindung.Open();
      daPaket.Fill(dtPaket);
      verbindung.Close();
      bsPaket = new BindingSource();
      bsPaket.DataSource = dtPaket;

      // This goes through the shared ti.dbPaket instance rather than this object, so it binds the
      // grid to that instance's table.
      ti.dbPaket.InitGridView(initGridView);

      InitList();
    }
    public void InitGridView(bool init)
    {
      if (init == false) return;

      DataGridView dgv = ti.dgv_Paket;
      dgv.DataSource = dtPaket;

      // Technical columns are visible, and the grid is editable, only in debug mode.
      dgv.Columns["IDX"].Visible = ti.debug;
      dgv.Columns["SetupOK"].Visible = ti.debug;
      dgv.Columns["Paket_Ini"].Visible = ti.debug;
      dgv.Columns["Hinweis"].Visible = ti.debug;
      dgv.Columns["Creator"].Visible = ti.debug;

      if (ti.debug)
      {
        dgv.Columns["IDX"].DisplayIndex = 0;
        dgv.Columns["Name"].DisplayIndex = 1;
        dgv.Columns["Beschreibung"].DisplayIndex = 2;
        dgv.Columns["Paket_ID"].DisplayIndex = 3;
        dgv.Columns["Dateiname"].DisplayIndex = 4;
        dgv.Columns["Paket_Version"].DisplayIndex = 5;
        dgv.Columns["Konfigurationspaket"].DisplayIndex = 6;
        dgv.Columns["Priorität"].DisplayIndex = 7;
        dgv.Columns["Deinstallierbar"].DisplayIndex = 8;
        dgv.Columns["SetupOK"].DisplayIndex = 9;
        dgv.Columns["Paket_Ini"].DisplayIndex = 10;
        dgv.Columns["Hinweis"].DisplayIndex = 11;
        dgv.Columns["Creator"].DisplayIndex = 12;
      }
      else
      {
        dgv.Columns["Name"].DisplayIndex = 0;
        dgv.Columns["Beschreibung"].DisplayIndex = 1;
        dgv.Columns["Paket_ID"].DisplayIndex = 2;
        dgv.Columns["Dateiname"].DisplayIndex = 3;
        dgv.Columns["Paket_Version"].DisplayIndex = 4;
        dgv.Columns["Konfigurationspaket"].DisplayIndex = 5;
        dgv.Columns["Priorität"].DisplayIndex = 6;
        dgv.Columns["Deinstallierbar"].DisplayIndex = 7;
      }
      dgv.ReadOnly = !ti.debug;
    }
    public int GetNumberDS()
    {
      return dtPaket.Rows.Count;
    }
    public bool setDS_IDX(TabellePaket dsPaket)
    {
      // The IDX is quoted as text in the filter, unlike deleteDS. On a match the DataRow and the
      // list entry are updated together.
      string filter = "IDX= '" + dsPaket.IDX + "'";
      DataRow[] rws = dtPaket.Select(filter);
      if (rws.Length < 1) return false;

      FillRow(rws[0], dsPaket);
      SetList_dsPaket(dsPaket);
      return true;
    }
    private void FillRow(DataRow rw, TabellePaket dsPaket)
    {
      rw["IDX"] = dsPaket.IDX;
      rw["Beschreibung"] = dsPaket.Beschreibung;
      rw["Name"] = dsPaket.Name;
      rw["Paket_ID"] = dsPaket.ID;
      rw["Paket_Version"] = dsPaket.Version;
      rw["Dateiname"] = dsPaket.DateiName;
      rw["Deinstallierbar"] = dsPaket.Uninstall;
      rw["Konfigurationspaket"] = dsPaket.Wartungspaket;
      rw["Creator"] = dsPaket.Creator;
      rw["SetupOK"] = dsPaket.SetupOK;
      rw["Priorität"] = dsPaket.Prioritaet;
      rw["Paket_Ini"] = dsPaket.Paket_Ini;
      rw["Hinweis"] = dsPaket.Hiweis;
      rw["ReturnCodeOK"] = dsPaket.ReturCodeOK;
    }
    public TabellePaket getDS_ausPaketIni(string strPaket, TabellePaket dsPaket)
    {
      // An empty Name in the returned struct tells the caller that the package has no
      // DranodorPacket.ini. The other fields keep what the caller passed in.
      if (DKSzipFile.extractFileOfZipfile(tempDirectory, strPaket, "DranodorPacket.ini") == false)
      {
        QUATEREX_MBox.Fehler_Ok("Datei DranodorPacket.ini nicht gefunden!");
        dsPaket.Name = "";
        return dsPaket;
      }

      DRANODORIniFile ini = new DRANODORIniFile(Path.Combine(tempDirectory, "DranodorPacket.ini"));

      // The optional DranodorPacket.txt becomes the Hinweis. When the file is absent, the caller's
      // Hinweis is kept.
      if (DKSzipFile.extractFileOfZipfile(tempDirectory, strPaket, "DranodorPacket.txt"))
      {
        string path = Path.Combine(tempDirectory, "DranodorPacket.txt");
        dsPaket.Hiweis = GetHinweis(path);
      }
      dsPaket.Name = ini.IniReadValue("PACKET", "Name", "");
      dsPaket.ID = ini.IniReadValue("PACKET", "ID", "");
      dsPaket.Version = ini.IniReadValue("PACKET", "Version", "");
      dsPaket.DateiName = ini.IniReadValue("PACKET", "Install", "");
      dsPaket.Creator = ini.IniReadValue("PACKET", "Creator", "");

      // A package counts as uninstallable only when its UninstallCmd value is non-empty.
      if (ini.IniReadValue("PACKET", "UninstallCmd", "") == "")
        dsPaket.Uninstall = false;
      else
        dsPaket.Uninstall = true;

      if (ini.IniReadValue("PACKET", "Typ", "") == "Wartung")
        dsPaket.Wartungspaket = true;
      else
        dsPaket.Wartungspaket = false;

      // The return code comes from RETURN_CODE/OK, then PACKET/RetCodeOK, then "0". For example,
      // with no OK key and RetCodeOK=3010 the result is 3010. A non-numeric value makes
      // UInt32.Parse throw.
      string  retCode = ini.IniReadValue("RETURN_CODE", "OK", "");
              if (retCode == "") retCode = ini.IniReadValue("PACKET", "RetCodeOK", "");
              if (retCode == "") retCode = "0";
      dsPaket.ReturCodeOK = UInt32.Parse(retCode);

      // Copies the extracted ini text into Paket_Ini so the record holds its own copy of the
      // setup.
      dsPaket = WriteDs_PaketIni(dsPaket);

      return dsPaket;
    }

    /// <summary>
    /// Reads the temp ini file into Paket_Ini, ending every line with "\r\n". If reading fails, it
    /// returns whatever text it had collected up to that point.
    /// </summary>
    public TabellePaket WriteDs_PaketIni(TabellePaket dsPaket)
    {
      DRANODORIniFile ini = new DRANODORIniFile(Path.Combine(tempDirectory, "DranodorPacket.ini"));

      dsPaket.Paket_Ini = "";
      try
      {
        using (StreamReader sr = new StreamReader(ini.path, Encoding.Default))
        {
          string line;
          while ((line = sr.ReadLine()) != null)
            dsPaket.Paket_Ini += line + "\r\n";
          return dsPaket;
        }
      }
      catch (Exception)
      {
        return dsPaket;
      }
    }
    /// <summary>
    /// Reads the text file with the system default encoding. Content made only of spaces, CR and LF
    /// becomes "", so tabs alone still count as content.
    /// </summary>
    private string GetHinweis(string path)
    {
      DRANODORIniFile ini = new DRANODORIniFile(path);
      string hInhalt = "";
      try
      {
        using (StreamReader sr = new StreamReader(ini.path, Encoding.Default))
        {
          string line;
          while ((line = sr.ReadLine()) != null)
          {
            hInhalt += line + "\r\n";
          }
          if (hInhalt.TrimStart(new char[] { ' ', '\n', '\r' }) == "")
            return "";

          return hInhalt;
        }
      }
      catch (Exception)
      {
        return hInhalt;
      }
    }
    /// <summary>
    /// Writes Paket_Ini to the temp ini file, overwriting it, and returns its path. This is the
    /// inverse of WriteDs_PaketIni, and it is what file-based readers such as ti.quaterexPaketIni
    /// depend on.
    /// </summary>
    public string ReadDs_PaketIni(TabellePaket dsPaket)
    {
      string path = Path.Combine(tempDirectory, "DranodorPacket.ini");
      StreamWriter sw = new StreamWriter(path, false, Encoding.Default);

      sw.Write(dsPaket.Paket_Ini);
      sw.Close();

      return path;
    }
    /// <summary>
    /// ReadDs_PaketIni writes this package's stored setup text to the temp file first, because
    /// ti.quaterexPaketIni reads its keys from that file rather than from the record.
    /// </summary>
    public bool testPaketIniSettings(TabellePaket dsPaket)
    {
      ti.dbPaket.ReadDs_PaketIni(dsPaket);
      string[] keysSoll = ti.quaterexPaketIni.getKeys("DIALOG.RESULTS");

      // Only the first returned key is checked. An empty first entry means the section gave no
      // usable key.
      if (keysSoll[0] == "")
        return false;
      return true;
    }
    /// <summary>
    /// Parses the stored Paket_Ini text directly, without the temp file. Each key in DIALOG.RESULTS
    /// becomes one Setting in the order GetKeys returns them.
    /// </summary>
    public List<Setting> GetEinstellungen(int idxPaket)
    {
      TabellePaket dsPaket = ti.dbPaket.GetDs_IDX(idxPaket);
      StringReader sr = new StringReader(dsPaket.Paket_Ini);
      DRANODORIniParser ini = new DRANODORIniParser(sr);
      string[] keysSoll = ini.GetKeys("DIALOG.RESULTS");

      Setting mySetting;
      List<Setting> mySettingsList = new List<Setting>();
      foreach (string key in keysSoll)
      {
        mySetting.Key = key;
        mySetting.Value = ini.GetValue("DIALOG.RESULTS", key, "");
        mySettingsList.Add(mySetting);
      }
      return mySettingsList;
    }
    /// <summary>
    /// Writes the given values into DIALOG.RESULTS, rebuilds the ini text and stores it in both the
    /// row and the list through setDS_IDX. It is saved only by Speichern.
    /// </summary>
    public void SetEinstellungen(int idxPaket, List<Setting> listSetting)
    {
      TabellePaket dsPaket = ti.dbPaket.GetDs_IDX(idxPaket);
      StringReader sr = new StringReader(dsPaket.Paket_Ini);
      DRANODORIniParser ini = new DRANODORIniParser(sr);
      foreach (Setting data in listSetting)
      {
        ini.SetValue("DIALOG.RESULTS", data.Key, data.Value);
      }
      string neuIni = ini.GetIni();
      dsPaket.Paket_Ini = neuIni;
      setDS_IDX(dsPaket);
    }
    /// <summary>
    /// Returns true when there are no QUATEREX_1 keys at all. Other keys may be empty.
    /// </summary>
    public bool Test_SollSettings(TabellePaket dsPaket)
    {
      StringReader srSollEin = new StringReader(dsPaket.Paket_Ini);
      DRANODORIniParser iniSollPaket = new DRANODORIniParser(srSollEin);
      string[] keysSoll = iniSollPaket.GetKeys("DIALOG.RESULTS");
      string v;
      foreach (string key in keysSoll)
      {
        // Only keys starting with "QUATEREX_1" (ordinal, case-sensitive) must have a value; any empty
        // one fails the check.
        if (!key.StartsWith("QUATEREX_1", StringComparison.Ordinal)) continue;

        v = iniSollPaket.GetValue("DIALOG.RESULTS", key, "");
        if (v == "")
          return false;
      }
      return true;
    }
  }
}
