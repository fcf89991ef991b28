/*
 * Holds a package template: a list of entries, each with a wanted install state (Soll) and a
 * maintenance flag, sorted with non-maintenance packages first and then by name. Entries come from
 * single packages through SetPaket, from one computer's work list, or from an INI template file. A
 * file is first converted to format version 3 by UpdateDatei and then parsed by ReadDatei, and
 * WriteDatei stores the list in that format. Übernehme applies every entry to all computers from
 * the selection query, saves the databases and refreshes the views. SetCheck mirrors the list into
 * the install and uninstall trees.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DRANODOR;

namespace QUATEREX
{
	public class QUATEREX_Vorlage
	{
		/// <summary>
		/// Stays sorted by PaketComparer while entries come in through AddDatensatz; the GetList
		/// setter, ReadDatei, LadenVonComputer and Neu replace the whole list.
		/// </summary>
		private List<Typ.ListVorlage> listGesamt;

		public QUATEREX_Vorlage()
		{
			listGesamt = new List<Typ.ListVorlage>();
		}

		#region Get

		public List<Typ.ListVorlage> GetList
		{
			get { return listGesamt; }
			set { listGesamt = value; }
		}

		public List<Typ.ListVorlage> GetList_SoftwareInstall()
		{
			// Only non-maintenance packages meant to be installed; maintenance packages go to
			// GetList_Konfiguration whatever their Soll value.
			List<Typ.ListVorlage> listPaket = listGesamt.FindAll(delegate(Typ.ListVorlage c) { return (c.PaketWartung == false && c.Soll == true); });
			return listPaket;
		}

		public List<Typ.ListVorlage> GetList_SoftwareDeinstall()
		{
			List<Typ.ListVorlage> listPaket = listGesamt.FindAll(delegate(Typ.ListVorlage c) { return (c.PaketWartung == false && c.Soll == false); });
			return listPaket;
		}

		public List<Typ.ListVorlage> GetList_Konfiguration()
		{
			// Every maintenance package, with Soll not checked, so this list overlaps neither the
			// install nor the uninstall list.
			List<Typ.ListVorlage> listPaket = listGesamt.FindAll(delegate(Typ.ListVorlage c) { return (c.PaketWartung == true); });
			return listPaket;
		}

		#endregion

		#region SetPaket

		/// <summary>
		/// Updates the Soll flag of an entry with the same package IDX, or adds a new entry built
		/// from the package row and re-sorts the list.
		/// </summary>
		public void SetPaket(Typ.TabellePaket dsPaket, bool soll)
		{
			Typ.ListVorlage dsVorlage;
			int idx = FindDatensatz(dsPaket.IDX);
			if (idx >= 0)
			{
				dsVorlage = listGesamt[idx];
				dsVorlage.Soll = soll;
				// The changed record is stored back at the same index; sorting ignores Soll, so
				// the order still holds and no re-sort is needed.
				listGesamt[idx] = dsVorlage;
			}

			else
			{
				dsVorlage = MakeDatensatz(dsPaket, soll);
				AddDatensatz(dsVorlage);
			}
		}

		public void RemoveDatensatz(Typ.TabellePaket dsPaket)
		{
			int idx = FindDatensatz(dsPaket.IDX);
			// A package that is not in the template is ignored.
			if (idx < 0) return;
			listGesamt.RemoveAt(idx);
		}

		private Typ.ListVorlage MakeDatensatz(Typ.TabellePaket dsPaket, bool soll)
		{
			Typ.ListVorlage dsVorlage = new Typ.ListVorlage();
			dsVorlage.PaketIdx = dsPaket.IDX;
			dsVorlage.PaketName = dsPaket.Name;
			dsVorlage.PaketVersion = dsPaket.Version;
			dsVorlage.PaketWartung = dsPaket.Wartungspaket;
			dsVorlage.Soll = soll;
			return dsVorlage;
		}

		private int FindDatensatz(int idxPaket)
		{
			// Matches on the package IDX only, so a name or version change in the database does
			// not create a second entry; returns -1 when not found.
			return listGesamt.FindIndex(delegate(Typ.ListVorlage paket) { return (paket.PaketIdx == idxPaket); });
		}

		private void AddDatensatz(Typ.ListVorlage dsVorlage)
		{
			listGesamt.Add(dsVorlage);
			// Sorts the whole list after each add, so a load of n entries does n full sorts.
			SortDatensatz();
		}

		private void SortDatensatz()
		{
			listGesamt.Sort(new PaketComparer());
		}

		#endregion

		#region Datei

		private void WriteDatei(string filePath)
		{
			DRANODOR.DRANODORIniFile vorlageIni = new DRANODOR.DRANODORIniFile(filePath);
			// Version 3 is the only value ReadDatei accepts and the value UpdateDatei converts to.
			vorlageIni.IniWriteValue("HEAD", "Version", "3");

			foreach (Typ.ListVorlage dsVorlage in listGesamt)
			{
				vorlageIni.IniWriteValue(dsVorlage.PaketName, "paketInstall", Convert.ToString(dsVorlage.Soll));
				vorlageIni.IniWriteValue(dsVorlage.PaketName, "paketVersion", Convert.ToString(dsVorlage.PaketVersion));
				// Settings are written from the database for the package, not from the entry's own
				// Setting list.
				List<Typ.Setting> settingList = ti.dbPaket.GetEinstellungen(dsVorlage.PaketIdx);
				// Settings go into a separate section per package, such as "Office.ENVIRONMENT"
				// for package "Office"; GetPaketNameAusSection skips these sections when reading.
				string section = dsVorlage.PaketName + ".ENVIRONMENT";
				foreach (Typ.Setting settingItem in settingList)
				{
					vorlageIni.IniWriteValue(section, settingItem.Key, settingItem.Value);

				}

			}
		}

		private void ReadDatei(string filePath)
		{
			listGesamt = new List<Typ.ListVorlage>();
			Typ.ListVorlage dsVorlage = new Typ.ListVorlage();

			DRANODOR.DRANODORIniFile vorlageIni = new DRANODOR.DRANODORIniFile(filePath);
			string version = vorlageIni.IniReadValue("HEAD", "Version", "");
			// Any other version shows an error and returns with the list left empty.
			if (version != "3")
			{
				QUATEREX_MBox.Fehler_Ok("Die Versionnummer ist ungültig!");
				return;
			}
			string[] listSection = vorlageIni.IniReadSections();
			foreach (string section in listSection)
			{
				string paketName = GetPaketNameAusSection(section);
				if (paketName == "") continue;

				dsVorlage.Soll = Convert.ToBoolean(vorlageIni.IniReadValue(paketName, "paketInstall", ""));
				dsVorlage.PaketVersion = vorlageIni.IniReadValue(paketName, "paketVersion", "");

				Typ.TabellePaket dsPaket = ti.dbPaket.GetDs_Name(paketName);
				// IDX 0 marks a package name the database does not know; OK skips only this
				// package, Cancel stops reading and keeps the entries added so far.
				if (dsPaket.IDX == 0)
				{
					if (QUATEREX_MBox.Standard_OkCancel("Das Paket <" + paketName + "> ist in der Datenbank nicht angelegt!",
						"Vorlage laden: " + Path.GetFileName(filePath)) == DialogResult.Cancel) return;
				}
				else if(dsPaket.Version != dsVorlage.PaketVersion)
				{
					if (QUATEREX_MBox.Standard_OkCancel("Das Paket <" + paketName + "> ist in der Version <" + dsVorlage.PaketVersion + "> in der Datenbank nicht angelegt!",
						"Vorlage laden: " + Path.GetFileName(filePath)) == DialogResult.Cancel) return;
				}
				else
				{
					dsVorlage.PaketIdx = dsPaket.IDX;
					dsVorlage.PaketName = dsPaket.Name;
					dsVorlage.PaketWartung = dsPaket.Wartungspaket;

					dsVorlage.Setting = ReadDatei_Environment(dsPaket.Name, vorlageIni);
					AddDatensatz(dsVorlage);
				}
			}
		}

		private string GetPaketNameAusSection(string section)
		{
			// Examples: "HEAD" gives "", "Office.ENVIRONMENT" gives "", and "Office" gives
			// "Office"; a name shorter than ".ENVIRONMENT" (12 characters) cannot carry the suffix
			// and is returned as it is.
			if (section == "HEAD") return "";
			if (section.Length < ".ENVIRONMENT".Length) return section;

			string endung = section.Substring(section.Length - ".ENVIRONMENT".Length, ".ENVIRONMENT".Length);
			if (endung == ".ENVIRONMENT")
			{
				return "";
			}
			return section;
		}

		/// <summary>
		/// Returns null only for an empty key array: for a package without a settings section
		/// IniReadKeys gives { "" }, so the list then holds one setting with an empty key.
		/// </summary>
		private List<Typ.Setting> ReadDatei_Environment(string paketName, DRANODOR.DRANODORIniFile vorlageIni)
		{
			Typ.Setting setting = new Typ.Setting();
			List<Typ.Setting> retSetting = new List<Typ.Setting>();

			string section = paketName + ".ENVIRONMENT";
			string[] keyList = vorlageIni.IniReadKeys(section);
			if (keyList.Length == 0) return null;

			foreach (string key in keyList)
			{
				setting.Key = key;
				setting.Value = vorlageIni.IniReadValue(section, key, "");
				retSetting.Add(setting);
			}
			return retSetting;
		}
		#endregion

		#region Übernehme

		public void Übernehme()
		{
			// The computers are read once, before the loop, so every template entry goes to the
			// same set of computers.
			List<Typ.ListComputer> listComputer = ti.dbComputer.getList_AuswahlAll();
			int cnt = 1;
			foreach (Typ.ListVorlage dsVorlage in listGesamt)
			{
				// The counter starts at 1 for the status text, e.g. "3/10 (Office)" for the third
				// of ten entries.
				ti.StatusMain_Set("Übernehme Paket aus Vorlage: " + cnt + "/" + listGesamt.Count + " (" + dsVorlage.PaketName + ")");
				foreach (Typ.ListComputer dsComputer in listComputer)
				{
					ti.dbWork.SetDs_Soll(dsComputer.Computer.IDX, dsVorlage.PaketIdx, dsVorlage.Soll);
				}
				// nur eine Vorlage aus einer Datei bringt eigene Einstellungen mit
				if (dsVorlage.Setting != null) ti.dbPaket.SetEinstellungen(dsVorlage.PaketIdx, dsVorlage.Setting);
				cnt++;
			}

			ti.StatusMain_StrInit();
			// Orders and packages are each saved and then reloaded before the trees are rebuilt,
			// so the views show the stored data.
			ti.dbAuftrag.Speichern();
			ti.dbAuftrag.init_All();
			ti.dbPaket.Speichern();
			ti.dbPaket.InitList();

			ti.treeAuswahlStatus.UpdateTree_Pakete();
			ti.treeAuswahlComputer.UpdateTreeAllImage();
			ti.treePlanungStatus.UpdateTree_Pakete();
			ti.treePlanungAuswahl.UpdateTree();
			ti.treePlanungPaketeSoftware.SetCheckAlle();
			ti.treePlanungPaketeKonfiguration.SetCheckAlle();
			ti.StatusMain_Clear();
		}
		#endregion

		#region Laden

		public void LadenVonComputer(int idxComputer)
		{
			Typ.ListVorlage dsVorlage = new Typ.ListVorlage();
			listGesamt = new List<Typ.ListVorlage>();

			// Entries without a package (IDX 0) are skipped, as are orders not planned for install
			// unless their Mode is 2.
			List<Typ.ListWork> workList = ti.dbWork.GetListComputer(idxComputer);
			foreach (Typ.ListWork work in workList)
			{
				if (work.Paket.IDX == 0) continue;
				if (work.Auftrag.PlanungSoll == false && work.Auftrag.Mode != 2) continue;
				// Maintenance packages are always marked for install; others take PlanungSoll,
				// which after the filter above is true, or false when Mode is 2.
				if (work.Paket.Wartungspaket == true)
					dsVorlage.Soll = true;
				else
					dsVorlage.Soll = work.Auftrag.PlanungSoll;
				dsVorlage.PaketIdx = work.Paket.IDX;
				dsVorlage.PaketName = work.Paket.Name;
				dsVorlage.PaketVersion = work.Paket.Version;
				dsVorlage.PaketWartung = work.Paket.Wartungspaket;
				AddDatensatz(dsVorlage);
			}
		}

		/// <summary>
		/// Returns true when the file is already version 3 or was converted; false on Cancel or on
		/// a failed rename, and the caller then stops loading.
		/// </summary>
		private bool UpdateDatei(string pathVorlage)
		{
			DRANODOR.DRANODORIniFile vorlageIni = new DRANODOR.DRANODORIniFile(pathVorlage);
			string version = vorlageIni.IniReadValue("HEAD", "Version", "");
			// A file without a version entry is treated as version 1.
			if (version == "") version = "1";

			if (version == "3") return true;
			if (QUATEREX_MBox.Standard_OkCancel("Die Vorlage (Version " + version + ") ist veraltet! Soll sie konvertiert werden?",
				"Vorlage konvertieren") == DialogResult.Cancel) return false;

			listGesamt = new List<Typ.ListVorlage>();
			string[] listSection = vorlageIni.IniReadSections();

			// Cancel on a missing package stops before the old file is touched.
			if(version == "1" && !Update_V1(vorlageIni, listSection))
				return false;

			if (version == "2" && !Update_V2(vorlageIni, listSection))
				return false;

			// The old file is kept under a new name with the version appended, e.g. "a.dkivrl" at
			// version 2 becomes "a_2.dkivrl", and the converted list is then written to the
			// original path.
			string path = Path.GetDirectoryName(pathVorlage);
			string bName = Path.GetFileNameWithoutExtension(pathVorlage);
			string extension = Path.GetExtension(pathVorlage);
			string newFilename = bName + "_" + version + extension;
			string newPath = Path.Combine(path, newFilename);
			try
			{
				// File.Copy without overwrite throws IOException when the backup name already
				// exists; this is caught below and the conversion is abandoned.
				System.IO.File.Copy(pathVorlage, newPath);
				System.IO.File.Delete(pathVorlage);
			}
			catch (IOException e){ QUATEREX_MBox.Dateifehler("Fehler beim umbennen der Datei, " + e.Message); return false; }
			WriteDatei(pathVorlage);
			return true;
		}

		private bool Update_V1(DRANODOR.DRANODORIniFile vorlageIni, string[] listSection)
		{
			foreach (string section in listSection)
			{
				// Version 1 files store the package name as the "paketName" key in each section,
				// not as the section name.
				string name = vorlageIni.IniReadValue(section, "paketName", "");
				bool install = Convert.ToBoolean(vorlageIni.IniReadValue(section, "paketInstall", ""));

				Typ.TabellePaket dsPaket = ti.dbPaket.GetDs_Name(name);
				// A package is missing when the row found by name does not carry that exact name;
				// OK skips it, Cancel aborts the conversion.
				if (dsPaket.Name != name)
				{
					if (QUATEREX_MBox.Standard_OkCancel("Das Paket <" + name + "> ist in der Datenbank nicht angelegt! " +
						"Möchten Sie ohne das Paket fortfahren oder abbrechen?", "Update Vorlage") == DialogResult.Cancel) return false;
					continue;
				}
				SetPaket(dsPaket, install);
			}
			return true;
		}

		/// <summary>
		/// Version 2 files already name sections after packages but carry no versions; SetPaket
		/// takes the version from the database row.
		/// </summary>
		private bool Update_V2(DRANODOR.DRANODORIniFile vorlageIni, string[] listSection)
		{
			QUATEREX_MBox.Standard_OK("Der Volage werden die Paketversionen hinzugefügt! Diese werden aus der Datenbank genommen.", "Hinweis");
			foreach (string section in listSection)
			{
				string paketName = GetPaketNameAusSection(section);
				if (paketName == "") continue;
				bool install = Convert.ToBoolean(vorlageIni.IniReadValue(paketName, "paketInstall", ""));

				Typ.TabellePaket dsPaket = ti.dbPaket.GetDs_Name(paketName);
				if (dsPaket.Name != paketName)
				{
					if (QUATEREX_MBox.Standard_OkCancel("Das Paket <" + paketName + "> ist in der Datenbank nicht angelegt! " +
						"Möchten Sie ohne das Paket fortfahren oder abbrechen?", "Update Vorlage") == DialogResult.Cancel) return false;
					continue;
				}
				SetPaket(dsPaket, install);
			}
			return true;
		}


		public bool LadenAusDatei()
		{
			try
			{
				string folderName = QUATEREX_IniFile.readQuaterexCfg("Datei", "VolagenDirectory");
				if (folderName == "")
				{
					folderName = DRANODOR.DRANODORFile.applicationData_getVerzeichnis("DRANODOR\\QUATEREX-Console\\Vorlagen");
				}

				string fileFilter = "*.dkivrl";
				string[] fileName = DRANODOR.DRANODORFile.getFile(" Vorlage laden", folderName, fileFilter, "vorlage files (" + fileFilter + ")|" + fileFilter + "|All files (*.*)|*.*", 1, false);
				// An empty first entry means the dialog gave no file, which ends the load with a
				// message.
				if (fileName[0] == "")
				{
					QUATEREX_MBox.Standard_OK("Beim Laden der Vorlage ist ein Fehler aufgetreten! Der Vorgang wird abgebrochen.", "Vorlage laden");
					return false;
				}

				// The list built during conversion is discarded: ReadDatei starts a new list and
				// parses the rewritten file.
				if (UpdateDatei(fileName[0]) == false) return false;
				ReadDatei(fileName[0]);
				ti.lastDateiVorlage = Path.GetFileName(fileName[0]);

				folderName = Path.GetDirectoryName(fileName[0]);
				// The folder of the chosen file is remembered as the start folder for the next
				// load or save.
				QUATEREX_IniFile.writeQuaterexCfg("Datei", "VolagenDirectory", folderName);
				return true;
			}
			catch (Exception e) { QUATEREX_MBox.Dateifehler("Fehler beim Laden der Vorlage, " + e.Message); return false; }
		}

		public void SpeichernInDatei()
		{
			try
			{
				string folderName = QUATEREX_IniFile.readQuaterexCfg("Datei", "VolagenDirectory");
				if (folderName == "")
				{
					folderName = DRANODOR.DRANODORFile.applicationData_getVerzeichnis("DRANODOR\\QUATEREX-Console\\Vorlagen");
				}

				string fileFilter = "*.dkivrl";
				// The filter pattern is joined to the folder to pass the dialog both a start
				// folder and a file pattern.
				string folderFile = Path.Combine(folderName, fileFilter);
				string fileName = DRANODOR.DRANODORFile.saveFile("Vorlage speichern", folderFile, "vorlage files (" + fileFilter + ")|" + fileFilter + "|All files (*.*)|*.*", 1, "");
				if (fileName == "")
				{
					QUATEREX_MBox.Standard_OK("Es wurde keine Vorlagedatei gespeichert!", "Vorlage speichern");
					return;
				}

				WriteDatei(fileName);

				folderName = Path.GetDirectoryName(fileName);
				QUATEREX_IniFile.writeQuaterexCfg("Datei", "VolagenDirectory", folderName);

				QUATEREX_MBox.Standard_OK("Die Vorlage <" + fileName + "> wurde gespeichert", "Vorlage speichern");
			}
			catch (Exception e) { QUATEREX_MBox.Dateifehler("Fehler beim Speichern der Vorlage, " + e.Message); }
		}

		public bool Neu()
		{
			// Returns false when there is nothing to clear or the user answers No; true only after
			// the list and the remembered file name are reset.
			if (listGesamt.Count == 0) return false;
			if (QUATEREX_MBox.Standard_YesNo("Möchten Sie die Vorlage wirklich löschen?",
				"Vorlage löschen") == DialogResult.No) return false;
			listGesamt = new List<Typ.ListVorlage>();
			ti.lastDateiVorlage = "";
			return true;
		}
		#endregion

		public void SetCheck()
		{
			// All three trees are rebuilt, but only the install and uninstall trees get checks
			// from the list.
			ti.treeVorlagePaketeInstall.NewTree();
			ti.treeVorlagePaketeUninstall.NewTree();
			ti.treeVorlageVorlage.NewTree();

			for(int i = 0; i < listGesamt.Count; i++)
			{
				if (listGesamt[i].Soll)
					ti.treeVorlagePaketeInstall.SetCheck(listGesamt[i].PaketName, true);
				else
					ti.treeVorlagePaketeUninstall.SetCheck(listGesamt[i].PaketName, true);
			}
		}

		#region PaketComparer
		/// <summary>
		/// Orders non-maintenance entries before maintenance entries, and entries of the same kind
		/// by name with string.Compare.
		/// </summary>
		public class PaketComparer : IComparer<Typ.ListVorlage>
		{

			public int Compare(Typ.ListVorlage x, Typ.ListVorlage y)
			{
				if (x.PaketWartung == true && y.PaketWartung == false) return 1;
				if (x.PaketWartung == false && y.PaketWartung == true) return -1;

				return string.Compare(x.PaketName, y.PaketName);
			}
		}

		/// <summary>
		/// Like PaketComparer, but within each kind entries with Soll false come before those with
		/// Soll true, and only then by name.
		/// </summary>
		public class PaketComparerSoll : IComparer<Typ.ListVorlage>
		{

			public int Compare(Typ.ListVorlage x, Typ.ListVorlage y)
			{
				if (x.PaketWartung == true && y.PaketWartung == false) return 1;
				if (x.PaketWartung == false && y.PaketWartung == true) return -1;

				if (x.Soll == true && y.Soll == false) return 1;
				if (x.Soll == false && y.Soll == true) return -1;

				return string.Compare(x.PaketName, y.PaketName);
			}
		}
		#endregion
	}
}
