/*
 * Shows the text of files tied to tree nodes: a package ini, an order file, a computer's log and
 * ini file, and a per-package status summary. Each public method resolves a path through the
 * shared ti services. If the file is missing it shows an error box and stops; otherwise it fills a
 * Form_ShowDatei and shows it without blocking. Status text is built by writing a paketInfo.ini in
 * the user temp folder and reading it back, so Paket and AllPakete overwrite that same file.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

namespace QUATEREX
{
	public class ShowDatei 
	{
		// Form ShowDatei
		private const int SIZE_HEIGHT_STANDARD = 520; 
		/// <summary>
		/// Window heights passed to Form_ShowDatei: the standard one for full file views, the small
		/// one for the single-package popup shown at a point.
		/// </summary>
		private const int SIZE_HEIGHT_SMALL = 210; 

		/// <summary>
		/// Used only for the temporary status file; Get_DateiGesamt reads viewed files with the
		/// system default encoding instead.
		/// </summary>
		private System.Text.Encoding encoding = System.Text.Encoding.UTF8;

		public ShowDatei()
		{
		}

		public void PaketIni(Typ.TabellePaket dsPaket)
		{
			// The file is always read from the package temp directory under a fixed name; dsPaket
			// only supplies the window title.
			string path = Path.Combine(ti.dbPaket.TempDirectory, "DranodorPacket.ini");
			if(DRANODOR.DRANODORFile.fileExists(path) == false)
			{
				QUATEREX_MBox.Fehler_Ok("Die Datei <"+path+"> existiert nicht!");
				return;
			}
			Form_ShowDatei dlg = new Form_ShowDatei("Paket.ini: "+dsPaket.Name, SIZE_HEIGHT_STANDARD);
			dlg.Text1 = this.Get_DateiGesamt(path);
			dlg.CheckBoxVisible = false;
			dlg.Show();
			dlg = null;
		}
	
		public void Auftrag(TreeNode node)
		{
			int idxGruppe = ti.quaterexMakeNode.getTag(node).idxGruppe;
			Typ.TabelleGruppe	ds = ti.dbGruppe.GetDs_IDX(idxGruppe);
			string pathDatei = ti.quaterexPath.ConsoleGetPath_FreigabeAuftrag(ds);
			if(DRANODOR.DRANODORFile.fileExists(pathDatei) == false)
			{
				QUATEREX_MBox.Fehler_Ok("Die Datei <"+pathDatei+"> existiert nicht!");
				return;
			}
			Form_ShowDatei dlg = new Form_ShowDatei("Auftrag: "+ds.Name, SIZE_HEIGHT_STANDARD);
			dlg.Text1 = this.Get_DateiGesamt(pathDatei);
			dlg.CheckBoxVisible = false;
			dlg.Show();
			dlg = null;
		}
		public void Computer_LogDatei(TreeNode node)
		{
			try
			{
				// The tag is read as comma-separated text with the group index at position 1 and
				// the computer index at position 2, so "x,4,17" gives group 4 and computer 17. A
				// shorter or non-numeric tag throws, and the empty catch makes the call do
				// nothing.
				string[] tagArray = Convert.ToString(node.Tag).Split(',');
				int idxComputer = Convert.ToInt32(tagArray[2]);
				int idxGruppe = Convert.ToInt32(tagArray[1]);

				Typ.ListComputer ds = ti.dbComputer.GetDsList(idxComputer);

				string pathPcDLogLocal = ti.quaterexPcIni.getKey(idxComputer,
							"DESCRIPTION", "LocaleLogFile");  
				// Only the file name of the computer's local log path is kept, and that name is
				// looked up in the log directory of the computer's group.
				string logName = Path.GetFileName(pathPcDLogLocal);

				string pathLog = Path.Combine(ti.quaterexPath.ConsoleGetDirectory_FreigabeLog(ds.Gruppe),  logName );
				if(!DRANODOR.DRANODORFile.fileExists(pathLog))
				{
					QUATEREX_MBox.Fehler_Ok("Die Datei <"+pathLog+"> existiert nicht!");
					return;
				}
				Form_ShowDatei frm = new Form_ShowDatei("Log Computer: "+ds.Computer.Name, SIZE_HEIGHT_STANDARD);
				frm.Text1 = this.Get_DateiGesamt(pathLog);
				frm.CheckBoxVisible = false;
				frm.Show();
				frm = null;
			}
			catch{}
		}
		public void Computer_IniDatei(TreeNode node)
		{
			try
			{
				Typ.knotenTag ds = ti.quaterexMakeNode.getTag(node);
				Typ.ListComputer dsComputer = ti.dbComputer.GetDsList(ds.idxComputer);
				// A computer with no ini file name returns silently, without an error box.
				if(dsComputer.Computer.INI_Datei == "") return;
		
				string pathDatei = ti.quaterexPath.ConsoleGetPath_FreigabePcIni(dsComputer);
			
				if(DRANODOR.DRANODORFile.fileExists(pathDatei) == false)
				{
					QUATEREX_MBox.Fehler_Ok("Die Datei <"+pathDatei+"> existiert nicht!");
					return;
				}
				Form_ShowDatei dlg = new Form_ShowDatei("Computer INI-Datei: "+dsComputer.Computer.Name, SIZE_HEIGHT_STANDARD);
				dlg.Text1 = Get_DateiGesamt(pathDatei);
				// Text2 carries the status summary of every package of this computer, next to the
				// raw ini text in Text1.
				dlg.Text2 = this.AllPakete(dsComputer.Computer);
				dlg.CheckBoxVisible = true;
				dlg.CheckBoxText = "Nur Pakete anzeigen";
				dlg.CheckBoxChecked = true;
				dlg.Show();
				dlg = null;
			}
			catch{};
		}
		public void Computer_IniDatei_Paket(System.Windows.Forms.TreeNode node,
																				System.Drawing.Point point)
		{
			try
			{
				Typ.knotenTag ds = ti.quaterexMakeNode.getTag(node);
				Typ.ListComputer dsComputer = ti.dbComputer.GetDsList(ds.idxComputer);
				Typ.TabellePaket dsPaket = new Typ.TabellePaket();
				// A package index of 0 gets a placeholder record named after the node, so Paket
				// can still look up the order by name. Any other index loads the stored package
				// record.
				if(ds.idxPaket == 0) dsPaket.Name = node.Name; else dsPaket = ti.dbPaket.GetDs_IDX(ds.idxPaket);

				if(dsComputer.Computer.INI_Datei == "") return;
		
				string pathDatei = ti.quaterexPath.ConsoleGetPath_FreigabePcIni(dsComputer);
			
				if(DRANODOR.DRANODORFile.fileExists(pathDatei) == false)
				{
					QUATEREX_MBox.Fehler_Ok("Die Datei <"+pathDatei+"> existiert nicht!");
					return;
				}
				string text = this.Paket(dsComputer.Computer, dsPaket);
				Form_ShowDatei dlg = new Form_ShowDatei("Status Paket: "+node.Name, SIZE_HEIGHT_SMALL);
				dlg.Text1 = text;
				// Manual start position makes the popup open at the given point.
				dlg.StartPosition = FormStartPosition.Manual;
				dlg.Location = point;
				dlg.CheckBoxVisible = false;
				dlg.Show();
				dlg = null;
			}
			catch{};
		}
		/// <summary>
		/// Looks up the order for this computer and package name. Without one it returns a fixed
		/// message and leaves the temp file empty; otherwise the status block is written to the
		/// temp file and read back as the result.
		/// </summary>
		private string Paket(Typ.TabelleComputer dsComputer, Typ.TabellePaket dsPaket)
		{
			string userTmp = DRANODOR.DRANODORFile.userTmp_getVerzeichnis("QUATEREX");
			string pathDatei = Path.Combine(userTmp, "paketInfo.ini"); 
			System.IO.StreamWriter sw = new System.IO.StreamWriter(pathDatei, false, encoding);
			Typ.TabelleAuftrag dsWork = ti.dbWork.GetDs(dsComputer.IDX, dsPaket.Name);
			if(dsWork.ID == null)
			{
				sw.Close();
				return "Für das Paket wurde noch kein Status zurückgegeben!";
			}
			sw.WriteLine("");
			sw= this.GetValuePcIni_Paket(sw, dsPaket , dsWork);
			sw.Close();
			System.IO.StreamReader sr = new System.IO.StreamReader(pathDatei, false);
			string tmp = sr.ReadToEnd();
			sr.Close();
			return tmp;
		}
		/// <summary>
		/// Writes one block per work entry: the package name, a blank line, the status lines, and a
		/// separator line. Entries whose order ID is null are skipped, so a computer without orders
		/// yields an empty string.
		/// </summary>
		private string AllPakete(Typ.TabelleComputer dsComputer)
		{
			string userTmp = DRANODOR.DRANODORFile.userTmp_getVerzeichnis("QUATEREX");
			string pathDatei = Path.Combine(userTmp, "paketInfo.ini"); 
			System.IO.StreamWriter sw = new System.IO.StreamWriter(pathDatei, false, encoding);
			System.Collections.Generic.List<Typ.ListWork> lst = ti.dbWork.GetListComputer(dsComputer.IDX);
			foreach(var dsList in lst)
			{	
				if(dsList.Auftrag.ID == null) continue;
				
				sw.WriteLine(dsList.Auftrag.PaketName);
				sw.WriteLine("");
				sw= this.GetValuePcIni_Paket(sw, dsList.Paket , dsList.Auftrag);
				sw.WriteLine("");
				sw.WriteLine("_____________________________________________________________");
				sw.WriteLine("");
			}
			sw.Close();
			System.IO.StreamReader sr = new System.IO.StreamReader(pathDatei, false);
			string tmp = sr.ReadToEnd();
			sr.Close();
			return tmp;
		}

		/// <summary>
		/// Appends the status lines of one order to sw and returns the same writer, which callers
		/// assign back. Status and Mode numbers are turned into label text, and values outside the
		/// listed cases print as Unbestimmt.
		/// </summary>
		private StreamWriter GetValuePcIni_Paket(StreamWriter sw, Typ.TabellePaket dsPaket, Typ.TabelleAuftrag dsVarPCini)
		{
			sw.WriteLine(string.Format("Auftragsdatum:\t{0:f}", dsVarPCini.Datum));
			sw.WriteLine("Guid:\t\t" + dsVarPCini.Guid_Paket );
			switch(dsVarPCini.Status)
			{
				case 1:	sw.WriteLine("Status:\t\tAblage auf dem Server"	); break;
				case 2:	sw.WriteLine("Status:\t\tClient lesen"	); break;
				case 3:	sw.WriteLine("Status:\t\tClient vorbereiten"	); break;
				case 4:	sw.WriteLine("Status:\t\tClient bearbeiten"	); break;
				case 5:	sw.WriteLine("Status:\t\tClient OK"	); break;
				case 6:	sw.WriteLine("Status:\t\tClient ERROR"	); break;
				default:	sw.WriteLine("Status:\t\tUnbestimmt"); break;
			}
			switch(dsVarPCini.Mode)
			{
				case 1:	sw.WriteLine("Mode:\t\tDeinstallieren"	); break;
				case 2:	sw.WriteLine("Mode:\t\tInstallieren"); break;
				default:	sw.WriteLine("Mode:\t\tUnbestimmt"); break;
			}
			// A zero error prints as the bare number. A nonzero preparation error adds ErrText
			// when present, otherwise the Windows system message for that code.
			if(dsVarPCini.Error == 0) sw.WriteLine("Error Vorbereitung:\t" + dsVarPCini.Error);
			else
			{
				string fehlertext = dsVarPCini.ErrText;
				if(fehlertext == "") fehlertext = new System.ComponentModel.Win32Exception( Convert.ToInt32(dsVarPCini.Error) ).Message;
				sw.WriteLine("Error Vorbreitung:\t" + dsVarPCini.Error + " ("+ fehlertext +")");
			}
			if(dsVarPCini.ErrCode == 0) sw.WriteLine("Error Ausfuehrung:\t" + dsVarPCini.ErrCode);
			else
			{
				string fehlertext = new System.ComponentModel.Win32Exception( Convert.ToInt32(dsVarPCini.ErrCode) ).Message;
				sw.WriteLine("Error Ausfuehrung:\t" + dsVarPCini.ErrCode + " ("+ fehlertext +")");
			}
			// Whether the package ini has a RETURN_CODE entry keyed "OK" decides the branch.
			// Without it, the entry keyed by the numeric RetCode supplies the text, falling back
			// to the Windows message, and Mode 1 with RetCode 1 is shown as OK. With it, a RetCode
			// lacking its own entry is printed next to that OK value.
			string returnCODE = ti.quaterexPaketIni.getValue(dsPaket, "RETURN_CODE", "OK");
			if(returnCODE == "")
			{
				returnCODE = ti.quaterexPaketIni.getValue(dsPaket, "RETURN_CODE", Convert.ToString(dsVarPCini.RetCode));
				if(returnCODE == "") returnCODE = new System.ComponentModel.Win32Exception( (int)dsVarPCini.RetCode ).Message;
				if(dsVarPCini.Mode == 1 && dsVarPCini.RetCode == 1) returnCODE = "OK";
 				sw.WriteLine("Error Paket:\t" + dsVarPCini.RetCode + " ("+ returnCODE +")");
			}
			else
			{
				string tmpReturnCODE = ti.quaterexPaketIni.getValue(dsPaket, "RETURN_CODE", Convert.ToString(dsVarPCini.RetCode));
				if(tmpReturnCODE == "")
					sw.WriteLine("Error Packet:\t" + dsVarPCini.RetCode + " (OK aus Paket.ini = "+ returnCODE +")");
				else
					sw.WriteLine("Error Paket:\t" + dsVarPCini.RetCode + " ("+tmpReturnCODE+")");
			}

			return sw;
		}
		/// <summary>
		/// Reads the file line by line, puts an extra blank line before each line starting with
		/// "[", and ends every line with CRLF. For example, lines a, [x], b become
		/// "a\r\n\r\n[x]\r\nb\r\n". On a read error it returns the text gathered so far.
		/// </summary>
		private string Get_DateiGesamt(string pathDatei)
		{
			string allText = "";
			try
			{
				using (StreamReader sr = new StreamReader(pathDatei,  System.Text.Encoding.Default))
				{
					String line;
					while ((line = sr.ReadLine()) != null)
					{
						if(line.Length > 0)
						{
							if(line.Substring(0, 1) == "[") allText +="\r\n"; // Zeile davor setzen
						}
						allText += line + "\r\n";
					}
					return allText;
				}
			}
			catch(Exception) {return allText;}
		}
		
	}
}
