/*
 * Lets the user edit one package record in a dialog and manages that package's INI settings file.
 * QUATEREX_PaketIni reads and writes keys in a single INI file named DranodorPacket.ini in
 * ti.dbPaket.TempDirectory; its overloads that take a record first call ReadDs_PaketIni on it.
 * QUATEREX_DialogBuilder prepares that file: it copies DIALOG.RESULTS values and sets
 * DIALOG/Title. It then starts DlgBuilder.exe on the file and waits for it to exit, and on success
 * calls WriteDs_PaketIni on the record. Form_DS_Paket fills its controls from the record, locks
 * fields for some creators and validates before copying the edits back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace QUATEREX 
{
	//====================================================================
	// QUATEREX_PaketIni
	//====================================================================
	public class QUATEREX_PaketIni
	{
		public QUATEREX_PaketIni()
		{
			
		}
			
		//------------------------------------------------------------------------------
		// getPathDatei
		//------------------------------------------------------------------------------
		public string getPathDatei()
		{
			string existDir	= ti.dbPaket.TempDirectory;
			// Every method of this class resolves the same file through here, so all reads and
			// writes share one INI file per temp directory.
			string dateiPath	= System.IO.Path.Combine(existDir, "DranodorPacket.ini");
			return dateiPath;
		}

		//------------------------------------------------------------------------------
		// GetSettings
		//------------------------------------------------------------------------------
		public string[] GetSettings()
		{
			string dateiPath = getPathDatei();
		
			DRANODOR.DRANODORIniFile iniDatei = new DRANODOR.DRANODORIniFile(dateiPath);
			// Callers treat a first element of "" as meaning the section holds no keys.
			string[] strCol = iniDatei.IniReadKeys("DIALOG.RESULTS");
			return strCol;
		}

		//------------------------------------------------------------------------------
		// getValue
		//------------------------------------------------------------------------------
		public string getValue(Typ.TabellePaket dsPaket, string sektion, string key)
		{
			// ReadDs_PaketIni runs before the file is opened, so the value is read only after that
			// call; the overload without a record reads whatever file is currently there.
			ti.dbPaket.ReadDs_PaketIni(dsPaket);
			string dateiPath  = getPathDatei();
			DRANODOR.DRANODORIniFile iniDatei = new DRANODOR.DRANODORIniFile(dateiPath);
			// A missing section or key yields the default "".
			string wert = iniDatei.IniReadValue(sektion, key, "");
			return wert;
		}

		//------------------------------------------------------------------------------
		// string getValue
		//------------------------------------------------------------------------------
		public string getValue(string sektion, string key)
		{
			string dateiPath  = getPathDatei();
			DRANODOR.DRANODORIniFile iniDatei = new DRANODOR.DRANODORIniFile(dateiPath);
			string wert = iniDatei.IniReadValue(sektion, key, "");
			return wert;
		}

		//------------------------------------------------------------------------------
		// setValue
		//------------------------------------------------------------------------------
		public void setValue(Typ.TabellePaket dsPaket, string sektion, string key, string value)
		{
			// ReadDs_PaketIni runs first, as in the reading overload, and only then is the single
			// key written.
			ti.dbPaket.ReadDs_PaketIni(dsPaket);
			string dateiPath  = getPathDatei();
			DRANODOR.DRANODORIniFile iniDatei = new DRANODOR.DRANODORIniFile(dateiPath);
			iniDatei.IniWriteValue(sektion, key, value);

		}

		//------------------------------------------------------------------------------
		// paketIni_setValue
		//------------------------------------------------------------------------------
		public void paketIni_setValue(string sektion, string key, string value)
		{
			string dateiPath  = getPathDatei();
			DRANODOR.DRANODORIniFile iniDatei = new DRANODOR.DRANODORIniFile(dateiPath);
			iniDatei.IniWriteValue(sektion, key, value);
		}

		//------------------------------------------------------------------------------
		// getReturnCodeOK
		//------------------------------------------------------------------------------
		public uint getReturnCodeOK(Typ.TabellePaket dsPaket)
		{
			// Fallback chain: RETURN_CODE/OK, then PACKET/RetCodeOK, then "0". Example: both keys
			// empty gives 0. Each getValue call runs ReadDs_PaketIni again. Text that is not a
			// non-negative number makes Convert.ToUInt32 throw.
			string retStr = getValue(dsPaket, "RETURN_CODE" , "OK");
			if (retStr=="")
			{
				retStr = getValue(dsPaket, "PACKET" , "RetCodeOK");
				if (retStr=="") retStr = "0";
			}

			return Convert.ToUInt32(retStr);
		}

		//------------------------------------------------------------------------------
		// getKeys
		//------------------------------------------------------------------------------
		public string[] getKeys(string sektion)
		{
			string dateiPath  = getPathDatei();
			DRANODOR.DRANODORIniFile iniDatei = new DRANODOR.DRANODORIniFile(dateiPath);
			string[] strArr = iniDatei.IniReadKeys(sektion);
			return strArr;
		}

	} // class QUATEREX_PaketIni


	//====================================================================
	// QUATEREX_DialogBuilder
	//====================================================================
	public class QUATEREX_DialogBuilder
	{
		public QUATEREX_DialogBuilder()
		{
			
		}

		/// <summary>
		/// Copies each package key in DIALOG.RESULTS from the settings file and shows the dialog
		/// read-only. Nothing is written back to the record.
		/// </summary>
		public void Settings_Show(System.Drawing.Point point, string settings, Typ.TabellePaket dsPaket)
		{
			string dateiPath  = ti.dbPaket.ReadDs_PaketIni(dsPaket);
			string seetingsDateiPath  = ti.dbWork.ReadDs_SettingIni(settings);

			DRANODOR.DRANODORIniFile ini	    = new DRANODOR.DRANODORIniFile(dateiPath);
			DRANODOR.DRANODORIniFile setIni = new DRANODOR.DRANODORIniFile(seetingsDateiPath);

			string[] strArr = ini.IniReadKeys("DIALOG.RESULTS");
			string key,result;
			foreach (string str in strArr)
			{
				key = str;
				// A key absent from the settings file is overwritten with "" in the package file.
				result = setIni.IniReadValue("DIALOG.RESULTS", key, "");
				ini.IniWriteValue("DIALOG.RESULTS", key, result);
			}

			ini.IniWriteValue("DIALOG", "Title", dsPaket.Name);
			// The result of Run is not used here.
			ti.quaterexDialogBuilder.Run(point, true);				
		}

		/// <summary>
		/// Same copy as Settings_Show, but editable. The record is saved only if Run returns true
		/// and the user confirms. The order is WriteDs_PaketIni, then setDS_IDX, then Speichern.
		/// </summary>
		public void Settings_AuftragToPaket(System.Drawing.Point point, string settings, Typ.TabellePaket dsPaket)
		{
			string dateiPath  = ti.dbPaket.ReadDs_PaketIni(dsPaket);
			string seetingsDateiPath  = ti.dbWork.ReadDs_SettingIni(settings);

			DRANODOR.DRANODORIniFile ini	    = new DRANODOR.DRANODORIniFile(dateiPath);
			DRANODOR.DRANODORIniFile setIni = new DRANODOR.DRANODORIniFile(seetingsDateiPath);

			string[] strArr = ini.IniReadKeys("DIALOG.RESULTS");
			string key,result;
			foreach (string str in strArr)
			{
				key = str;
				result = setIni.IniReadValue("DIALOG.RESULTS", key, "");
				ini.IniWriteValue("DIALOG.RESULTS", key, result);
			}
					
			ini.IniWriteValue("DIALOG", "Title", dsPaket.Name);
			if (!ti.quaterexDialogBuilder.Run(point, false)) return;												
			if (QUATEREX_MBox.Standard_OkCancel("Die Einstellungen werden in das Paket übernommen!",
																	"Einstellungen übernehmen")
																	== System.Windows.Forms.DialogResult.Cancel) return;
			dsPaket = ti.dbPaket.WriteDs_PaketIni(dsPaket);
			ti.dbPaket.setDS_IDX(dsPaket);
			ti.dbPaket.Speichern();
		}

		//------------------------------------------------------------------------------
		// Einstellungen setzen
		//------------------------------------------------------------------------------
		public Typ.TabellePaket Settings_Set(System.Drawing.Point point, Typ.TabellePaket dsPaket)
		{
			// ReadDs_PaketIni runs first, so GetSettings, which reads the path from getPathDatei,
			// sees this package's keys.
			string dateiPath  = ti.dbPaket.ReadDs_PaketIni(dsPaket);
			string[] strArr		= ti.quaterexPaketIni.GetSettings();
			// With no variables, the record comes back unchanged, so IDX keeps its value.
			if (strArr[0]=="") 
			{
				QUATEREX_MBox.Fehler_Ok(" Packet enthält keine Variablen!");
				return dsPaket;
			}

			DRANODOR.DRANODORIniFile ini	    = new DRANODOR.DRANODORIniFile(dateiPath);
			ini.IniWriteValue("DIALOG", "Title", dsPaket.Name);
			if (!Run(point, false)) 
			{
				// IDX -1 is the cancel marker that paketButton_Settings_Click checks before taking
				// the result.
				dsPaket.IDX = -1;
				return dsPaket;
			}

			dsPaket = ti.dbPaket.WriteDs_PaketIni(dsPaket);
			return dsPaket;
		}

		//------------------------------------------------------------------------------
		// Run
		//------------------------------------------------------------------------------
		public bool Run(System.Drawing.Point point, bool readOnly)
		{
			// DlgBuilder.exe must lie in the install directory; if it does not, the user gets a
			// message and Run returns false.
			string installVerzeichnis = DRANODOR.DRANODORFile.application_getVerzeichnisQUATEREX();
			string fileFullPath       = System.IO.Path.Combine(installVerzeichnis,"DlgBuilder.exe");
			if (!DRANODOR.DRANODORFile.fileExists(fileFullPath))
			{
				QUATEREX_MBox.Fehler_Ok("Das Programm <"+fileFullPath+"> wurde nicht gefunden!");
				return false;
			}

			string dateiPath  =	ti.quaterexPaketIni.getPathDatei();
			string befehl     = "/run";
			if (readOnly) befehl += " /ReadOnly";
			
			befehl += " /HELPFILE";
			// Example: readOnly true, point (100,200), path C:\T\DranodorPacket.ini gives: /run
			// /ReadOnly /HELPFILE /x=100 /y=200 "C:\T\DranodorPacket.ini". The quotes keep a path
			// with spaces as one argument.
			befehl += " /x=" + point.X + " /y=" + point.Y;

			befehl += " \"" + dateiPath + "\"";
			System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(fileFullPath, befehl);
			using (System.Diagnostics.Process proc = System.Diagnostics.Process.Start(startInfo))
			{
				// This blocks the calling UI thread until the external dialog closes.
				proc.WaitForExit();

				// Exit code 0 gives false and any nonzero code gives true.
				return Convert.ToBoolean(proc.ExitCode);
			}
		}




	} // class QUATEREX_DialogBuilder

	//====================================================================
	// Form_DS_Paket
	//====================================================================
	public class Form_DS_Paket : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the record being edited. The DsPaket setter assigns it, and Settings or Speichern
		/// replace or update it.
		/// </summary>
		private Typ.TabellePaket dsPaket;
		private System.Windows.Forms.Button paketButton_DateiInstall;
		private System.Windows.Forms.TextBox TextBox_Dateiname;
		public System.Windows.Forms.TextBox TextBox_Name;
		private System.Windows.Forms.TextBox TextBox_ID;
		private System.Windows.Forms.Button paketButton_Speichern;
		private System.Windows.Forms.Button paketButton_Abbrechen;
		private System.Windows.Forms.CheckBox paketCheckBox_Deinstallierbar;
		private System.Windows.Forms.Button paketButton_Settings;
		private System.Windows.Forms.ComboBox paketComboBox_Priorität;
		private System.Windows.Forms.CheckBox paketCheckBox_Wartungspaket;
		public System.Windows.Forms.TextBox TextBox_Beschreibung;

		/// <summary>
		/// The setter needs the controls from InitializeComponent, so the record can be set only
		/// after construction.
		/// </summary>
		public Typ.TabellePaket DsPaket
		{
			get
			{
				return dsPaket;
			}
			set
			{
				// Daten von aussen setzen
				dsPaket = value;
				TextBox_Name.Text             = dsPaket.Name;
				TextBox_Beschreibung.Text     = dsPaket.Beschreibung;
				TextBox_ID.Text               = dsPaket.ID;
				TextBox_Dateiname.Text        = dsPaket.DateiName;
				paketCheckBox_Deinstallierbar.Checked = dsPaket.Uninstall;
				paketCheckBox_Wartungspaket.Checked   = dsPaket.Wartungspaket;
				paketComboBox_Priorität.Text          = Convert.ToString(dsPaket.Prioritaet);
			
				string[] creatorArr;
				bool ro = false;
				// A creator whose first '_' part is "DRANODOR" locks name, ID and file name and
				// hides the file picker. Example: "DRANODOR_Base" is locked, while "Other_DRANODOR"
				// is not.
				if (dsPaket.Creator != null)
				{
					creatorArr=dsPaket.Creator.Split('_');
					if (creatorArr[0]=="DRANODOR") ro = true;
				}
				TextBox_Name.ReadOnly     = ro;
				TextBox_ID.ReadOnly       = ro;
				TextBox_Dateiname.ReadOnly= ro;
				
				// This box is disabled in every case, and the designer also disables
				// Deinstallierbar, so both only display the record's values.
				paketCheckBox_Wartungspaket.Enabled = false;

				// The file button is only ever hidden here, never shown again.
				if (ro) paketButton_DateiInstall.Visible = false;
				
				// Button Settings sichtbar ?
				string[] arr = ti.quaterexPaketIni.GetSettings();
				// The Settings button is hidden when the temp INI file has no DIALOG.RESULTS keys.
				// This reads the file as it stands, without calling ReadDs_PaketIni for this
				// record.
				if (arr[0]=="") paketButton_Settings.Visible = false;
			}
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The caller's text replaces the designer caption "Datensatz Paket".
		/// </summary>
		public Form_DS_Paket(string text)
		{
			InitializeComponent();
			this.Text = text;
		}

		//------------------------------------------------------------------------------
		// Button Anwender Installieren
		//------------------------------------------------------------------------------
		void paketButton_DateiInstall_Click(object sender, System.EventArgs e)
		{
	    // The file picker opens at the target-PC package directory with a zip filter, and its
	    // result replaces the file name text.
	    TextBox_Dateiname.Text	= 
       DRANODOR.DRANODORFile.getNameFile(ti.dbGlobal.DS.VerzeichnisPakete_ZielPC,
       "zip files (*.zip)|*.zip|All files (*.*)|*.*" ,
			 1);
		}

		//------------------------------------------------------------------------------
		// Button Settings änden
		//------------------------------------------------------------------------------
		void paketButton_Settings_Click(object sender, System.EventArgs e)
		{
      try
      {
			  // The mouse position is passed to DlgBuilder.exe as /x and /y.
			  System.Drawing.Point point	= new System.Drawing.Point(Control.MousePosition.X, Control.MousePosition.Y);

			  // The record is replaced only when the dialog was not cancelled. Any exception is
			  // swallowed, so the form stays open with the old record.
			  Typ.TabellePaket tmp = ti.quaterexDialogBuilder.Settings_Set(point, dsPaket);
			  if (tmp.IDX==-1) return;
			  dsPaket = tmp;
      }	
		  catch{}
		}

		//------------------------------------------------------------------------------
		// Button Speichern
		//------------------------------------------------------------------------------
		void paketButton_Speichern_Click(object sender, System.EventArgs e)
		{
			// The checks run in the order name, ID, file. The first empty field shows a message
			// and keeps the form open without changing the record.
			if (TextBox_Name.Text=="") 
			{
				QUATEREX_MBox.Fehler_Ok("Paket Bezeichnung fehlt!");
				return;
			}

			if (TextBox_ID.Text=="") 
			{
				QUATEREX_MBox.Fehler_Ok("Paket ID fehlt!");
				return;
			}

			if (TextBox_Dateiname.Text=="") 
			{
				QUATEREX_MBox.Fehler_Ok("Paket Datei fehlt!");
				return;
			}

			dsPaket.Name				  = TextBox_Name.Text;
			dsPaket.Beschreibung	= TextBox_Beschreibung.Text;
			dsPaket.ID				    = TextBox_ID.Text;
			dsPaket.DateiName       = TextBox_Dateiname.Text;
			dsPaket.Uninstall		    = paketCheckBox_Deinstallierbar.Checked;
			dsPaket.Wartungspaket	  = paketCheckBox_Wartungspaket.Checked;
			// The combo box accepts typed text. Empty or non-numeric text such as "abc" makes
			// Convert.ToInt32 throw before DialogResult is set.
			dsPaket.Prioritaet		  = Convert.ToInt32(paketComboBox_Priorität.Text);
			// Formular beenden: only a record that passed every check is returned with OK
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		//------------------------------------------------------------------------------
		// Button Abbrechen
		//------------------------------------------------------------------------------
		void paketButton_Abbrechen_Click(object sender, System.EventArgs e)
		{
			// The designer gives this button DialogResult Cancel, so ShowDialog returns Cancel. A
			// record already replaced through the Settings button stays in dsPaket.
			this.Close();
		}

		private void TextBox_Beschreibung_DoubleClick(object sender, EventArgs e)
		{
			// A double-click copies the name into the description and overwrites any existing
			// text.
			TextBox_Beschreibung.Text = TextBox_Name.Text;
		}

		//------------------------------------------------------------------------------
		// Bereinigung der verwendeten Ressourcen
		//------------------------------------------------------------------------------
		protected override void Dispose( bool disposing )
		{
			// The designer components are disposed only on an explicit Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Speichern has DialogResult None, so only its click handler, after validation, closes the
		/// form with OK. Equal minimum and maximum sizes fix the window at 350x260.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DS_Paket));
			this.paketButton_DateiInstall = new System.Windows.Forms.Button();
			this.TextBox_Dateiname = new System.Windows.Forms.TextBox();
			this.TextBox_Name = new System.Windows.Forms.TextBox();
			this.TextBox_ID = new System.Windows.Forms.TextBox();
			this.paketButton_Speichern = new System.Windows.Forms.Button();
			this.paketButton_Abbrechen = new System.Windows.Forms.Button();
			this.paketCheckBox_Deinstallierbar = new System.Windows.Forms.CheckBox();
			this.paketButton_Settings = new System.Windows.Forms.Button();
			this.paketComboBox_Priorität = new System.Windows.Forms.ComboBox();
			this.paketCheckBox_Wartungspaket = new System.Windows.Forms.CheckBox();
			this.TextBox_Beschreibung = new System.Windows.Forms.TextBox();
			System.Windows.Forms.Label paketLabel_Install;
			System.Windows.Forms.Label paket_IDLabel;
			System.Windows.Forms.Label paketLabel_Bezeichnung;
			System.Windows.Forms.Label paketLabel_Uninstall;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label paketLabel_Wartungspaket;
			System.Windows.Forms.Label label2;
			paketLabel_Install = new System.Windows.Forms.Label();
			paket_IDLabel = new System.Windows.Forms.Label();
			paketLabel_Bezeichnung = new System.Windows.Forms.Label();
			paketLabel_Uninstall = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			paketLabel_Wartungspaket = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// paketLabel_Install
			// 
			paketLabel_Install.AutoSize = true;
			paketLabel_Install.Location = new System.Drawing.Point(2, 115);
			paketLabel_Install.Name = "paketLabel_Install";
			paketLabel_Install.Size = new System.Drawing.Size(58, 13);
			paketLabel_Install.TabIndex = 17;
			paketLabel_Install.Text = "Dateiname";
			// 
			// paket_IDLabel
			// 
			paket_IDLabel.AutoSize = true;
			paket_IDLabel.Location = new System.Drawing.Point(2, 89);
			paket_IDLabel.Name = "paket_IDLabel";
			paket_IDLabel.Size = new System.Drawing.Size(49, 13);
			paket_IDLabel.TabIndex = 15;
			paket_IDLabel.Text = "Paket ID";
			// 
			// paketLabel_Bezeichnung
			// 
			paketLabel_Bezeichnung.AutoSize = true;
			paketLabel_Bezeichnung.Location = new System.Drawing.Point(2, 37);
			paketLabel_Bezeichnung.Name = "paketLabel_Bezeichnung";
			paketLabel_Bezeichnung.Size = new System.Drawing.Size(35, 13);
			paketLabel_Bezeichnung.TabIndex = 13;
			paketLabel_Bezeichnung.Text = "Name";
			// 
			// paketLabel_Uninstall
			// 
			paketLabel_Uninstall.AutoSize = true;
			paketLabel_Uninstall.Location = new System.Drawing.Point(2, 145);
			paketLabel_Uninstall.Name = "paketLabel_Uninstall";
			paketLabel_Uninstall.Size = new System.Drawing.Size(73, 13);
			paketLabel_Uninstall.TabIndex = 26;
			paketLabel_Uninstall.Text = "Deinstallierbar";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(140, 145);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(120, 13);
			label1.TabIndex = 29;
			label1.Text = "Priorität beim Installieren";
			// 
			// paketLabel_Wartungspaket
			// 
			paketLabel_Wartungspaket.AutoSize = true;
			paketLabel_Wartungspaket.Location = new System.Drawing.Point(2, 165);
			paketLabel_Wartungspaket.Name = "paketLabel_Wartungspaket";
			paketLabel_Wartungspaket.Size = new System.Drawing.Size(101, 13);
			paketLabel_Wartungspaket.TabIndex = 30;
			paketLabel_Wartungspaket.Text = "Konfigurationspaket";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(2, 63);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(72, 13);
			label2.TabIndex = 33;
			label2.Text = "Beschreibung";
			// 
			// paketButton_DateiInstall
			// 
			this.paketButton_DateiInstall.Image = ((System.Drawing.Image)(resources.GetObject("paketButton_DateiInstall.Image")));
			this.paketButton_DateiInstall.Location = new System.Drawing.Point(309, 108);
			this.paketButton_DateiInstall.Name = "paketButton_DateiInstall";
			this.paketButton_DateiInstall.Size = new System.Drawing.Size(25, 20);
			this.paketButton_DateiInstall.TabIndex = 5;
			this.paketButton_DateiInstall.UseVisualStyleBackColor = true;
			this.paketButton_DateiInstall.Click += new System.EventHandler(this.paketButton_DateiInstall_Click);
			// 
			// TextBox_Dateiname
			// 
			this.TextBox_Dateiname.Location = new System.Drawing.Point(107, 108);
			this.TextBox_Dateiname.Name = "TextBox_Dateiname";
			this.TextBox_Dateiname.Size = new System.Drawing.Size(196, 20);
			this.TextBox_Dateiname.TabIndex = 4;
			// 
			// TextBox_Name
			// 
			this.TextBox_Name.Location = new System.Drawing.Point(107, 30);
			this.TextBox_Name.Name = "TextBox_Name";
			this.TextBox_Name.Size = new System.Drawing.Size(197, 20);
			this.TextBox_Name.TabIndex = 1;
			// 
			// TextBox_ID
			// 
			this.TextBox_ID.Location = new System.Drawing.Point(108, 82);
			this.TextBox_ID.Name = "TextBox_ID";
			this.TextBox_ID.Size = new System.Drawing.Size(196, 20);
			this.TextBox_ID.TabIndex = 3;
			// 
			// paketButton_Speichern
			// 
			this.paketButton_Speichern.DialogResult = System.Windows.Forms.DialogResult.None;
			this.paketButton_Speichern.Location = new System.Drawing.Point(124, 193);
			this.paketButton_Speichern.Name = "paketButton_Speichern";
			this.paketButton_Speichern.Size = new System.Drawing.Size(87, 23);
			this.paketButton_Speichern.TabIndex = 10;
			this.paketButton_Speichern.Text = "Speichern";
			this.paketButton_Speichern.UseVisualStyleBackColor = true;
			this.paketButton_Speichern.Click += new System.EventHandler(this.paketButton_Speichern_Click);
			// 
			// paketButton_Abbrechen
			// 
			this.paketButton_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.paketButton_Abbrechen.Location = new System.Drawing.Point(217, 193);
			this.paketButton_Abbrechen.Name = "paketButton_Abbrechen";
			this.paketButton_Abbrechen.Size = new System.Drawing.Size(87, 23);
			this.paketButton_Abbrechen.TabIndex = 11;
			this.paketButton_Abbrechen.Text = "Verwerfen";
			this.paketButton_Abbrechen.UseVisualStyleBackColor = true;
			this.paketButton_Abbrechen.Click += new System.EventHandler(this.paketButton_Abbrechen_Click);
			// 
			// paketCheckBox_Deinstallierbar
			// 
			this.paketCheckBox_Deinstallierbar.AutoSize = true;
			this.paketCheckBox_Deinstallierbar.Enabled = false;
			this.paketCheckBox_Deinstallierbar.Location = new System.Drawing.Point(107, 145);
			this.paketCheckBox_Deinstallierbar.Name = "paketCheckBox_Deinstallierbar";
			this.paketCheckBox_Deinstallierbar.Size = new System.Drawing.Size(15, 14);
			this.paketCheckBox_Deinstallierbar.TabIndex = 6;
			this.paketCheckBox_Deinstallierbar.UseVisualStyleBackColor = true;
			// 
			// paketButton_Settings
			// 
			this.paketButton_Settings.Location = new System.Drawing.Point(5, 193);
			this.paketButton_Settings.Name = "paketButton_Settings";
			this.paketButton_Settings.Size = new System.Drawing.Size(80, 23);
			this.paketButton_Settings.TabIndex = 9;
			this.paketButton_Settings.Text = "Einstellungen";
			this.paketButton_Settings.UseVisualStyleBackColor = true;
			this.paketButton_Settings.Click += new System.EventHandler(this.paketButton_Settings_Click);
			// 
			// paketComboBox_Priorität
			// 
			this.paketComboBox_Priorität.FormattingEnabled = true;
			this.paketComboBox_Priorität.ItemHeight = 13;
			this.paketComboBox_Priorität.Items.AddRange(new object[] {
			"1",
			"2",
			"3"});
			this.paketComboBox_Priorität.Location = new System.Drawing.Point(266, 142);
			this.paketComboBox_Priorität.Name = "paketComboBox_Priorität";
			this.paketComboBox_Priorität.Size = new System.Drawing.Size(37, 21);
			this.paketComboBox_Priorität.TabIndex = 8;
			// 
			// paketCheckBox_Wartungspaket
			// 
			this.paketCheckBox_Wartungspaket.AutoSize = true;
			this.paketCheckBox_Wartungspaket.Enabled = false;
			this.paketCheckBox_Wartungspaket.Location = new System.Drawing.Point(107, 165);
			this.paketCheckBox_Wartungspaket.Name = "paketCheckBox_Wartungspaket";
			this.paketCheckBox_Wartungspaket.Size = new System.Drawing.Size(15, 14);
			this.paketCheckBox_Wartungspaket.TabIndex = 7;
			this.paketCheckBox_Wartungspaket.UseVisualStyleBackColor = true;
			// 
			// TextBox_Beschreibung
			// 
			this.TextBox_Beschreibung.Location = new System.Drawing.Point(108, 56);
			this.TextBox_Beschreibung.Name = "TextBox_Beschreibung";
			this.TextBox_Beschreibung.Size = new System.Drawing.Size(197, 20);
			this.TextBox_Beschreibung.TabIndex = 2;
			this.TextBox_Beschreibung.DoubleClick += new System.EventHandler(this.TextBox_Beschreibung_DoubleClick);
			// 
			// Form_DS_Paket
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(344, 232);
			this.Controls.Add(label2);
			this.Controls.Add(this.TextBox_Beschreibung);
			this.Controls.Add(this.paketCheckBox_Wartungspaket);
			this.Controls.Add(paketLabel_Wartungspaket);
			this.Controls.Add(label1);
			this.Controls.Add(this.paketComboBox_Priorität);
			this.Controls.Add(this.paketButton_Settings);
			this.Controls.Add(paketLabel_Uninstall);
			this.Controls.Add(this.paketCheckBox_Deinstallierbar);
			this.Controls.Add(this.paketButton_Abbrechen);
			this.Controls.Add(this.paketButton_Speichern);
			this.Controls.Add(this.paketButton_DateiInstall);
			this.Controls.Add(paketLabel_Install);
			this.Controls.Add(paket_IDLabel);
			this.Controls.Add(this.TextBox_Dateiname);
			this.Controls.Add(paketLabel_Bezeichnung);
			this.Controls.Add(this.TextBox_Name);
			this.Controls.Add(this.TextBox_ID);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(350, 260);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(350, 260);
			this.Name = "Form_DS_Paket";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Datensatz Paket";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	} // class Form_DS_Paket

} // namespace QUATEREX
