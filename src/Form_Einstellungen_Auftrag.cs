/*
 * Dialog for editing one set of install-job options: when to install, whether mouse and keyboard
 * are locked during the install, what happens afterwards, and when to abort. The constructor picks
 * one of two modes. Without a group, the form starts from the global defaults and on save writes
 * the same options to every group in the list. With a group, it starts from that group's options
 * and saves only that group. Values go into the controls through InitForm_Alle or InitForm_Gruppe;
 * on save, GetForm copies them back into varOptionen before the chosen save path persists and
 * reloads.
 */
using static QUATEREX.Typ;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUATEREX
{
	public class Form_Einstellungen_Auftrag : System.Windows.Forms.Form
  {
    
    #region Variablen

    private const int TIME_BASE = 15;
    private const int TIME_TEILE = 96;
    #endregion

    #region Eigenschaften Daten

    private Typ.ListGruppe dsListGruppe;
    /// <summary>
    /// Working options shared by InitForm_Gruppe, GetForm, SetVorgabe and the Sofort handler; the
    /// controls are filled from it and read back into it.
    /// </summary>
    private Typ.Optionen varOptionen;
    public Typ.Optionen VarOptionen
    {
      get
      {
        return varOptionen;
      }
      set
      {
        varOptionen = value;
      }
    }
    /// <summary>
    /// Set only by the constructors: true in all-groups mode, where dsListGruppe stays unassigned,
    /// so it must route the save to SpeichernAlle rather than SpeichernGruppe.
    /// </summary>
    private bool einstellungAlle;

    #endregion
    #region Eigenschaften Status

    public bool _statusTimeBis;
    public bool _statusSetTimeVon;
    public DateTime _installTime_Von;

    #endregion


    private DateTimePicker timePicker;
    private BindingSource bindingSource1;
    private BindingSource bindingSource2;
    #region Designer

    

    private System.Windows.Forms.GroupBox groupBox8;
    private System.Windows.Forms.CheckBox CheckBox_LockMT;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.ComboBox ComboBox_EinstellungAuftragStarts;
    private System.Windows.Forms.ComboBox ComboBox_EinstellungAuftragZeit;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.CheckBox CheckBox_OffPC;
    private System.Windows.Forms.CheckBox CheckBox_OnPCW;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.CheckBox CheckBox_TimeSofort;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox ComboBox_AuftragOption_Tag;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button Button_Übernehmen;
    private System.Windows.Forms.Button Button_Abbrechen;
    private System.Windows.Forms.Button Button_Vorgabe;
    private System.Windows.Forms.Label Label_AbbruchZeit;
    private System.Windows.Forms.Label Label_AbbruchStart;
    private System.Windows.Forms.DateTimePicker DateTimePicker_Bis;
    private System.Windows.Forms.DateTimePicker DateTimePicker_Von;

    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region Konstruktoren

    /// <summary>
    /// All-groups mode: varOptionen is not loaded here; the controls get the global values and
    /// GetForm fills every field it writes on save.
    /// </summary>
    public Form_Einstellungen_Auftrag(string text)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
      this.Text = "Einstellungen Auftrag (" + text + ")";
      // InitForm must come before InitForm_Alle, because setting SelectedIndex to 0 on the still
      // empty weekday list would throw ArgumentOutOfRangeException.
      InitForm();
      InitForm_Alle();
      einstellungAlle = true;
    }

    public Form_Einstellungen_Auftrag(string text, Typ.ListGruppe dsListGruppe)
    {
      //
      // Erforderlich für die Windows Form-Designerunterstützung
      //
      InitializeComponent();
      this.Text = "Einstellungen Auftrag (" + text + ")";
      this.dsListGruppe = dsListGruppe;
      // Optionen is a struct, so the form edits its own copy; the group only changes through
      // SpeichernGruppe, and Abbrechen leaves it as it was.
      VarOptionen = dsListGruppe.Gruppe.Optionen;
      // InitForm_Gruppe reads varOptionen, so VarOptionen has to be assigned first.
      InitForm();
      InitForm_Gruppe();
      einstellungAlle = false;
    }

#endregion

    #region Aktionen
    /// <summary>
    /// Resets the working options to immediate install with both times at midnight and copies the
    /// lock, power and abort values from the global table; InstallTag keeps its value.
    /// InitForm_Gruppe then redraws the controls, and nothing is stored until Speichern.
    /// </summary>
    public void SetVorgabe()
    {
      Typ.TabelleGlobal c = ti.dbGlobal.DS;
      varOptionen.InstallSofort = true;
      varOptionen.InstallZeitVon = "00:00";
      varOptionen.InstallZeitBis = "00:00";
      varOptionen.LockMT = c.LockMT;
      varOptionen.PCWeinschalten = c.PCWeinschalten;
      varOptionen.PCausschalten = c.PCausschalten;
      varOptionen.AbbruchStart = c.AbbruchStart;
      varOptionen.AbbruchZeit = c.AbbruchZeit;
      InitForm_Gruppe();
    }
    #endregion

    #region Init/Get/Set Daten

    /// <summary>
    /// Sets the three icons for the current state, because the later Checked assignments raise
    /// CheckedChanged only when the value actually changes. The nine day entries are added once per
    /// form.
    /// </summary>
    private void InitForm()
    {
      //Start Thema 
      CheckBox_LockMT_SetImage();
      CheckBox_OnPCW_SetImage();
      CheckBox_OffPC_SetImage();
      ComboBox_AuftragOption_Tag.Items.Add("Montag");
      ComboBox_AuftragOption_Tag.Items.Add("Dienstag");
      ComboBox_AuftragOption_Tag.Items.Add("Mittwoch");
      ComboBox_AuftragOption_Tag.Items.Add("Donnerstag");
      ComboBox_AuftragOption_Tag.Items.Add("Freitag");
      ComboBox_AuftragOption_Tag.Items.Add("Sonnabend");
      ComboBox_AuftragOption_Tag.Items.Add("Sonntag");
      ComboBox_AuftragOption_Tag.Items.Add("Wochentag");
      ComboBox_AuftragOption_Tag.Items.Add("Wochenden");
    }
    /// <summary>
    /// Convert.ToDateTime("00:00") yields midnight of the current date, and the pickers show only
    /// the time. Checking the Sofort box raises its handler when the box was clear, so the day and
    /// time controls end up disabled.
    /// </summary>
    private void InitForm_Alle()
    {
      Typ.TabelleGlobal c = ti.dbGlobal.DS;
      //Start Vorgaben 
      CheckBox_TimeSofort.Checked = true;
      ComboBox_AuftragOption_Tag.SelectedIndex = 0;
      DateTimePicker_Von.Value = Convert.ToDateTime("00:00");
      DateTimePicker_Bis.Value = Convert.ToDateTime("00:00");
      //Start Thema 
      CheckBox_LockMT.Checked = c.LockMT;
      CheckBox_OnPCW.Checked = c.PCWeinschalten;
      CheckBox_OffPC.Checked = c.PCausschalten;
      //Start NotBreak und Abbruch 
      ComboBox_EinstellungAuftragStarts.Text = c.AbbruchStart;
      ComboBox_EinstellungAuftragZeit.Text = c.AbbruchZeit;
    }
    /// <summary>
    /// The time strings are converted last. If one cannot be parsed, the empty catch keeps the
    /// check boxes and combo boxes already set, and only the pickers keep their old values; a
    /// failure on Von also skips Bis.
    /// </summary>
    private void InitForm_Gruppe()
    {
      try
      {
        //Start Vorgaben 
        CheckBox_TimeSofort.Checked = varOptionen.InstallSofort;
        // This combo box is editable rather than a drop-down list, so a stored day that matches
        // none of the nine entries is still shown as text.
        ComboBox_AuftragOption_Tag.Text = varOptionen.InstallTag;
        //Start Thema 
        CheckBox_LockMT.Checked = varOptionen.LockMT;
        CheckBox_OnPCW.Checked = varOptionen.PCWeinschalten;
        CheckBox_OffPC.Checked = varOptionen.PCausschalten;
        //Start NotBreak und Abbruch 
        ComboBox_EinstellungAuftragStarts.Text = varOptionen.AbbruchStart;
        ComboBox_EinstellungAuftragZeit.Text = varOptionen.AbbruchZeit;
        DateTimePicker_Von.Value = Convert.ToDateTime(varOptionen.InstallZeitVon);
        DateTimePicker_Bis.Value = Convert.ToDateTime(varOptionen.InstallZeitBis);
      }
      catch
      {

      }
    }

    /// <summary>
    /// Both save paths call this first, so varOptionen holds exactly what the controls show when it
    /// is written.
    /// </summary>
    private void GetForm()
    {
      //Start Vorgaben 
      varOptionen.InstallSofort = CheckBox_TimeSofort.Checked;
      varOptionen.InstallTag = ComboBox_AuftragOption_Tag.Text;
      // ToShortTimeString uses the current culture, for example "14:30" under German settings, and
      // drops the date part; InitForm_Gruppe parses the string back with Convert.ToDateTime.
      varOptionen.InstallZeitVon = DateTimePicker_Von.Value.ToShortTimeString();
      varOptionen.InstallZeitBis = DateTimePicker_Bis.Value.ToShortTimeString();
      //Start Thema 
      varOptionen.LockMT = CheckBox_LockMT.Checked;
      varOptionen.PCWeinschalten = CheckBox_OnPCW.Checked;
      varOptionen.PCausschalten = CheckBox_OffPC.Checked;
      //Start NotBreak und Abbruch 
      varOptionen.AbbruchStart = ComboBox_EinstellungAuftragStarts.Text;
      varOptionen.AbbruchZeit = ComboBox_EinstellungAuftragZeit.Text;
    }
    /// <summary>
    /// Each group in the list receives the form's options, then Speichern and Init run once after
    /// the loop; with an empty list they still run but no group changes.
    /// </summary>
    private void SpeichernAlle()
    {
      GetForm();
      System.Collections.Generic.List<Typ.ListGruppe> gruppeAlle = ti.dbGruppe.ListGesamt;
      for (int i = 0; i < gruppeAlle.Count; i++)
      {
        Typ.ListGruppe iListGruppe = gruppeAlle[i];
        // Every group gets its own copy of the same options: Optionen is a struct, so a later
        // change to one group's options does not reach the others.
        iListGruppe.Gruppe.Optionen = varOptionen;
        ti.dbGruppe.setDS_IDX(iListGruppe);
      }
      ti.dbGruppe.Speichern();
      ti.dbGruppe.Init();
    }
    /// <summary>
    /// Writes the edited options into the group passed to the constructor, then persists and
    /// reloads the same way as SpeichernAlle.
    /// </summary>
    private void SpeichernGruppe()
    {
      GetForm();
      dsListGruppe.Gruppe.Optionen = varOptionen;
      ti.dbGruppe.setDS_IDX(dsListGruppe);
      ti.dbGruppe.Speichern();
      ti.dbGruppe.Init();
    }

    /// <summary>
    /// Disables the day and both pickers when installing immediately. It reads varOptionen rather
    /// than the check box, which is why the Sofort handler sets the field first.
    /// </summary>
    private void EnableTime()
    {
      ComboBox_AuftragOption_Tag.Enabled = !(varOptionen.InstallSofort);
      DateTimePicker_Von.Enabled = !(varOptionen.InstallSofort);
      DateTimePicker_Bis.Enabled = !(varOptionen.InstallSofort);
   }
    #endregion

    #region Ereignissbehandlung

    private void CheckBox_AuftragOption_Sofort_CheckedChanged(object sender, System.EventArgs e)
    {
      // Writes straight into the form's copy varOptionen on every toggle, including the one raised
      // in InitForm_Gruppe or InitForm_Alle; as a struct it is never null.
      varOptionen.InstallSofort = CheckBox_TimeSofort.Checked;
      EnableTime();
    }

    private void Button_Vorgabe_Click(object sender, System.EventArgs e)
    {
      SetVorgabe();
    }

    private void Button_Abbrechen_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    private void Button_Übernehmen_Click(object sender, System.EventArgs e)
    {
      // Picks the save path by mode, then closes the dialog in either case.
      if( einstellungAlle ) SpeichernAlle(); else SpeichernGruppe();
      Close();
    }

    private void CheckBox_LockMT_CheckedChanged(object sender, System.EventArgs e)
    {
      CheckBox_LockMT_SetImage();
    }

    private void CheckBox_OnPCW_CheckedChanged(object sender, System.EventArgs e)
    {
      CheckBox_OnPCW_SetImage();
    }

    private void CheckBox_OffPC_CheckedChanged(object sender, System.EventArgs e)
    {
      CheckBox_OffPC_SetImage();
    }

    #endregion
    /// <summary>
    /// Assigns the shared image list on every call and then chooses the icon index from the Checked
    /// state; the three setters follow the same pattern.
    /// </summary>
    private void CheckBox_LockMT_SetImage()
    {
      CheckBox_LockMT.ImageList = ti.imageList;
      if( CheckBox_LockMT.Checked ) CheckBox_LockMT.ImageIndex = 51; else CheckBox_LockMT.ImageIndex = 50;
    }

    private void CheckBox_OnPCW_SetImage()
    {
      CheckBox_OnPCW.ImageList = ti.imageList;
      // The unchecked state of both PC check boxes uses the same index.
      if( CheckBox_OnPCW.Checked ) CheckBox_OnPCW.ImageIndex = 52; else CheckBox_OnPCW.ImageIndex = 1;
    }

    private void CheckBox_OffPC_SetImage()
    {
      CheckBox_OffPC.ImageList = ti.imageList;
      if( CheckBox_OffPC.Checked ) CheckBox_OffPC.ImageIndex = 53; else CheckBox_OffPC.ImageIndex = 1;
    }

    #region Designer

    /// <summary>
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Einstellungen_Auftrag));
      this.Label_AbbruchZeit = new System.Windows.Forms.Label();
      this.groupBox8 = new System.Windows.Forms.GroupBox();
      this.CheckBox_LockMT = new System.Windows.Forms.CheckBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.Label_AbbruchStart = new System.Windows.Forms.Label();
      this.ComboBox_EinstellungAuftragStarts = new System.Windows.Forms.ComboBox();
      this.ComboBox_EinstellungAuftragZeit = new System.Windows.Forms.ComboBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.CheckBox_OffPC = new System.Windows.Forms.CheckBox();
      this.CheckBox_OnPCW = new System.Windows.Forms.CheckBox();
      this.label6 = new System.Windows.Forms.Label();
      this.CheckBox_TimeSofort = new System.Windows.Forms.CheckBox();
      this.ComboBox_AuftragOption_Tag = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.Button_Übernehmen = new System.Windows.Forms.Button();
      this.Button_Abbrechen = new System.Windows.Forms.Button();
      this.Button_Vorgabe = new System.Windows.Forms.Button();
      this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
      this.DateTimePicker_Von = new System.Windows.Forms.DateTimePicker();
      this.DateTimePicker_Bis = new System.Windows.Forms.DateTimePicker();
      this.groupBox8.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
      this.SuspendLayout();
      // 
      // Label_AbbruchZeit
      // 
      this.Label_AbbruchZeit.AutoSize = true;
      this.Label_AbbruchZeit.Image = global::QUATEREX.Properties.Resources.Abbruch_Zeit;
      this.Label_AbbruchZeit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Label_AbbruchZeit.Location = new System.Drawing.Point(140, 43);
      this.Label_AbbruchZeit.Name = "Label_AbbruchZeit";
      this.Label_AbbruchZeit.Padding = new System.Windows.Forms.Padding(2);
      this.Label_AbbruchZeit.Size = new System.Drawing.Size(77, 17);
      this.Label_AbbruchZeit.TabIndex = 65;
      this.Label_AbbruchZeit.Text = "       nach Zeit";
      // 
      // groupBox8
      // 
      this.groupBox8.Controls.Add(this.CheckBox_LockMT);
      this.groupBox8.Location = new System.Drawing.Point(12, 160);
      this.groupBox8.Name = "groupBox8";
      this.groupBox8.Size = new System.Drawing.Size(312, 51);
      this.groupBox8.TabIndex = 75;
      this.groupBox8.TabStop = false;
      this.groupBox8.Text = "Während der Installation";
      // 
      // CheckBox_LockMT
      // 
      this.CheckBox_LockMT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.CheckBox_LockMT.Location = new System.Drawing.Point(126, 21);
      this.CheckBox_LockMT.Name = "CheckBox_LockMT";
      this.CheckBox_LockMT.Size = new System.Drawing.Size(180, 24);
      this.CheckBox_LockMT.TabIndex = 63;
      this.CheckBox_LockMT.Text = "      Maus und Tastatur sperren";
      this.CheckBox_LockMT.UseVisualStyleBackColor = true;
      this.CheckBox_LockMT.CheckedChanged += new System.EventHandler(this.CheckBox_LockMT_CheckedChanged);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.Label_AbbruchStart);
      this.groupBox2.Controls.Add(this.ComboBox_EinstellungAuftragStarts);
      this.groupBox2.Controls.Add(this.Label_AbbruchZeit);
      this.groupBox2.Controls.Add(this.ComboBox_EinstellungAuftragZeit);
      this.groupBox2.Location = new System.Drawing.Point(12, 297);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(312, 73);
      this.groupBox2.TabIndex = 74;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Installationsabbruch";
      // 
      // Label_AbbruchStart
      // 
      this.Label_AbbruchStart.AutoSize = true;
      this.Label_AbbruchStart.Image = global::QUATEREX.Properties.Resources.Abbruch_Starts;
      this.Label_AbbruchStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Label_AbbruchStart.Location = new System.Drawing.Point(140, 16);
      this.Label_AbbruchStart.Name = "Label_AbbruchStart";
      this.Label_AbbruchStart.Padding = new System.Windows.Forms.Padding(2);
      this.Label_AbbruchStart.Size = new System.Drawing.Size(86, 17);
      this.Label_AbbruchStart.TabIndex = 67;
      this.Label_AbbruchStart.Text = "       nach Starts";
      // 
      // ComboBox_EinstellungAuftragStarts
      // 
      this.ComboBox_EinstellungAuftragStarts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ComboBox_EinstellungAuftragStarts.FormattingEnabled = true;
      this.ComboBox_EinstellungAuftragStarts.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
      this.ComboBox_EinstellungAuftragStarts.Location = new System.Drawing.Point(229, 13);
      this.ComboBox_EinstellungAuftragStarts.Name = "ComboBox_EinstellungAuftragStarts";
      this.ComboBox_EinstellungAuftragStarts.Size = new System.Drawing.Size(59, 21);
      this.ComboBox_EinstellungAuftragStarts.TabIndex = 61;
      // 
      // ComboBox_EinstellungAuftragZeit
      // 
      this.ComboBox_EinstellungAuftragZeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ComboBox_EinstellungAuftragZeit.FormattingEnabled = true;
      this.ComboBox_EinstellungAuftragZeit.Items.AddRange(new object[] {
            "1h",
            "2h",
            "3h",
            "4h",
            "5h",
            "6h",
            "7h",
            "8h",
            "9h"});
      this.ComboBox_EinstellungAuftragZeit.Location = new System.Drawing.Point(229, 40);
      this.ComboBox_EinstellungAuftragZeit.Name = "ComboBox_EinstellungAuftragZeit";
      this.ComboBox_EinstellungAuftragZeit.Size = new System.Drawing.Size(59, 21);
      this.ComboBox_EinstellungAuftragZeit.TabIndex = 62;
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.Color.Transparent;
      this.groupBox1.Controls.Add(this.CheckBox_OffPC);
      this.groupBox1.Controls.Add(this.CheckBox_OnPCW);
      this.groupBox1.Location = new System.Drawing.Point(12, 217);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(312, 74);
      this.groupBox1.TabIndex = 73;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Nach Abschluß der Installation";
      // 
      // CheckBox_OffPC
      // 
      this.CheckBox_OffPC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.CheckBox_OffPC.Location = new System.Drawing.Point(126, 44);
      this.CheckBox_OffPC.Name = "CheckBox_OffPC";
      this.CheckBox_OffPC.Size = new System.Drawing.Size(149, 24);
      this.CheckBox_OffPC.TabIndex = 66;
      this.CheckBox_OffPC.Text = "      PC ausschalten";
      this.CheckBox_OffPC.UseVisualStyleBackColor = true;
      this.CheckBox_OffPC.CheckedChanged += new System.EventHandler(this.CheckBox_OffPC_CheckedChanged);
      // 
      // CheckBox_OnPCW
      // 
      this.CheckBox_OnPCW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.CheckBox_OnPCW.Location = new System.Drawing.Point(126, 19);
      this.CheckBox_OnPCW.Name = "CheckBox_OnPCW";
      this.CheckBox_OnPCW.Size = new System.Drawing.Size(162, 24);
      this.CheckBox_OnPCW.TabIndex = 64;
      this.CheckBox_OnPCW.Text = "      PC-Wächter einschalten";
      this.CheckBox_OnPCW.UseVisualStyleBackColor = true;
      this.CheckBox_OnPCW.CheckedChanged += new System.EventHandler(this.CheckBox_OnPCW_CheckedChanged);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(56, 103);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(40, 13);
      this.label6.TabIndex = 84;
      this.label6.Text = "Uhrzeit";
      // 
      // CheckBox_TimeSofort
      // 
      this.CheckBox_TimeSofort.AutoSize = true;
      this.CheckBox_TimeSofort.Location = new System.Drawing.Point(59, 31);
      this.CheckBox_TimeSofort.Name = "CheckBox_TimeSofort";
      this.CheckBox_TimeSofort.Size = new System.Drawing.Size(54, 17);
      this.CheckBox_TimeSofort.TabIndex = 76;
      this.CheckBox_TimeSofort.Text = "Sofort";
      this.CheckBox_TimeSofort.UseVisualStyleBackColor = true;
      this.CheckBox_TimeSofort.CheckedChanged += new System.EventHandler(this.CheckBox_AuftragOption_Sofort_CheckedChanged);
      // 
      // ComboBox_AuftragOption_Tag
      // 
      this.ComboBox_AuftragOption_Tag.FormattingEnabled = true;
      this.ComboBox_AuftragOption_Tag.Location = new System.Drawing.Point(118, 66);
      this.ComboBox_AuftragOption_Tag.Name = "ComboBox_AuftragOption_Tag";
      this.ComboBox_AuftragOption_Tag.Size = new System.Drawing.Size(176, 21);
      this.ComboBox_AuftragOption_Tag.TabIndex = 78;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(56, 69);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(26, 13);
      this.label1.TabIndex = 80;
      this.label1.Text = "Tag";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(197, 103);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(20, 13);
      this.label3.TabIndex = 81;
      this.label3.Text = "bis";
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.DateTimePicker_Bis);
      this.groupBox3.Controls.Add(this.DateTimePicker_Von);
      this.groupBox3.Controls.Add(this.CheckBox_TimeSofort);
      this.groupBox3.Controls.Add(this.label6);
      this.groupBox3.Controls.Add(this.label3);
      this.groupBox3.Controls.Add(this.ComboBox_AuftragOption_Tag);
      this.groupBox3.Controls.Add(this.label1);
      this.groupBox3.Location = new System.Drawing.Point(12, 12);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(312, 142);
      this.groupBox3.TabIndex = 85;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Installationszeit";
      // 
      // Button_Übernehmen
      // 
      this.Button_Übernehmen.Location = new System.Drawing.Point(234, 392);
      this.Button_Übernehmen.Name = "Button_Übernehmen";
      this.Button_Übernehmen.Size = new System.Drawing.Size(90, 25);
      this.Button_Übernehmen.TabIndex = 86;
      this.Button_Übernehmen.Text = "Speichern";
      this.Button_Übernehmen.UseVisualStyleBackColor = true;
      this.Button_Übernehmen.Click += new System.EventHandler(this.Button_Übernehmen_Click);
      // 
      // Button_Abbrechen
      // 
      this.Button_Abbrechen.Location = new System.Drawing.Point(138, 392);
      this.Button_Abbrechen.Name = "Button_Abbrechen";
      this.Button_Abbrechen.Size = new System.Drawing.Size(90, 25);
      this.Button_Abbrechen.TabIndex = 87;
      this.Button_Abbrechen.Text = "Abbrechen";
      this.Button_Abbrechen.UseVisualStyleBackColor = true;
      this.Button_Abbrechen.Click += new System.EventHandler(this.Button_Abbrechen_Click);
      // 
      // Button_Vorgabe
      // 
      this.Button_Vorgabe.Location = new System.Drawing.Point(42, 392);
      this.Button_Vorgabe.Name = "Button_Vorgabe";
      this.Button_Vorgabe.Size = new System.Drawing.Size(90, 25);
      this.Button_Vorgabe.TabIndex = 88;
      this.Button_Vorgabe.Text = "Vorgabe";
      this.Button_Vorgabe.UseVisualStyleBackColor = true;
      this.Button_Vorgabe.Click += new System.EventHandler(this.Button_Vorgabe_Click);
      // 
      // DateTimePicker_Von
      // 
      this.DateTimePicker_Von.Format = System.Windows.Forms.DateTimePickerFormat.Time;
      this.DateTimePicker_Von.Location = new System.Drawing.Point(118, 97);
      this.DateTimePicker_Von.Name = "DateTimePicker_Von";
      this.DateTimePicker_Von.ShowUpDown = true;
      this.DateTimePicker_Von.Size = new System.Drawing.Size(68, 20);
      this.DateTimePicker_Von.TabIndex = 85;
      this.DateTimePicker_Von.Value = new System.DateTime(2014, 8, 2, 12, 39, 0, 0);
      // 
      // DateTimePicker_Bis
      // 
      this.DateTimePicker_Bis.Format = System.Windows.Forms.DateTimePickerFormat.Time;
      this.DateTimePicker_Bis.Location = new System.Drawing.Point(226, 97);
      this.DateTimePicker_Bis.Name = "DateTimePicker_Bis";
      this.DateTimePicker_Bis.ShowUpDown = true;
      this.DateTimePicker_Bis.Size = new System.Drawing.Size(68, 20);
      this.DateTimePicker_Bis.TabIndex = 86;
      this.DateTimePicker_Bis.Value = new System.DateTime(2014, 8, 2, 12, 39, 0, 0);
      // 
      // Form_Einstellungen_Auftrag
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(334, 441);
      this.Controls.Add(this.Button_Vorgabe);
      this.Controls.Add(this.Button_Abbrechen);
      this.Controls.Add(this.Button_Übernehmen);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.groupBox8);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(1000, 1000);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(340, 400);
      this.Name = "Form_Einstellungen_Auftrag";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Einstellungen Auftrag";
      this.groupBox8.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #endregion

  }
}
