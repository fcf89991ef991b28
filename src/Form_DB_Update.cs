/*
 * Upgrades an older database to schema version 27 and logs each step in a rich text box. The
 * constructor reads the current version from ti.dbGlobal.DS.IDX, shows a prompt and creates an
 * unopened OleDb connection from ti.dbInit.VerbindungsStr. The OK button has two states: the first
 * click copies the database file to a backup and runs makeUpdate, and the second click saves the
 * log as a text file. makeUpdate opens the connection, runs the DDL helpers table by table, closes
 * it, and then edits records through ti.dbGlobal, ti.dbGruppe and ti.dbPaket. Each DDL helper
 * catches every exception and writes to the log only when its statement succeeded, so the log
 * lists only changes that took effect.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using DRANODOR;
using static QUATEREX.Typ;

namespace QUATEREX
{
  /// <summary>
  /// Zusammenfassung für Form_DB_Update.
  /// </summary>
  public class Form_DB_Update : System.Windows.Forms.Form
  {
    private System.Windows.Forms.SplitContainer splitContainer_Update;
    private System.Windows.Forms.Button updateButton_Abbrechen;
    private System.Windows.Forms.Button updateButton_OK;    
    private System.Windows.Forms.RichTextBox updateRichTextBox;        
    private System.ComponentModel.IContainer components = null;        

    /// <summary>
    /// States of the OK button, held in _statusButtonOK: 1 runs the update on click, 2 saves the
    /// log on click.
    /// </summary>
    const int STATUS_BUTTON_UPDATE = 1;
    const int STATUS_BUTTON_SPEICHERN = 2;

    /// <summary>
    /// Created in the constructor but opened only inside makeUpdate, and closed there before the
    /// record edits start; every DDL helper needs it to be open.
    /// </summary>
    OleDbConnection verbindung = null;

    string _pathDB;
    string _password;
    
    public Form_DB_Update(string pathDB,string password)
    {      
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      //
      _pathDB = pathDB;
      _password = password;

      // The IDX field of the global row serves as the database version; update_tabelleGlobal later
      // raises it to 27.
      verDBOld = ti.dbGlobal.DS.IDX;

      updateButton_OK.Enabled = true;
      updateButton_OK.Text = "Update";
      updateButton_Abbrechen.Text = "Abbrechen";      
      updateRichTextBox.Clear();

      writeRtb("Die Datenbankversion ist zu alt!\n\n" +
               "Datenbankversion Ist:\t" + verDBOld + "     " + "\n" +
               "Datenbankversion Soll:\t" + 27 + "\n\n"+
               "Soll die Datenbank konvertiert werden? (Update/Abbrechen)\n\n\n\n");

      _statusButtonOK = STATUS_BUTTON_UPDATE;

      // Built from ti.dbInit.VerbindungsStr and not from _pathDB; the backup copy is made from
      // _pathDB.
      verbindung = new OleDbConnection(ti.dbInit.VerbindungsStr);
    } 

    //----------------------------------------------------
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    //----------------------------------------------------
    void writeRtb(string s)
    {
      // Appends the text, then moves the caret to the end and scrolls to it so the newest log line
      // stays in view.
      updateRichTextBox.Text += s;
      updateRichTextBox.SelectionStart = updateRichTextBox.Text.Length;
      updateRichTextBox.ScrollToCaret();     
    }
    //----------------------------------------------------
    #region Windows-Code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DB_Update));
      this.splitContainer_Update = new System.Windows.Forms.SplitContainer();
      this.updateRichTextBox = new System.Windows.Forms.RichTextBox();
      this.updateButton_Abbrechen = new System.Windows.Forms.Button();
      this.updateButton_OK = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Update)).BeginInit();
      this.splitContainer_Update.Panel1.SuspendLayout();
      this.splitContainer_Update.Panel2.SuspendLayout();
      this.splitContainer_Update.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer_Update
      // 
      this.splitContainer_Update.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer_Update.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.splitContainer_Update.IsSplitterFixed = true;
      this.splitContainer_Update.Location = new System.Drawing.Point(0, 0);
      this.splitContainer_Update.Name = "splitContainer_Update";
      this.splitContainer_Update.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer_Update.Panel1
      // 
      this.splitContainer_Update.Panel1.Controls.Add(this.updateRichTextBox);
      // 
      // splitContainer_Update.Panel2
      // 
      this.splitContainer_Update.Panel2.Controls.Add(this.updateButton_Abbrechen);
      this.splitContainer_Update.Panel2.Controls.Add(this.updateButton_OK);
      this.splitContainer_Update.Size = new System.Drawing.Size(412, 333);
      this.splitContainer_Update.SplitterDistance = 273;
      this.splitContainer_Update.TabIndex = 1;
      // 
      // updateRichTextBox
      // 
      this.updateRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.updateRichTextBox.Location = new System.Drawing.Point(0, 0);
      this.updateRichTextBox.Name = "updateRichTextBox";
      this.updateRichTextBox.Size = new System.Drawing.Size(412, 273);
      this.updateRichTextBox.TabIndex = 0;
      this.updateRichTextBox.Text = "";
      // 
      // updateButton_Abbrechen
      // 
      this.updateButton_Abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.updateButton_Abbrechen.Location = new System.Drawing.Point(325, 17);
      this.updateButton_Abbrechen.Name = "updateButton_Abbrechen";
      this.updateButton_Abbrechen.Size = new System.Drawing.Size(75, 23);
      this.updateButton_Abbrechen.TabIndex = 1;
      this.updateButton_Abbrechen.Text = "Abbrechen";
      this.updateButton_Abbrechen.UseVisualStyleBackColor = true;
      this.updateButton_Abbrechen.Click += new System.EventHandler(this.buttonUpdate_Abbrechen_Click);
      // 
      // updateButton_OK
      // 
      this.updateButton_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.updateButton_OK.Location = new System.Drawing.Point(228, 17);
      this.updateButton_OK.Name = "updateButton_OK";
      this.updateButton_OK.Size = new System.Drawing.Size(75, 23);
      this.updateButton_OK.TabIndex = 0;
      this.updateButton_OK.Text = "OK";
      this.updateButton_OK.UseVisualStyleBackColor = true;
      this.updateButton_OK.Click += new System.EventHandler(this.buttonUpdate_OK_Click);
      // 
      // Form_DB_Update
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(412, 333);
      this.Controls.Add(this.splitContainer_Update);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(420, 360);
      this.Name = "Form0_Start_Update";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Datenbank-Update";
      this.splitContainer_Update.Panel1.ResumeLayout(false);
      this.splitContainer_Update.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Update)).EndInit();
      this.splitContainer_Update.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion Windows-Code
    //----------------------------------------------------
    private void buttonUpdate_OK_Click(object sender, System.EventArgs e)
    {
      if (_statusButtonOK == STATUS_BUTTON_UPDATE)
      {
        writeRtb("******************************** Update *********************************\n\n");
        // Both buttons stay disabled while update_Main runs synchronously on the UI thread.
        updateButton_OK.Enabled = false;
        updateButton_Abbrechen.Enabled = false;
        // The bool that update_Main returns is not checked, so the buttons switch to
        // Speichern/Ende even when the backup copy failed.
        update_Main(_pathDB, verDBOld, _password);
        updateButton_OK.Text = "Speichern";
        updateButton_Abbrechen.Text = "Ende";
        updateButton_OK.Enabled = true;
        updateButton_Abbrechen.Enabled = true;
        _statusButtonOK = STATUS_BUTTON_SPEICHERN;
      }
      else if (_statusButtonOK == STATUS_BUTTON_SPEICHERN)
      {
        // saveFile opens in the folder of the database file; only a non-empty returned name is
        // used, so an empty result writes nothing.
        string fileName = DRANODORFile.saveFile("Updateprotokoll speichern", 
                                           Path.GetDirectoryName(_pathDB), 
                                           "txt files (*.txt)|*.txt|All files (*.*)|*.*", 1, "");
        if (fileName != "") updateRichTextBox.SaveFile(fileName, RichTextBoxStreamType.PlainText);
        // After one save attempt OK stays disabled, and Ende (the former Abbrechen button) is left
        // to close the form.
        updateButton_OK.Enabled = false;
      }
    }
    //----------------------------------------------------
    private void buttonUpdate_Abbrechen_Click(object sender, System.EventArgs e)
    {
      Close();
    }    
    //----------------------------------------------------
    public bool update_Main(string pathDB_Org, int verDB_Old, string password)
    {
      // The backup copy must succeed before any schema change runs; if it fails, an error box is
      // shown and no table is touched.
      if (!upate_makeDateien(pathDB_Org, verDB_Old, password))
      {
        QUATEREX_MBox.Fehler_Ok("Bei der Konvertierung ist ein Fehler aufgetreten");
        return false;
      }  
      
      makeUpdate();

      updateButton_OK.Enabled = true;
      updateButton_OK.Text = "Speichern";
      
      writeRtb("***************************** Update Ende  ******************************\n\n");
      // fileNameDB holds only the file name of the database, not its folder; both names come from
      // the static fields that upate_makeDateien set.
      writeRtb("Datenbank neu Version " + 27 + ":\t" + fileNameDB + "\n");
      writeRtb("Datenbank orginal gesichert:\t" + fileNameDBsave + "\n\n");
      writeRtb("Datei speichern? (Speichern/Ende)" + "\n\n\n\n");

      return true;
    }
    //---------------------
    private static string fileNameDB;
    private static string fileNameDBsave;
    private int verDBOld;
    private int _statusButtonOK;
    /// <summary>
    /// Builds the backup name from the old version. For example, data.mdb at version 20 becomes
    /// data_ver20.mdb in the same folder, and the original file is copied there.
    /// </summary>
    private static bool upate_makeDateien(string pathDB, int verDB_Old, string password)
    {     
      fileNameDB = Path.GetFileName(pathDB);
      string pfadDate = Path.GetDirectoryName(pathDB);
      string fName = Path.GetFileNameWithoutExtension(pathDB);
      string file_extension = Path.GetExtension(pathDB);

      fileNameDBsave = fName + "_ver" + verDB_Old + file_extension;
      string pathDB_neu = Path.Combine(pfadDate, fileNameDBsave);
     
      try
      {
        // File.Copy without the overwrite flag throws an IOException if the backup already exists,
        // so a second run from the same old version stops here and returns false.
        File.Copy(pathDB, pathDB_neu);       
        return true;
      }
      catch (IOException iox)
      {
          // The Dateifehler box offers OK and Cancel, but its result is ignored; the method
          // returns false either way.
          QUATEREX_MBox.Dateifehler("Fehler beim umbennen der Datei, " + iox.Message);
        return false;
      }             
    }   


    //----------------------------------------------------
    public void updateFeld(string nameTabelle, string nameFeld, string wertNew, string Bedingung)
    {
      // The condition is appended directly to the field name. For example, field "IDX" and
      // condition "<27" give "WHERE IDX<27", and " IS NULL" gives "WHERE Priorität IS NULL".
      OleDbCommand cmdF = new OleDbCommand("UPDATE " + nameTabelle +
                                           " SET " + nameFeld + "=" + wertNew +
                                           " WHERE "+nameFeld+Bedingung, verbindung);      
      try
      {
        cmdF.ExecuteNonQuery();
      }
      catch
      {
        return;
      }
     
      writeRtb("Tabelle  <" + nameTabelle + ">  update Feld  <" + nameFeld + ">\n");
    }
    //----------------------------------------------------
    public void createTable_AuotIdx(string nameTabelle)
    {
      // IDX becomes an identity column starting at 1 with step 1. If the statement fails (for
      // example because the table exists), nothing is logged and callers go on.
      OleDbCommand cmdC = new OleDbCommand("CREATE TABLE " + nameTabelle + " (IDX INT IDENTITY (1,1) PRIMARY KEY )", verbindung);
      try
      {
        cmdC.ExecuteNonQuery();
      }
      catch
      {
        return;
      }
      writeRtb("Tabelle  <" + nameTabelle + ">  anlegen\n");
      writeRtb("Tabelle  <" + nameTabelle + ">  einfügen Feld  <IDX>\n");
    }
    //----------------------------------------------------
    public void createTable(string nameTabelle)
    {
      // Unlike createTable_AuotIdx, IDX is a plain INT key here, so values are not generated by
      // the database.
      OleDbCommand cmdC = new OleDbCommand("CREATE TABLE " + nameTabelle + " (IDX INT PRIMARY KEY )", verbindung);
      try
      {
        cmdC.ExecuteNonQuery();
      }
      catch
      {
        return;
      }
      writeRtb("Tabelle  <" + nameTabelle + ">  anlegen\n");
      writeRtb("Tabelle  <" + nameTabelle + ">  einfügen Feld  <IDX>\n");
    }
    //----------------------------------------------------
    public void dropTable(string nameTabelle)
    {
      OleDbCommand cmdT = new OleDbCommand("DROP TABLE " + nameTabelle, verbindung);
      try
      {
        cmdT.ExecuteNonQuery();
      }
      catch
      {
        return;
      }
      writeRtb("Tabelle  <" + nameTabelle + ">  löschen\n");
    }

    //----------------------------------------------------
    public bool addColumn(string nameTabelle, string nameFeld, string dataType)
    {
      // Returns false on any failure, including a column that already exists. Callers use this to
      // run follow-up steps only when the column was newly created.
      OleDbCommand cmdA = new OleDbCommand("ALTER TABLE " + nameTabelle +
                                           " ADD COLUMN " + nameFeld + " " + dataType, verbindung);

      try
      {
        cmdA.ExecuteNonQuery();
      }
      catch
      {
        return false;
      }
      writeRtb("Tabelle  <" + nameTabelle + ">  einfügen Feld  <" + nameFeld + ">\n");
      return true;
    }
    //----------------------------------------------------
    public bool changeColumn(string nameTabelle, string nameFeldOld, string nameFeldNew, string dataType)
    {
      // The rename is done by copying: add the new column, copy the values, then drop the old
      // column. The new column may exist already (update_tabellePakete adds Priorität and
      // Konfigurationspaket first), so the copy runs all the same; if the copy or the drop fails,
      // the method returns false.
      string cmd1 = "ALTER TABLE " + nameTabelle + " ADD COLUMN " + nameFeldNew  + " " + dataType;
      string cmd2 = "UPDATE " + nameTabelle + " SET " + nameFeldNew + "=" + nameFeldOld;
      string cmd3 = "ALTER TABLE " + nameTabelle + " DROP " + nameFeldOld;


      OleDbCommand cmdA1 = new OleDbCommand(cmd1, verbindung);

      try
      {
         cmdA1.ExecuteNonQuery();
      }
      catch 
      {
      }

      OleDbCommand cmdA2 = new OleDbCommand(cmd2, verbindung);
      try
      {
        cmdA2.ExecuteNonQuery();
      }
      catch
      {
        return false;
      }

      OleDbCommand cmdA3 = new OleDbCommand(cmd3, verbindung);
      try
      {
        cmdA3.ExecuteNonQuery();
      }
      catch
      {
        return false;
      }
      // This line is logged only after the copy and the drop have succeeded.
      writeRtb("Tabelle  <" + nameTabelle + ">  Name geändert  <" + nameFeldOld + "> in <" + nameFeldNew + ">\n");
      return true;
    }

    //----------------------------------------------------
    public bool dropColumn(string nameTabelle, string nameFeld)
    {
      OleDbCommand cmdD = new OleDbCommand("ALTER TABLE " + nameTabelle +
                                          " DROP " + nameFeld, verbindung);
      try
      {
        cmdD.ExecuteNonQuery();
      }
      catch
      {
        return false;
      }
      writeRtb("Tabelle  <" + nameTabelle + ">  löschen Feld  <" + nameFeld + ">\n");
      return true;
    }
    //----------------------------------------------------
    public bool dropIndex(string nameTabelle, string nameIdx)
    {
      // Uses the Access/Jet form DROP INDEX name ON table.
      OleDbCommand cmdD = new OleDbCommand("DROP INDEX " + nameIdx + " ON " + nameTabelle, verbindung);

      try
      {
        cmdD.ExecuteNonQuery();
      }
      catch
      {
        return false;
      }

      writeRtb("Tabelle  <" + nameTabelle + ">  löschen Index  <" + nameIdx + ">\n");
      return true;
    }

    //----------------------------------
    public void update_tabelleGlobal()
    {
      string tabelle = "SONSTIGES";

      addColumn(tabelle, "BackupPath", "VARCHAR(255)");
      addColumn(tabelle, "BackupPeriode", "VARCHAR(255)");
      addColumn(tabelle, "BackupLastTime", "VARCHAR(255)");
      addColumn(tabelle, "PasswordVisible", "BIT");
      addColumn(tabelle, "FreigabeComputerInAuftrag", "BIT");
      addColumn(tabelle, "QUATEREX_Verzeichnis_Steuer", "VARCHAR(255)");
      addColumn(tabelle, "Paket_Verzeichnis_Steuer", "VARCHAR(255)");      

      // Raises the version marker. A row with IDX 20 becomes 27, while a row already at 27 or
      // above is left unchanged.
      updateFeld(tabelle, "IDX", Convert.ToString(27), "<" + Convert.ToString(27));
    } 
    //---------------------------------
    public void update_tabellePakete()
    {
      string tabelle = "PAKET";

      //Paket Version
      if (addColumn(tabelle, "Paket_Version", "VARCHAR(255)"))
      {
         //Konfigurationspaket     
        addColumn(tabelle, "Konfigurationspaket", "BIT");
      }

      //Priorität von String nach int verändern
      if(addColumn(tabelle, "Priorität", "INT"))
      {
        // Only a newly created Priorität column gets the default 3, and only in rows where it is
        // still NULL.
        updateFeld(tabelle, "Priorität", "3", " IS NULL");
      }


      addColumn(tabelle, "Paket_Ini", "TEXT");

      addColumn(tabelle, "Beschreibung", "VARCHAR(255)");
      addColumn(tabelle, "Hinweis", "TEXT");
      addColumn(tabelle, "ReturnCodeOK", "INT");            

      //Minimalpaket      
      changeColumn(tabelle, "Datei_Install", "Dateiname", "VARCHAR(255)");   
      
      //Konfigurationspaket
      changeColumn(tabelle, "Wartungspaket", "Konfigurationspaket", "BIT");

      //Deinstallierbar
      changeColumn(tabelle, "Uninstall", "Deinstallierbar", "BIT");

      //Priorität
      changeColumn(tabelle, "Prioritaet_Install", "Priorität", "INT");
            
      //Pakete » paket_Name
      changeColumn(tabelle, "Bezeichnung", "Name", "VARCHAR(255)");
    }         
    //---------------------------------
    public void update_tabelleGruppe()
    {
      string tabelle = "GRUPPE";

      dropColumn(tabelle, "INI_Datei");            
      dropColumn(tabelle, "CLIENT_Verzeichnis");
      dropColumn(tabelle, "INI_Verzeichnis");
      dropColumn(tabelle, "LOG_Verzeichnis");

      addColumn(tabelle, "MT_Sperren", "BIT");     
      addColumn(tabelle, "PCW_On", "BIT");      
      addColumn(tabelle, "PC_Off", "BIT");      
      addColumn(tabelle, "Abbruch_Start", "VARCHAR(255)");
      addColumn(tabelle, "Abbruch_Zeit", "VARCHAR(255)");
      
      addColumn(tabelle, "Install_Sofort", "BIT");      
      addColumn(tabelle, "Install_Tag", "VARCHAR(255)");
      addColumn(tabelle, "Install_Von", "VARCHAR(255)");
      addColumn(tabelle, "Install_Bis", "VARCHAR(255)");

      //Gruppen » Gruppenname
      changeColumn(tabelle, "Bezeichnung", "Name", "VARCHAR(255)");
    } 
    //---------------------------------
    public void update_tabelleComputer()
    {
      string tabelle = "COMPUTER";

      // The indexes are removed before the column drops that follow, so those drops do not meet
      // indexed columns.
      dropIndex(tabelle, "IDX_Paket_IST");
      dropIndex(tabelle, "IDX_Paket_SOLL");
      dropIndex(tabelle, "IDX_Paket_ERROR");
      dropIndex(tabelle, "IDX_Paket_IST_WARTUNG");

      dropColumn(tabelle, "IDX_Paket_IST");
      dropColumn(tabelle, "IDX_Paket_SOLL");
      dropColumn(tabelle, "IDX_Paket_ERROR");
      dropColumn(tabelle, "IDX_Paket_IST_WARTUNG");

      addColumn(tabelle, "GUID_Last_Auftrag", "VARCHAR(255)");
      addColumn(tabelle, "Status_Auftrag", "VARCHAR(255)");
      addColumn(tabelle, "MAC_Adresse", "VARCHAR(255)");

      //Computer » Computername
      changeColumn(tabelle, "PC_Name", "Name", "VARCHAR(255)");

      // Computer » Bezeichnung
      changeColumn(tabelle, "Bezeichnung", "Beschreibung", "VARCHAR(255)");

      //Computer » Computer_Passwort
      changeColumn(tabelle, "PC_Standard", "Gruppen_Kennworte", "BIT");
    } 
    //---------------------------------
    public void update_tabelleLog()
    {
      string tabelle = "LOG";

      // On a database where LOG already exists, the create fails silently and only the two columns
      // are added.
      createTable_AuotIdx(tabelle);

      addColumn(tabelle, "PlanungForce", "BIT");
      addColumn(tabelle, "PlanungClrReg", "BIT");
    }
    //---------------------------------
    public void update_tabelleAuswahl()
    {
      string tabelle = "AUSWAHL";

      createTable_AuotIdx(tabelle);
      addColumn(tabelle, "Name", "VARCHAR(255)");
      addColumn(tabelle, "Beschreibung", "VARCHAR(255)");
      addColumn(tabelle, "IDX_Computer", "TEXT");
    }
    //------------------------------   
    public void update_tabelleVarPCini()
    {
      string tabelle = "PCINI";

      // PCINI was dropped at the start of makeUpdate, so this rebuilds it from nothing with the
      // columns below.
      createTable(tabelle);

      addColumn(tabelle, "IDX", "INT");
      addColumn(tabelle, "IDX_Computer", "INT");
      addColumn(tabelle, "IDX_Paket", "INT");
      addColumn(tabelle, "IDX_Image", "INT");
      addColumn(tabelle, "PlanungSoll", "BIT");
      addColumn(tabelle, "PlanungForce", "BIT");
      addColumn(tabelle, "PlanungClrReg", "BIT");
      addColumn(tabelle, "AuftragTmp", "BIT");
      addColumn(tabelle, "AuftragSoll", "BIT");
      addColumn(tabelle, "AuftragForce", "BIT");
      addColumn(tabelle, "AuftragClrReg", "BIT");
      addColumn(tabelle, "Mode", "VARCHAR(255)");
      addColumn(tabelle, "Status", "VARCHAR(255)");
      addColumn(tabelle, "Error", "VARCHAR(255)");
      addColumn(tabelle, "Err_Text", "VARCHAR(255)");
      addColumn(tabelle, "Ret_Code", "VARCHAR(255)");
      addColumn(tabelle, "Err_Code", "VARCHAR(255)");
      addColumn(tabelle, "Guid_Auftrag", "VARCHAR(255)");
      addColumn(tabelle, "Guid_Paket", "VARCHAR(255)");
      addColumn(tabelle, "Error_Disable", "BIT");
      addColumn(tabelle, "Paket_Name", "VARCHAR(255)");
      addColumn(tabelle, "ID", "VARCHAR(255)");
      addColumn(tabelle, "Version", "VARCHAR(255)");
      addColumn(tabelle, "Datum", "VARCHAR(255)");
      addColumn(tabelle, "Last_Write_Time", "DATETIME");      
      addColumn(tabelle, "Environments", "TEXT");
    }

    //----------------------------------
    public void Edit_tabelleGruppe()
    {
      writeRtb("Edit Tabelle  <GRUPPE>\n");

      // The global row is loaded first because its option values are copied into every group.
      ti.dbGlobal.Init();      
      TabelleGlobal ds = ti.dbGlobal.DS;

      ti.dbGruppe.initTable();
      List<ListGruppe> gruppen = ti.dbGruppe.listGesamt;

      foreach (ListGruppe l in gruppen)
      {
        ListGruppe listGruppe = l;
        listGruppe.Gruppe.Optionen.LockMT = ds.LockMT;
        listGruppe.Gruppe.Optionen.PCWeinschalten = ds.PCWeinschalten;
        listGruppe.Gruppe.Optionen.PCausschalten = ds.PCausschalten;
        listGruppe.Gruppe.Optionen.AbbruchStart = ds.AbbruchStart;
        listGruppe.Gruppe.Optionen.AbbruchZeit = ds.AbbruchZeit;

        // Every group gets the same install defaults: install at once, day Montag, time window
        // 00:00 to 00:00.
        listGruppe.Gruppe.Optionen.InstallSofort= true;
        listGruppe.Gruppe.Optionen.InstallTag = "Montag";
        listGruppe.Gruppe.Optionen.InstallZeitVon = "00:00";
        listGruppe.Gruppe.Optionen.InstallZeitBis = "00:00";

        // Each group is written back one by one with setDS_IDX, and all of them are saved together
        // by the single Speichern call after the loop.
        ti.dbGruppe.setDS_IDX(listGruppe);        
      }
      ti.dbGruppe.Speichern();
    }
    //----------------------------------
    public void Edit_tabellePaket()
    {
      writeRtb("Edit Tabelle  <PAKET>\n");
       
      ti.dbPaket.Init(ti.dbInit.VerbindungsStr, false);

      List<ListPaket> pakete = ti.dbPaket.GetList;
      for (int i = 0; i < pakete.Count; i++)
      {
        TabellePaket tbPaket = pakete[i].Paket;

        // Only packages missing a version or ini text are filled from their package file, which is
        // looked up by DateiName in the target-PC package folder from the global row.
        if (tbPaket.Version == "" || tbPaket.Paket_Ini == "")
        {
          // Datei öffnen und folgendes auslesen:        
          // Version, Description, Hint
          string fileName = Path.Combine(ti.dbGlobal.DS.VerzeichnisPakete_ZielPC, tbPaket.DateiName);

          if (!DRANODORFile.fileExists(fileName))
          {
            writeRtb("Tabelle  <PAKET>  Datei  <" + fileName + "> wurde nicht gefunden!\n");
            // A package whose file is missing is skipped completely: it gets no ReturCodeOK and is
            // not written back.
            continue;
          }

          tbPaket = ti.dbPaket.getDS_ausPaketIni(fileName, tbPaket);        
        }

        // Runs for every package that was not skipped, including those that already had a version
        // and ini text.
        uint retCodeOK = ti.quaterexPaketIni.getReturnCodeOK(tbPaket);
        tbPaket.ReturCodeOK = retCodeOK;
        
        ti.dbPaket.setDS_IDX(tbPaket);
      }
      ti.dbPaket.Speichern();      
    }    
    //----------------------------------
    public void Edit_tabelleGlobal()
    {
      writeRtb("Edit Tabelle  <SONSTIGES>\n");

      ti.dbGlobal.Init();            

      ti.dbGlobal.Get_DS();
      TabelleGlobal ds = ti.dbGlobal.DS;

      // The share and package folder settings for the controlling PC start as copies of the
      // target-PC settings.
      ds.VerzeichnisFreigabe_SteuerPC = ds.VerzeichnisFreigabe_ZielPC;
      ds.VerzeichnisPakete_SteuerPC = ds.VerzeichnisPakete_ZielPC;
      
      ds.Guid = -1;
      ti.dbGlobal.DS = ds;
      ti.dbGlobal.Speichern();
    }

    //---------------------
    public void makeUpdate()
    {
      // No other place opens this connection, and all helpers called before Close below depend on
      // it being open.
      verbindung.Open();

      // Dropping PCINI here means update_tabelleVarPCini always creates it fresh. MODE and STATUS
      // are removed and not created again.
      dropTable("MODE");
      dropTable("STATUS");
      dropTable("PCINI");
      writeRtb("\n\n");

      update_tabelleGlobal();
      writeRtb("\n\n");
      update_tabelleGruppe();
      writeRtb("\n\n");      
      update_tabellePakete();
      writeRtb("\n\n");      
      update_tabelleComputer();
      writeRtb("\n\n");

      update_tabelleLog();
      writeRtb("\n\n");      

      update_tabelleVarPCini();
      writeRtb("\n\n");      

      update_tabelleAuswahl();
      writeRtb("\n\n");

      // The record edits below go through the ti.db objects, which are initialised inside each
      // Edit_ method, and they run only after the whole schema part has finished.
      verbindung.Close();


      // Edit_tabelleGlobal reloads the global row; Edit_tabelleGruppe then reinitialises
      // ti.dbGlobal before reading the option values it copies into each group.
      Edit_tabelleGlobal();
      Edit_tabelleGruppe();
      Edit_tabellePaket();      
      writeRtb("\n\n");
    }
  }
}
