using System.Windows.Forms;

namespace QUATEREX
{
  partial class Form_Einstellungen
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public Typ.TabelleGlobal VarGlobal
    {
      get
      {
        return this.varGlobal;
      }
      set
      {
        varGlobal = value;
        Set_FormAusVariable();
        Button_EinstellungSpeichern.Enabled = false;
        Button_EinstellungVerwerfen.Enabled = false;
      }
    }

    private Typ.TabelleGlobal varGlobal;

    /// <summary>
    /// Form_Einstellungen
    /// </summary>
    public Form_Einstellungen(string tabPageName)
    {
      InitializeComponent();
      TabControl_Einstellungen.SelectedTab = TabControl_Einstellungen.TabPages[tabPageName];
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designer-Unterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.Label benutzernameLabel;
      System.Windows.Forms.Label iNI_DateiLabel1;
      System.Windows.Forms.Label dranoDor_InstallLabel;
      System.Windows.Forms.Label timeout_ConnectLabel;
      System.Windows.Forms.Label maximale_StartsLabel;
      System.Windows.Forms.Label label2;
      System.Windows.Forms.Label label3;
      System.Windows.Forms.Label label4;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Einstellungen));
      this.TabControl_Einstellungen = new System.Windows.Forms.TabControl();
      this.TabPage_Auftrag = new System.Windows.Forms.TabPage();
      this.groupBox8 = new System.Windows.Forms.GroupBox();
      this.CheckBox_EinstellungAuftragMT = new System.Windows.Forms.CheckBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.ComboBox_EinstellungAuftragStarts = new System.Windows.Forms.ComboBox();
      this.ComboBox_EinstellungAuftragZeit = new System.Windows.Forms.ComboBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.CheckBox_EinstellungAuftragPC = new System.Windows.Forms.CheckBox();
      this.CheckBox_EinstellungAuftragPCW = new System.Windows.Forms.CheckBox();
      this.TabPage_Freigabe = new System.Windows.Forms.TabPage();
      this.groupBox12 = new System.Windows.Forms.GroupBox();
      this.CheckBox_VezeichnisSyncron = new System.Windows.Forms.CheckBox();
      this.TextBox_FreigabeVerzeichnis_SteuerPC = new System.Windows.Forms.TextBox();
      this.TextBox_FreigabeVerzeichnisPakete_SteuerPC = new System.Windows.Forms.TextBox();
      this.Button_FreigabeVerzeichnisPaket_SteuerPC = new System.Windows.Forms.Button();
      this.Button_FreigabeVerzeichnis_SteuerPC = new System.Windows.Forms.Button();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.CheckBox_EinstellungFreigabeAuftragSenden = new System.Windows.Forms.CheckBox();
      this.CheckBox_KennwortSichtbar = new System.Windows.Forms.CheckBox();
      this.TextBox_FreigabeVerzeichnis_ZielPC = new System.Windows.Forms.TextBox();
      this.TextBox_EinstellungenFreigabeBenutzerkennwort = new System.Windows.Forms.TextBox();
      this.globalLabel_Kennwort = new System.Windows.Forms.Label();
      this.TextBox_FreigabeVerzeichnisPakete_ZielPC = new System.Windows.Forms.TextBox();
      this.TextBox_EinstellungenFreigabeBenutzername = new System.Windows.Forms.TextBox();
      this.Button_FreigabeVerzeichnisPaket_ZielPC = new System.Windows.Forms.Button();
      this.Button_FreigabeVerzeichnis_ZielPC = new System.Windows.Forms.Button();
      this.TabPage_Datenbank = new System.Windows.Forms.TabPage();
      this.groupBox10 = new System.Windows.Forms.GroupBox();
      this.CheckBox_EinstellungDatenbank_PaketLöschen = new System.Windows.Forms.CheckBox();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.TextBox_EinstellungenDatenbankBackupPath = new System.Windows.Forms.TextBox();
      this.ComboBox_EinstellungenDatenbankBackupPeriode = new System.Windows.Forms.ComboBox();
      this.Button_EinstellungDBVerzeichnisSicherung = new System.Windows.Forms.Button();
      this.TabPage_Programm = new System.Windows.Forms.TabPage();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.CheckBox_LetzteAuswahlSpeichern = new System.Windows.Forms.CheckBox();
      this.CheckBox_StartComputerAnzeigen = new System.Windows.Forms.CheckBox();
      this.CheckBox_PaketauswahlSofortÜbernehmen = new System.Windows.Forms.CheckBox();
      this.groupBox11 = new System.Windows.Forms.GroupBox();
      this.CheckBox_ShowHinweis = new System.Windows.Forms.CheckBox();
      this.groupBox7 = new System.Windows.Forms.GroupBox();
      this.CheckBox_EinstellungProgramm_LetzteDatenbank = new System.Windows.Forms.CheckBox();
      this.CheckBox_EinstellungProgramm_KennwortSichtbar = new System.Windows.Forms.CheckBox();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.CheckBox_EinstellungProgramm_SplitterAuftrag = new System.Windows.Forms.CheckBox();
      this.CheckBox_EinstellungProgramm_Groesse = new System.Windows.Forms.CheckBox();
      this.CheckBox_EinstellungProgramm_Position = new System.Windows.Forms.CheckBox();
      this.TabPage_QuaterexMonitor = new System.Windows.Forms.TabPage();
      this.groupBox9 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.TextBox_EinstellungenDkimonitorIpadresse = new System.Windows.Forms.TextBox();
      this.Button_EinstellungEnde = new System.Windows.Forms.Button();
      this.Button_EinstellungSpeichern = new System.Windows.Forms.Button();
      this.Button_EinstellungVerwerfen = new System.Windows.Forms.Button();
      this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      benutzernameLabel = new System.Windows.Forms.Label();
      iNI_DateiLabel1 = new System.Windows.Forms.Label();
      dranoDor_InstallLabel = new System.Windows.Forms.Label();
      timeout_ConnectLabel = new System.Windows.Forms.Label();
      maximale_StartsLabel = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      label3 = new System.Windows.Forms.Label();
      label4 = new System.Windows.Forms.Label();
      this.TabControl_Einstellungen.SuspendLayout();
      this.TabPage_Auftrag.SuspendLayout();
      this.groupBox8.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.TabPage_Freigabe.SuspendLayout();
      this.groupBox12.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.TabPage_Datenbank.SuspendLayout();
      this.groupBox10.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.TabPage_Programm.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox11.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.TabPage_QuaterexMonitor.SuspendLayout();
      this.groupBox9.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.SuspendLayout();
      // 
      // benutzernameLabel
      // 
      benutzernameLabel.AutoSize = true;
      benutzernameLabel.Location = new System.Drawing.Point(12, 105);
      benutzernameLabel.Name = "benutzernameLabel";
      benutzernameLabel.Size = new System.Drawing.Size(75, 13);
      benutzernameLabel.TabIndex = 46;
      benutzernameLabel.Text = "Benutzername";
      // 
      // iNI_DateiLabel1
      // 
      iNI_DateiLabel1.AutoSize = true;
      iNI_DateiLabel1.Location = new System.Drawing.Point(12, 75);
      iNI_DateiLabel1.Name = "iNI_DateiLabel1";
      iNI_DateiLabel1.Size = new System.Drawing.Size(88, 13);
      iNI_DateiLabel1.TabIndex = 58;
      iNI_DateiLabel1.Text = "Paketverzeichnis";
      // 
      // dranoDor_InstallLabel
      // 
      dranoDor_InstallLabel.AutoSize = true;
      dranoDor_InstallLabel.Location = new System.Drawing.Point(12, 45);
      dranoDor_InstallLabel.Name = "dranoDor_InstallLabel";
      dranoDor_InstallLabel.Size = new System.Drawing.Size(101, 13);
      dranoDor_InstallLabel.TabIndex = 57;
      dranoDor_InstallLabel.Text = "Freigabeverzeichnis";
      // 
      // timeout_ConnectLabel
      // 
      timeout_ConnectLabel.AutoSize = true;
      timeout_ConnectLabel.Location = new System.Drawing.Point(208, 48);
      timeout_ConnectLabel.Name = "timeout_ConnectLabel";
      timeout_ConnectLabel.Size = new System.Drawing.Size(52, 13);
      timeout_ConnectLabel.TabIndex = 65;
      timeout_ConnectLabel.Text = "nach Zeit";
      // 
      // maximale_StartsLabel
      // 
      maximale_StartsLabel.AutoSize = true;
      maximale_StartsLabel.Location = new System.Drawing.Point(208, 18);
      maximale_StartsLabel.Name = "maximale_StartsLabel";
      maximale_StartsLabel.Size = new System.Drawing.Size(61, 13);
      maximale_StartsLabel.TabIndex = 67;
      maximale_StartsLabel.Text = "nach Starts";
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new System.Drawing.Point(6, 33);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(93, 13);
      label2.TabIndex = 46;
      label2.Text = "Ausgabecomputer";
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Location = new System.Drawing.Point(12, 51);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(101, 13);
      label3.TabIndex = 57;
      label3.Text = "Freigabeverzeichnis";
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.Location = new System.Drawing.Point(12, 81);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(88, 13);
      label4.TabIndex = 58;
      label4.Text = "Paketverzeichnis";
      // 
      // TabControl_Einstellungen
      // 
      this.TabControl_Einstellungen.Controls.Add(this.TabPage_Auftrag);
      this.TabControl_Einstellungen.Controls.Add(this.TabPage_Freigabe);
      this.TabControl_Einstellungen.Controls.Add(this.TabPage_Datenbank);
      this.TabControl_Einstellungen.Controls.Add(this.TabPage_Programm);
      this.TabControl_Einstellungen.Controls.Add(this.TabPage_QuaterexMonitor);
      this.TabControl_Einstellungen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabControl_Einstellungen.Location = new System.Drawing.Point(0, 0);
      this.TabControl_Einstellungen.Name = "TabControl_Einstellungen";
      this.TabControl_Einstellungen.SelectedIndex = 0;
      this.TabControl_Einstellungen.Size = new System.Drawing.Size(466, 326);
      this.TabControl_Einstellungen.TabIndex = 0;
      // 
      // TabPage_Auftrag
      // 
      this.TabPage_Auftrag.Controls.Add(this.groupBox8);
      this.TabPage_Auftrag.Controls.Add(this.groupBox2);
      this.TabPage_Auftrag.Controls.Add(this.groupBox1);
      this.TabPage_Auftrag.Location = new System.Drawing.Point(4, 22);
      this.TabPage_Auftrag.Name = "TabPage_Auftrag";
      this.TabPage_Auftrag.Size = new System.Drawing.Size(458, 300);
      this.TabPage_Auftrag.TabIndex = 3;
      this.TabPage_Auftrag.Text = "Auftrag";
      this.TabPage_Auftrag.UseVisualStyleBackColor = true;
      // 
      // groupBox8
      // 
      this.groupBox8.Controls.Add(this.CheckBox_EinstellungAuftragMT);
      this.groupBox8.Location = new System.Drawing.Point(8, 15);
      this.groupBox8.Name = "groupBox8";
      this.groupBox8.Size = new System.Drawing.Size(440, 51);
      this.groupBox8.TabIndex = 72;
      this.groupBox8.TabStop = false;
      this.groupBox8.Text = "Während der Installation";
      // 
      // CheckBox_EinstellungAuftragMT
      // 
      this.CheckBox_EinstellungAuftragMT.Location = new System.Drawing.Point(210, 17);
      this.CheckBox_EinstellungAuftragMT.Name = "CheckBox_EinstellungAuftragMT";
      this.CheckBox_EinstellungAuftragMT.Size = new System.Drawing.Size(190, 24);
      this.CheckBox_EinstellungAuftragMT.TabIndex = 63;
      this.CheckBox_EinstellungAuftragMT.Text = "Maus und Tastatur sperren";
      this.CheckBox_EinstellungAuftragMT.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungAuftragMT.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(maximale_StartsLabel);
      this.groupBox2.Controls.Add(this.ComboBox_EinstellungAuftragStarts);
      this.groupBox2.Controls.Add(timeout_ConnectLabel);
      this.groupBox2.Controls.Add(this.ComboBox_EinstellungAuftragZeit);
      this.groupBox2.Location = new System.Drawing.Point(8, 152);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(440, 80);
      this.groupBox2.TabIndex = 71;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Installationsabbruch";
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
      this.ComboBox_EinstellungAuftragStarts.Location = new System.Drawing.Point(297, 15);
      this.ComboBox_EinstellungAuftragStarts.Name = "ComboBox_EinstellungAuftragStarts";
      this.ComboBox_EinstellungAuftragStarts.Size = new System.Drawing.Size(59, 21);
      this.ComboBox_EinstellungAuftragStarts.TabIndex = 61;
      this.ComboBox_EinstellungAuftragStarts.TextChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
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
      this.ComboBox_EinstellungAuftragZeit.Location = new System.Drawing.Point(297, 45);
      this.ComboBox_EinstellungAuftragZeit.Name = "ComboBox_EinstellungAuftragZeit";
      this.ComboBox_EinstellungAuftragZeit.Size = new System.Drawing.Size(59, 21);
      this.ComboBox_EinstellungAuftragZeit.TabIndex = 62;
      this.ComboBox_EinstellungAuftragZeit.TextChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.Color.Transparent;
      this.groupBox1.Controls.Add(this.CheckBox_EinstellungAuftragPC);
      this.groupBox1.Controls.Add(this.CheckBox_EinstellungAuftragPCW);
      this.groupBox1.Location = new System.Drawing.Point(8, 72);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(440, 74);
      this.groupBox1.TabIndex = 70;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Nach Abschluß der Installation";
      // 
      // CheckBox_EinstellungAuftragPC
      // 
      this.CheckBox_EinstellungAuftragPC.Location = new System.Drawing.Point(211, 44);
      this.CheckBox_EinstellungAuftragPC.Name = "CheckBox_EinstellungAuftragPC";
      this.CheckBox_EinstellungAuftragPC.Size = new System.Drawing.Size(148, 24);
      this.CheckBox_EinstellungAuftragPC.TabIndex = 66;
      this.CheckBox_EinstellungAuftragPC.Text = "PC ausschalten";
      this.CheckBox_EinstellungAuftragPC.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungAuftragPC.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // CheckBox_EinstellungAuftragPCW
      // 
      this.CheckBox_EinstellungAuftragPCW.Location = new System.Drawing.Point(211, 19);
      this.CheckBox_EinstellungAuftragPCW.Name = "CheckBox_EinstellungAuftragPCW";
      this.CheckBox_EinstellungAuftragPCW.Size = new System.Drawing.Size(148, 24);
      this.CheckBox_EinstellungAuftragPCW.TabIndex = 64;
      this.CheckBox_EinstellungAuftragPCW.Text = "PC-Wächter einschalten";
      this.CheckBox_EinstellungAuftragPCW.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungAuftragPCW.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // TabPage_Freigabe
      // 
      this.TabPage_Freigabe.Controls.Add(this.groupBox12);
      this.TabPage_Freigabe.Controls.Add(this.groupBox4);
      this.TabPage_Freigabe.Location = new System.Drawing.Point(4, 22);
      this.TabPage_Freigabe.Name = "TabPage_Freigabe";
      this.TabPage_Freigabe.Padding = new System.Windows.Forms.Padding(3);
      this.TabPage_Freigabe.Size = new System.Drawing.Size(458, 300);
      this.TabPage_Freigabe.TabIndex = 0;
      this.TabPage_Freigabe.Text = "Freigabe";
      this.TabPage_Freigabe.UseVisualStyleBackColor = true;
      // 
      // groupBox12
      // 
      this.groupBox12.Controls.Add(this.CheckBox_VezeichnisSyncron);
      this.groupBox12.Controls.Add(label3);
      this.groupBox12.Controls.Add(this.TextBox_FreigabeVerzeichnis_SteuerPC);
      this.groupBox12.Controls.Add(label4);
      this.groupBox12.Controls.Add(this.TextBox_FreigabeVerzeichnisPakete_SteuerPC);
      this.groupBox12.Controls.Add(this.Button_FreigabeVerzeichnisPaket_SteuerPC);
      this.groupBox12.Controls.Add(this.Button_FreigabeVerzeichnis_SteuerPC);
      this.groupBox12.Location = new System.Drawing.Point(8, 185);
      this.groupBox12.Name = "groupBox12";
      this.groupBox12.Size = new System.Drawing.Size(440, 109);
      this.groupBox12.TabIndex = 66;
      this.groupBox12.TabStop = false;
      this.groupBox12.Text = "Steuer-Computer";
      // 
      // CheckBox_VezeichnisSyncron
      // 
      this.CheckBox_VezeichnisSyncron.AutoSize = true;
      this.CheckBox_VezeichnisSyncron.Location = new System.Drawing.Point(117, 18);
      this.CheckBox_VezeichnisSyncron.Name = "CheckBox_VezeichnisSyncron";
      this.CheckBox_VezeichnisSyncron.Size = new System.Drawing.Size(113, 17);
      this.CheckBox_VezeichnisSyncron.TabIndex = 59;
      this.CheckBox_VezeichnisSyncron.Text = "Wie Ziel-Computer";
      this.CheckBox_VezeichnisSyncron.UseVisualStyleBackColor = true;
      this.CheckBox_VezeichnisSyncron.CheckedChanged += new System.EventHandler(this.CheckBox_VezeichnisSyncron_CheckedChanged);
      // 
      // TextBox_FreigabeVerzeichnis_SteuerPC
      // 
      this.TextBox_FreigabeVerzeichnis_SteuerPC.Location = new System.Drawing.Point(117, 48);
      this.TextBox_FreigabeVerzeichnis_SteuerPC.Name = "TextBox_FreigabeVerzeichnis_SteuerPC";
      this.TextBox_FreigabeVerzeichnis_SteuerPC.Size = new System.Drawing.Size(283, 20);
      this.TextBox_FreigabeVerzeichnis_SteuerPC.TabIndex = 53;
      this.TextBox_FreigabeVerzeichnis_SteuerPC.TextChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // TextBox_FreigabeVerzeichnisPakete_SteuerPC
      // 
      this.TextBox_FreigabeVerzeichnisPakete_SteuerPC.Location = new System.Drawing.Point(117, 78);
      this.TextBox_FreigabeVerzeichnisPakete_SteuerPC.Name = "TextBox_FreigabeVerzeichnisPakete_SteuerPC";
      this.TextBox_FreigabeVerzeichnisPakete_SteuerPC.Size = new System.Drawing.Size(283, 20);
      this.TextBox_FreigabeVerzeichnisPakete_SteuerPC.TabIndex = 55;
      this.TextBox_FreigabeVerzeichnisPakete_SteuerPC.TextChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // Button_FreigabeVerzeichnisPaket_SteuerPC
      // 
      this.Button_FreigabeVerzeichnisPaket_SteuerPC.Image = ((System.Drawing.Image)(resources.GetObject("Button_FreigabeVerzeichnisPaket_SteuerPC.Image")));
      this.Button_FreigabeVerzeichnisPaket_SteuerPC.Location = new System.Drawing.Point(406, 75);
      this.Button_FreigabeVerzeichnisPaket_SteuerPC.Name = "Button_FreigabeVerzeichnisPaket_SteuerPC";
      this.Button_FreigabeVerzeichnisPaket_SteuerPC.Size = new System.Drawing.Size(28, 19);
      this.Button_FreigabeVerzeichnisPaket_SteuerPC.TabIndex = 56;
      this.Button_FreigabeVerzeichnisPaket_SteuerPC.UseVisualStyleBackColor = true;
      this.Button_FreigabeVerzeichnisPaket_SteuerPC.Click += new System.EventHandler(this.Button_FreigabeVerzeichnisPaket_SteuerPC_Click);
      // 
      // Button_FreigabeVerzeichnis_SteuerPC
      // 
      this.Button_FreigabeVerzeichnis_SteuerPC.Image = ((System.Drawing.Image)(resources.GetObject("Button_FreigabeVerzeichnis_SteuerPC.Image")));
      this.Button_FreigabeVerzeichnis_SteuerPC.Location = new System.Drawing.Point(406, 45);
      this.Button_FreigabeVerzeichnis_SteuerPC.Name = "Button_FreigabeVerzeichnis_SteuerPC";
      this.Button_FreigabeVerzeichnis_SteuerPC.Size = new System.Drawing.Size(28, 19);
      this.Button_FreigabeVerzeichnis_SteuerPC.TabIndex = 54;
      this.Button_FreigabeVerzeichnis_SteuerPC.UseVisualStyleBackColor = true;
      this.Button_FreigabeVerzeichnis_SteuerPC.Click += new System.EventHandler(this.Button_FreigabeVerzeichnis_SteuerPC_Click);
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.CheckBox_EinstellungFreigabeAuftragSenden);
      this.groupBox4.Controls.Add(dranoDor_InstallLabel);
      this.groupBox4.Controls.Add(this.CheckBox_KennwortSichtbar);
      this.groupBox4.Controls.Add(this.TextBox_FreigabeVerzeichnis_ZielPC);
      this.groupBox4.Controls.Add(this.TextBox_EinstellungenFreigabeBenutzerkennwort);
      this.groupBox4.Controls.Add(iNI_DateiLabel1);
      this.groupBox4.Controls.Add(this.globalLabel_Kennwort);
      this.groupBox4.Controls.Add(this.TextBox_FreigabeVerzeichnisPakete_ZielPC);
      this.groupBox4.Controls.Add(this.TextBox_EinstellungenFreigabeBenutzername);
      this.groupBox4.Controls.Add(this.Button_FreigabeVerzeichnisPaket_ZielPC);
      this.groupBox4.Controls.Add(benutzernameLabel);
      this.groupBox4.Controls.Add(this.Button_FreigabeVerzeichnis_ZielPC);
      this.groupBox4.Location = new System.Drawing.Point(8, 13);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(440, 162);
      this.groupBox4.TabIndex = 65;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Ziel-Computer";
      // 
      // CheckBox_EinstellungFreigabeAuftragSenden
      // 
      this.CheckBox_EinstellungFreigabeAuftragSenden.AutoSize = true;
      this.CheckBox_EinstellungFreigabeAuftragSenden.Location = new System.Drawing.Point(117, 19);
      this.CheckBox_EinstellungFreigabeAuftragSenden.Name = "CheckBox_EinstellungFreigabeAuftragSenden";
      this.CheckBox_EinstellungFreigabeAuftragSenden.Size = new System.Drawing.Size(115, 17);
      this.CheckBox_EinstellungFreigabeAuftragSenden.TabIndex = 58;
      this.CheckBox_EinstellungFreigabeAuftragSenden.Text = "Mit Auftrag senden";
      this.CheckBox_EinstellungFreigabeAuftragSenden.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungFreigabeAuftragSenden.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // CheckBox_KennwortSichtbar
      // 
      this.CheckBox_KennwortSichtbar.AutoSize = true;
      this.CheckBox_KennwortSichtbar.Location = new System.Drawing.Point(289, 135);
      this.CheckBox_KennwortSichtbar.Name = "CheckBox_KennwortSichtbar";
      this.CheckBox_KennwortSichtbar.Size = new System.Drawing.Size(111, 17);
      this.CheckBox_KennwortSichtbar.TabIndex = 57;
      this.CheckBox_KennwortSichtbar.Text = "Kennwort sichtbar";
      this.CheckBox_KennwortSichtbar.UseVisualStyleBackColor = true;
      this.CheckBox_KennwortSichtbar.CheckedChanged += new System.EventHandler(this.CheckBox_KennwortSichtbar_CheckedChanged);
      // 
      // TextBox_FreigabeVerzeichnis_ZielPC
      // 
      this.TextBox_FreigabeVerzeichnis_ZielPC.Location = new System.Drawing.Point(117, 42);
      this.TextBox_FreigabeVerzeichnis_ZielPC.Name = "TextBox_FreigabeVerzeichnis_ZielPC";
      this.TextBox_FreigabeVerzeichnis_ZielPC.Size = new System.Drawing.Size(283, 20);
      this.TextBox_FreigabeVerzeichnis_ZielPC.TabIndex = 53;
      this.TextBox_FreigabeVerzeichnis_ZielPC.TextChanged += new System.EventHandler(this.TextBox_FreigabeVerzeichnis_ZielPC_TextChanged);
      // 
      // TextBox_EinstellungenFreigabeBenutzerkennwort
      // 
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.BackColor = System.Drawing.SystemColors.Window;
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.Location = new System.Drawing.Point(117, 132);
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.Name = "TextBox_EinstellungenFreigabeBenutzerkennwort";
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.ReadOnly = true;
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.Size = new System.Drawing.Size(145, 20);
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.TabIndex = 45;
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.UseSystemPasswordChar = true;
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.Click += new System.EventHandler(this.TextBox_FreigabeBenutzerkennwort_Click);
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.TextChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      this.TextBox_EinstellungenFreigabeBenutzerkennwort.Enter += new System.EventHandler(this.TextBox_FreigabeBenutzerkennwort_Click);
      // 
      // globalLabel_Kennwort
      // 
      this.globalLabel_Kennwort.AutoSize = true;
      this.globalLabel_Kennwort.Location = new System.Drawing.Point(12, 135);
      this.globalLabel_Kennwort.Name = "globalLabel_Kennwort";
      this.globalLabel_Kennwort.Size = new System.Drawing.Size(93, 13);
      this.globalLabel_Kennwort.TabIndex = 47;
      this.globalLabel_Kennwort.Text = "Benutzerkennwort";
      // 
      // TextBox_FreigabeVerzeichnisPakete_ZielPC
      // 
      this.TextBox_FreigabeVerzeichnisPakete_ZielPC.Location = new System.Drawing.Point(117, 72);
      this.TextBox_FreigabeVerzeichnisPakete_ZielPC.Name = "TextBox_FreigabeVerzeichnisPakete_ZielPC";
      this.TextBox_FreigabeVerzeichnisPakete_ZielPC.Size = new System.Drawing.Size(283, 20);
      this.TextBox_FreigabeVerzeichnisPakete_ZielPC.TabIndex = 55;
      this.TextBox_FreigabeVerzeichnisPakete_ZielPC.TextChanged += new System.EventHandler(this.TextBox_FreigabeVerzeichnisPakete_ZielPC_TextChanged);
      // 
      // TextBox_EinstellungenFreigabeBenutzername
      // 
      this.TextBox_EinstellungenFreigabeBenutzername.Location = new System.Drawing.Point(117, 102);
      this.TextBox_EinstellungenFreigabeBenutzername.Name = "TextBox_EinstellungenFreigabeBenutzername";
      this.TextBox_EinstellungenFreigabeBenutzername.Size = new System.Drawing.Size(145, 20);
      this.TextBox_EinstellungenFreigabeBenutzername.TabIndex = 43;
      this.TextBox_EinstellungenFreigabeBenutzername.TextChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // Button_FreigabeVerzeichnisPaket_ZielPC
      // 
      this.Button_FreigabeVerzeichnisPaket_ZielPC.Image = ((System.Drawing.Image)(resources.GetObject("Button_FreigabeVerzeichnisPaket_ZielPC.Image")));
      this.Button_FreigabeVerzeichnisPaket_ZielPC.Location = new System.Drawing.Point(406, 69);
      this.Button_FreigabeVerzeichnisPaket_ZielPC.Name = "Button_FreigabeVerzeichnisPaket_ZielPC";
      this.Button_FreigabeVerzeichnisPaket_ZielPC.Size = new System.Drawing.Size(28, 19);
      this.Button_FreigabeVerzeichnisPaket_ZielPC.TabIndex = 56;
      this.Button_FreigabeVerzeichnisPaket_ZielPC.UseVisualStyleBackColor = true;
      this.Button_FreigabeVerzeichnisPaket_ZielPC.Click += new System.EventHandler(this.Button_FreigabeVerzeichnisPaket_ZielPC_Click);
      // 
      // Button_FreigabeVerzeichnis_ZielPC
      // 
      this.Button_FreigabeVerzeichnis_ZielPC.Image = ((System.Drawing.Image)(resources.GetObject("Button_FreigabeVerzeichnis_ZielPC.Image")));
      this.Button_FreigabeVerzeichnis_ZielPC.Location = new System.Drawing.Point(406, 39);
      this.Button_FreigabeVerzeichnis_ZielPC.Name = "Button_FreigabeVerzeichnis_ZielPC";
      this.Button_FreigabeVerzeichnis_ZielPC.Size = new System.Drawing.Size(28, 19);
      this.Button_FreigabeVerzeichnis_ZielPC.TabIndex = 54;
      this.Button_FreigabeVerzeichnis_ZielPC.UseVisualStyleBackColor = true;
      this.Button_FreigabeVerzeichnis_ZielPC.Click += new System.EventHandler(this.Button_FreigabeVerzeichnis_ZeilPC_Click);
      // 
      // TabPage_Datenbank
      // 
      this.TabPage_Datenbank.Controls.Add(this.groupBox10);
      this.TabPage_Datenbank.Controls.Add(this.groupBox6);
      this.TabPage_Datenbank.Location = new System.Drawing.Point(4, 22);
      this.TabPage_Datenbank.Name = "TabPage_Datenbank";
      this.TabPage_Datenbank.Size = new System.Drawing.Size(458, 300);
      this.TabPage_Datenbank.TabIndex = 2;
      this.TabPage_Datenbank.Text = "Datenbank";
      this.TabPage_Datenbank.UseVisualStyleBackColor = true;
      // 
      // groupBox10
      // 
      this.groupBox10.Controls.Add(this.CheckBox_EinstellungDatenbank_PaketLöschen);
      this.groupBox10.Location = new System.Drawing.Point(8, 128);
      this.groupBox10.Name = "groupBox10";
      this.groupBox10.Size = new System.Drawing.Size(440, 100);
      this.groupBox10.TabIndex = 60;
      this.groupBox10.TabStop = false;
      this.groupBox10.Text = "Pakete";
      // 
      // CheckBox_EinstellungDatenbank_PaketLöschen
      // 
      this.CheckBox_EinstellungDatenbank_PaketLöschen.AutoSize = true;
      this.CheckBox_EinstellungDatenbank_PaketLöschen.Location = new System.Drawing.Point(23, 28);
      this.CheckBox_EinstellungDatenbank_PaketLöschen.Name = "CheckBox_EinstellungDatenbank_PaketLöschen";
      this.CheckBox_EinstellungDatenbank_PaketLöschen.Size = new System.Drawing.Size(167, 17);
      this.CheckBox_EinstellungDatenbank_PaketLöschen.TabIndex = 60;
      this.CheckBox_EinstellungDatenbank_PaketLöschen.Text = "Löschen Datensatz und Datei";
      this.CheckBox_EinstellungDatenbank_PaketLöschen.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungDatenbank_PaketLöschen.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.label5);
      this.groupBox6.Controls.Add(this.label6);
      this.groupBox6.Controls.Add(this.TextBox_EinstellungenDatenbankBackupPath);
      this.groupBox6.Controls.Add(this.ComboBox_EinstellungenDatenbankBackupPeriode);
      this.groupBox6.Controls.Add(this.Button_EinstellungDBVerzeichnisSicherung);
      this.groupBox6.Location = new System.Drawing.Point(8, 15);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(440, 107);
      this.groupBox6.TabIndex = 59;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Sicherung";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(20, 35);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(61, 13);
      this.label5.TabIndex = 9;
      this.label5.Text = "Erinnerung:";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(20, 76);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(64, 13);
      this.label6.TabIndex = 10;
      this.label6.Text = "Verzeichnis:";
      // 
      // TextBox_EinstellungenDatenbankBackupPath
      // 
      this.TextBox_EinstellungenDatenbankBackupPath.Location = new System.Drawing.Point(90, 73);
      this.TextBox_EinstellungenDatenbankBackupPath.Name = "TextBox_EinstellungenDatenbankBackupPath";
      this.TextBox_EinstellungenDatenbankBackupPath.Size = new System.Drawing.Size(263, 20);
      this.TextBox_EinstellungenDatenbankBackupPath.TabIndex = 7;
      this.TextBox_EinstellungenDatenbankBackupPath.TextChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // ComboBox_EinstellungenDatenbankBackupPeriode
      // 
      this.ComboBox_EinstellungenDatenbankBackupPeriode.FormattingEnabled = true;
      this.ComboBox_EinstellungenDatenbankBackupPeriode.Items.AddRange(new object[] {
            "Niemals",
            "Täglich",
            "Wöchentlich",
            "Monatlich"});
      this.ComboBox_EinstellungenDatenbankBackupPeriode.Location = new System.Drawing.Point(90, 32);
      this.ComboBox_EinstellungenDatenbankBackupPeriode.Name = "ComboBox_EinstellungenDatenbankBackupPeriode";
      this.ComboBox_EinstellungenDatenbankBackupPeriode.Size = new System.Drawing.Size(149, 21);
      this.ComboBox_EinstellungenDatenbankBackupPeriode.TabIndex = 5;
      this.ComboBox_EinstellungenDatenbankBackupPeriode.TextChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // Button_EinstellungDBVerzeichnisSicherung
      // 
      this.Button_EinstellungDBVerzeichnisSicherung.Image = ((System.Drawing.Image)(resources.GetObject("Button_EinstellungDBVerzeichnisSicherung.Image")));
      this.Button_EinstellungDBVerzeichnisSicherung.Location = new System.Drawing.Point(381, 68);
      this.Button_EinstellungDBVerzeichnisSicherung.Name = "Button_EinstellungDBVerzeichnisSicherung";
      this.Button_EinstellungDBVerzeichnisSicherung.Size = new System.Drawing.Size(32, 21);
      this.Button_EinstellungDBVerzeichnisSicherung.TabIndex = 4;
      this.Button_EinstellungDBVerzeichnisSicherung.Text = "...";
      this.Button_EinstellungDBVerzeichnisSicherung.UseVisualStyleBackColor = true;
      this.Button_EinstellungDBVerzeichnisSicherung.Click += new System.EventHandler(this.Button_EinstellungDBVerzeichnisSicherung_Click);
      // 
      // TabPage_Programm
      // 
      this.TabPage_Programm.Controls.Add(this.groupBox3);
      this.TabPage_Programm.Controls.Add(this.groupBox11);
      this.TabPage_Programm.Controls.Add(this.groupBox7);
      this.TabPage_Programm.Controls.Add(this.groupBox5);
      this.TabPage_Programm.Location = new System.Drawing.Point(4, 22);
      this.TabPage_Programm.Name = "TabPage_Programm";
      this.TabPage_Programm.Size = new System.Drawing.Size(458, 300);
      this.TabPage_Programm.TabIndex = 4;
      this.TabPage_Programm.Text = "Programm";
      this.TabPage_Programm.UseVisualStyleBackColor = true;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.CheckBox_LetzteAuswahlSpeichern);
      this.groupBox3.Controls.Add(this.CheckBox_StartComputerAnzeigen);
      this.groupBox3.Controls.Add(this.CheckBox_PaketauswahlSofortÜbernehmen);
      this.groupBox3.Location = new System.Drawing.Point(235, 15);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(213, 133);
      this.groupBox3.TabIndex = 63;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Anzeige";
      // 
      // CheckBox_LetzteAuswahlSpeichern
      // 
      this.CheckBox_LetzteAuswahlSpeichern.AutoSize = true;
      this.CheckBox_LetzteAuswahlSpeichern.Location = new System.Drawing.Point(20, 25);
      this.CheckBox_LetzteAuswahlSpeichern.Name = "CheckBox_LetzteAuswahlSpeichern";
      this.CheckBox_LetzteAuswahlSpeichern.Size = new System.Drawing.Size(147, 17);
      this.CheckBox_LetzteAuswahlSpeichern.TabIndex = 2;
      this.CheckBox_LetzteAuswahlSpeichern.Text = "Letzte Auswahl speichern";
      this.CheckBox_LetzteAuswahlSpeichern.UseVisualStyleBackColor = true;
      this.CheckBox_LetzteAuswahlSpeichern.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // CheckBox_StartComputerAnzeigen
      // 
      this.CheckBox_StartComputerAnzeigen.AutoSize = true;
      this.CheckBox_StartComputerAnzeigen.Location = new System.Drawing.Point(20, 71);
      this.CheckBox_StartComputerAnzeigen.Name = "CheckBox_StartComputerAnzeigen";
      this.CheckBox_StartComputerAnzeigen.Size = new System.Drawing.Size(176, 17);
      this.CheckBox_StartComputerAnzeigen.TabIndex = 1;
      this.CheckBox_StartComputerAnzeigen.Text = "Start der Zielcomputer anzeigen";
      this.CheckBox_StartComputerAnzeigen.UseVisualStyleBackColor = true;
      this.CheckBox_StartComputerAnzeigen.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // CheckBox_PaketauswahlSofortÜbernehmen
      // 
      this.CheckBox_PaketauswahlSofortÜbernehmen.AutoSize = true;
      this.CheckBox_PaketauswahlSofortÜbernehmen.Location = new System.Drawing.Point(20, 48);
      this.CheckBox_PaketauswahlSofortÜbernehmen.Name = "CheckBox_PaketauswahlSofortÜbernehmen";
      this.CheckBox_PaketauswahlSofortÜbernehmen.Size = new System.Drawing.Size(187, 17);
      this.CheckBox_PaketauswahlSofortÜbernehmen.TabIndex = 0;
      this.CheckBox_PaketauswahlSofortÜbernehmen.Text = "Paketauswahl  sofort übernehmen";
      this.CheckBox_PaketauswahlSofortÜbernehmen.UseVisualStyleBackColor = true;
      this.CheckBox_PaketauswahlSofortÜbernehmen.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // groupBox11
      // 
      this.groupBox11.Controls.Add(this.CheckBox_ShowHinweis);
      this.groupBox11.Location = new System.Drawing.Point(8, 231);
      this.groupBox11.Name = "groupBox11";
      this.groupBox11.Size = new System.Drawing.Size(441, 54);
      this.groupBox11.TabIndex = 62;
      this.groupBox11.TabStop = false;
      this.groupBox11.Text = "Auftrag";
      // 
      // CheckBox_ShowHinweis
      // 
      this.CheckBox_ShowHinweis.AutoSize = true;
      this.CheckBox_ShowHinweis.Location = new System.Drawing.Point(20, 20);
      this.CheckBox_ShowHinweis.Name = "CheckBox_ShowHinweis";
      this.CheckBox_ShowHinweis.Size = new System.Drawing.Size(135, 17);
      this.CheckBox_ShowHinweis.TabIndex = 0;
      this.CheckBox_ShowHinweis.Text = "Pakethinweis anzeigen";
      this.CheckBox_ShowHinweis.UseVisualStyleBackColor = true;
      this.CheckBox_ShowHinweis.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.CheckBox_EinstellungProgramm_LetzteDatenbank);
      this.groupBox7.Controls.Add(this.CheckBox_EinstellungProgramm_KennwortSichtbar);
      this.groupBox7.Location = new System.Drawing.Point(8, 154);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(440, 71);
      this.groupBox7.TabIndex = 61;
      this.groupBox7.TabStop = false;
      this.groupBox7.Text = "Datenbank";
      // 
      // CheckBox_EinstellungProgramm_LetzteDatenbank
      // 
      this.CheckBox_EinstellungProgramm_LetzteDatenbank.AutoSize = true;
      this.CheckBox_EinstellungProgramm_LetzteDatenbank.Location = new System.Drawing.Point(21, 19);
      this.CheckBox_EinstellungProgramm_LetzteDatenbank.Name = "CheckBox_EinstellungProgramm_LetzteDatenbank";
      this.CheckBox_EinstellungProgramm_LetzteDatenbank.Size = new System.Drawing.Size(200, 17);
      this.CheckBox_EinstellungProgramm_LetzteDatenbank.TabIndex = 49;
      this.CheckBox_EinstellungProgramm_LetzteDatenbank.Text = "Letzte Datenbank automatisch laden";
      this.CheckBox_EinstellungProgramm_LetzteDatenbank.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungProgramm_LetzteDatenbank.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // CheckBox_EinstellungProgramm_KennwortSichtbar
      // 
      this.CheckBox_EinstellungProgramm_KennwortSichtbar.AutoSize = true;
      this.CheckBox_EinstellungProgramm_KennwortSichtbar.Location = new System.Drawing.Point(21, 42);
      this.CheckBox_EinstellungProgramm_KennwortSichtbar.Name = "CheckBox_EinstellungProgramm_KennwortSichtbar";
      this.CheckBox_EinstellungProgramm_KennwortSichtbar.Size = new System.Drawing.Size(117, 17);
      this.CheckBox_EinstellungProgramm_KennwortSichtbar.TabIndex = 48;
      this.CheckBox_EinstellungProgramm_KennwortSichtbar.Text = "Kennworte sichtbar";
      this.CheckBox_EinstellungProgramm_KennwortSichtbar.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungProgramm_KennwortSichtbar.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.CheckBox_EinstellungProgramm_SplitterAuftrag);
      this.groupBox5.Controls.Add(this.CheckBox_EinstellungProgramm_Groesse);
      this.groupBox5.Controls.Add(this.CheckBox_EinstellungProgramm_Position);
      this.groupBox5.Location = new System.Drawing.Point(8, 15);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(221, 133);
      this.groupBox5.TabIndex = 50;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Programmstart";
      // 
      // CheckBox_EinstellungProgramm_SplitterAuftrag
      // 
      this.CheckBox_EinstellungProgramm_SplitterAuftrag.AutoSize = true;
      this.CheckBox_EinstellungProgramm_SplitterAuftrag.Location = new System.Drawing.Point(21, 71);
      this.CheckBox_EinstellungProgramm_SplitterAuftrag.Name = "CheckBox_EinstellungProgramm_SplitterAuftrag";
      this.CheckBox_EinstellungProgramm_SplitterAuftrag.Size = new System.Drawing.Size(170, 17);
      this.CheckBox_EinstellungProgramm_SplitterAuftrag.TabIndex = 4;
      this.CheckBox_EinstellungProgramm_SplitterAuftrag.Text = "Aktuelle Fensterteilung Auftrag";
      this.CheckBox_EinstellungProgramm_SplitterAuftrag.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungProgramm_SplitterAuftrag.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // CheckBox_EinstellungProgramm_Groesse
      // 
      this.CheckBox_EinstellungProgramm_Groesse.AutoSize = true;
      this.CheckBox_EinstellungProgramm_Groesse.Location = new System.Drawing.Point(21, 48);
      this.CheckBox_EinstellungProgramm_Groesse.Name = "CheckBox_EinstellungProgramm_Groesse";
      this.CheckBox_EinstellungProgramm_Groesse.Size = new System.Drawing.Size(96, 17);
      this.CheckBox_EinstellungProgramm_Groesse.TabIndex = 3;
      this.CheckBox_EinstellungProgramm_Groesse.Text = "Aktuelle Größe";
      this.CheckBox_EinstellungProgramm_Groesse.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungProgramm_Groesse.CheckedChanged += new System.EventHandler(this.CheckBox_EinstellungProgramm_Groesse_CheckedChanged);
      // 
      // CheckBox_EinstellungProgramm_Position
      // 
      this.CheckBox_EinstellungProgramm_Position.AutoSize = true;
      this.CheckBox_EinstellungProgramm_Position.Location = new System.Drawing.Point(21, 25);
      this.CheckBox_EinstellungProgramm_Position.Name = "CheckBox_EinstellungProgramm_Position";
      this.CheckBox_EinstellungProgramm_Position.Size = new System.Drawing.Size(104, 17);
      this.CheckBox_EinstellungProgramm_Position.TabIndex = 2;
      this.CheckBox_EinstellungProgramm_Position.Text = "Aktuelle Position";
      this.CheckBox_EinstellungProgramm_Position.UseVisualStyleBackColor = true;
      this.CheckBox_EinstellungProgramm_Position.CheckedChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // TabPage_QuaterexMonitor
      // 
      this.TabPage_QuaterexMonitor.Controls.Add(this.groupBox9);
      this.TabPage_QuaterexMonitor.Location = new System.Drawing.Point(4, 22);
      this.TabPage_QuaterexMonitor.Name = "TabPage_QuaterexMonitor";
      this.TabPage_QuaterexMonitor.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
      this.TabPage_QuaterexMonitor.Size = new System.Drawing.Size(458, 300);
      this.TabPage_QuaterexMonitor.TabIndex = 5;
      this.TabPage_QuaterexMonitor.Text = "Support";
      this.TabPage_QuaterexMonitor.UseVisualStyleBackColor = true;
      // 
      // groupBox9
      // 
      this.groupBox9.Controls.Add(this.label1);
      this.groupBox9.Controls.Add(this.TextBox_EinstellungenDkimonitorIpadresse);
      this.groupBox9.Controls.Add(label2);
      this.groupBox9.Location = new System.Drawing.Point(8, 15);
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.Size = new System.Drawing.Size(440, 81);
      this.groupBox9.TabIndex = 65;
      this.groupBox9.TabStop = false;
      this.groupBox9.Text = "QUATEREX-Monitor";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 80);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(0, 13);
      this.label1.TabIndex = 47;
      // 
      // TextBox_EinstellungenDkimonitorIpadresse
      // 
      this.TextBox_EinstellungenDkimonitorIpadresse.Location = new System.Drawing.Point(111, 30);
      this.TextBox_EinstellungenDkimonitorIpadresse.Name = "TextBox_EinstellungenDkimonitorIpadresse";
      this.TextBox_EinstellungenDkimonitorIpadresse.Size = new System.Drawing.Size(172, 20);
      this.TextBox_EinstellungenDkimonitorIpadresse.TabIndex = 43;
      this.TextBox_EinstellungenDkimonitorIpadresse.TextChanged += new System.EventHandler(this.Button_EinstellungSpeichern_SetEnable);
      // 
      // Button_EinstellungEnde
      // 
      this.Button_EinstellungEnde.Location = new System.Drawing.Point(377, 7);
      this.Button_EinstellungEnde.Name = "Button_EinstellungEnde";
      this.Button_EinstellungEnde.Size = new System.Drawing.Size(75, 25);
      this.Button_EinstellungEnde.TabIndex = 60;
      this.Button_EinstellungEnde.Text = "Ende";
      this.Button_EinstellungEnde.UseVisualStyleBackColor = true;
      this.Button_EinstellungEnde.Click += new System.EventHandler(this.Button_EinstellungEnde_Click);
      // 
      // Button_EinstellungSpeichern
      // 
      this.Button_EinstellungSpeichern.Location = new System.Drawing.Point(215, 7);
      this.Button_EinstellungSpeichern.Name = "Button_EinstellungSpeichern";
      this.Button_EinstellungSpeichern.Size = new System.Drawing.Size(75, 25);
      this.Button_EinstellungSpeichern.TabIndex = 59;
      this.Button_EinstellungSpeichern.Text = "Speichern";
      this.Button_EinstellungSpeichern.UseVisualStyleBackColor = true;
      this.Button_EinstellungSpeichern.Click += new System.EventHandler(this.Button_EinstellungSpeichern_Click);
      // 
      // Button_EinstellungVerwerfen
      // 
      this.Button_EinstellungVerwerfen.Location = new System.Drawing.Point(296, 7);
      this.Button_EinstellungVerwerfen.Name = "Button_EinstellungVerwerfen";
      this.Button_EinstellungVerwerfen.Size = new System.Drawing.Size(75, 25);
      this.Button_EinstellungVerwerfen.TabIndex = 58;
      this.Button_EinstellungVerwerfen.Text = "Verwerfen";
      this.Button_EinstellungVerwerfen.UseVisualStyleBackColor = true;
      this.Button_EinstellungVerwerfen.Click += new System.EventHandler(this.Button_EinstellungVerwerfen_Click);
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(0, 0);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.TabControl_Einstellungen);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.Button_EinstellungVerwerfen);
      this.splitContainer1.Panel2.Controls.Add(this.Button_EinstellungSpeichern);
      this.splitContainer1.Panel2.Controls.Add(this.Button_EinstellungEnde);
      this.splitContainer1.Size = new System.Drawing.Size(466, 372);
      this.splitContainer1.SplitterDistance = 326;
      this.splitContainer1.TabIndex = 1;
      // 
      // Form_Einstellungen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(466, 372);
      this.Controls.Add(this.splitContainer1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(472, 400);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(472, 368);
      this.Name = "Form_Einstellungen";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Einstellungen";
      this.TabControl_Einstellungen.ResumeLayout(false);
      this.TabPage_Auftrag.ResumeLayout(false);
      this.groupBox8.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.TabPage_Freigabe.ResumeLayout(false);
      this.groupBox12.ResumeLayout(false);
      this.groupBox12.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.TabPage_Datenbank.ResumeLayout(false);
      this.groupBox10.ResumeLayout(false);
      this.groupBox10.PerformLayout();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.TabPage_Programm.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox11.ResumeLayout(false);
      this.groupBox11.PerformLayout();
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.TabPage_QuaterexMonitor.ResumeLayout(false);
      this.groupBox9.ResumeLayout(false);
      this.groupBox9.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    #region Zugriff auf die Formularelemente

    private TabControl TabControl_Einstellungen;
    private TabPage TabPage_Freigabe;
    private TabPage TabPage_Datenbank;
    private Label label5;
    private Button Button_EinstellungDBVerzeichnisSicherung;
    private ComboBox ComboBox_EinstellungenDatenbankBackupPeriode;
    private Label label6;
    private TextBox TextBox_EinstellungenDatenbankBackupPath;
    private TabPage TabPage_Auftrag;
    private TextBox TextBox_EinstellungenFreigabeBenutzername;
    private Label globalLabel_Kennwort;
    private TextBox TextBox_EinstellungenFreigabeBenutzerkennwort;
    private Button Button_FreigabeVerzeichnis_ZielPC;
    private Button Button_FreigabeVerzeichnisPaket_ZielPC;
    private TextBox TextBox_FreigabeVerzeichnisPakete_ZielPC;
    private TextBox TextBox_FreigabeVerzeichnis_ZielPC;
    private BindingSource bindingSource1;
    private GroupBox groupBox1;
    private ComboBox ComboBox_EinstellungAuftragZeit;
    private CheckBox CheckBox_EinstellungAuftragMT;
    private ComboBox ComboBox_EinstellungAuftragStarts;
    private CheckBox CheckBox_EinstellungAuftragPC;
    private CheckBox CheckBox_EinstellungAuftragPCW;
    private Button Button_EinstellungEnde;
    private Button Button_EinstellungSpeichern;
    private Button Button_EinstellungVerwerfen;
    private GroupBox groupBox2;
    private GroupBox groupBox4;
    private GroupBox groupBox6;
    private TabPage TabPage_Programm;
    private BindingSource bindingSource2;
    private SplitContainer splitContainer1;
    private Button Button_FreigabeVerzeichnis_SteuerPC;
    private Button Button_FreigabeVerzeichnisPaket_SteuerPC;
    private TextBox TextBox_FreigabeVerzeichnisPakete_SteuerPC;
    private TextBox TextBox_FreigabeVerzeichnis_SteuerPC;
    private CheckBox CheckBox_KennwortSichtbar;
    private CheckBox CheckBox_EinstellungFreigabeAuftragSenden;
    private GroupBox groupBox12;
    private GroupBox groupBox5;
    private CheckBox CheckBox_EinstellungProgramm_SplitterAuftrag;
    private CheckBox CheckBox_EinstellungProgramm_Groesse;
    private CheckBox CheckBox_EinstellungProgramm_Position;
    private GroupBox groupBox7;
    private CheckBox CheckBox_EinstellungProgramm_KennwortSichtbar;
    private CheckBox CheckBox_VezeichnisSyncron;
    private GroupBox groupBox8;
    private TabPage TabPage_QuaterexMonitor;
    private GroupBox groupBox9;
    private Label label1;
    private TextBox TextBox_EinstellungenDkimonitorIpadresse;
    private CheckBox CheckBox_EinstellungProgramm_LetzteDatenbank;
    private GroupBox groupBox10;
    private CheckBox CheckBox_EinstellungDatenbank_PaketLöschen;
    private GroupBox groupBox11;
    private CheckBox CheckBox_ShowHinweis;
    private GroupBox groupBox3;
    private CheckBox CheckBox_LetzteAuswahlSpeichern;
    private CheckBox CheckBox_StartComputerAnzeigen;
    private CheckBox CheckBox_PaketauswahlSofortÜbernehmen;

    #endregion
  }
}
