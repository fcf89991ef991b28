/*
 * Edits a shared settings object (VarGlobal, of type TabelleGlobal) and a set of values read from
 * ti.varEinstellung in a tabbed dialog. Assigning VarGlobal fills the controls through
 * Set_FormAusVariable and then disables Save and Discard, so VarGlobal must be set before any
 * browse button or Save is used. Those handlers read varGlobal directly. Any edit re-enables both
 * buttons, and the Save button's Enabled state doubles as the unsaved-changes flag that Ende
 * checks. Save validates the fields, copies them back to varGlobal, optionally writes main-window
 * layout, writes the remaining options to the config file and calls ti.SetVarEinstellung. Discard
 * reloads the controls from varGlobal.
 */
#region Using-Anweisungen
using System;
using System.Drawing;
using System.Windows.Forms;
using DRANODOR;
using static QUATEREX.Typ;
#endregion

namespace QUATEREX
{
  /// <summary>
  /// Formularffenster: Programmeinstellung für die QUATEREX Console
  /// </summary>
  public partial class Form_Einstellungen : Form
  {
    #region Ereignisbehandlung

    /// <summary>
    /// This handler is wired to both Click and Enter of the read-only password box. The box can
    /// only be changed through the password dialog.
    /// </summary>
    private void TextBox_FreigabeBenutzerkennwort_Click(object sender, EventArgs e)
    {
      // Enter beim Drücken der Maus übergehen: der Click danach öffnet den Dialog (unter Mono hält
      // das Feld sonst die Maus fest und jeder weitere Klick öffnet ihn wieder)
      if (Control.MouseButtons != MouseButtons.None) return;
      // The dialog's result is ignored: whatever formPw.Password holds after ShowDialog replaces
      // the box text. That text change fires Button_EinstellungSpeichern_SetEnable.
      Form_Passsword_Set formPw = new Form_Passsword_Set("Benutzerkennwort", CheckBox_KennwortSichtbar.Checked);

      formPw.ShowDialog();
      TextBox_EinstellungenFreigabeBenutzerkennwort.Text = formPw.Password;
      // Moving focus to another control means a later click enters the box again, so the Enter
      // event can fire again.
      Button_FreigabeVerzeichnis_ZielPC.Select();
    }

    private void CheckBox_KennwortSichtbar_CheckedChanged(object sender, EventArgs e)
    {
      // Shows the password in plain text only while the checkbox is checked.
      if (CheckBox_KennwortSichtbar.Checked)
        TextBox_EinstellungenFreigabeBenutzerkennwort.UseSystemPasswordChar = false;
      else
        TextBox_EinstellungenFreigabeBenutzerkennwort.UseSystemPasswordChar = true;
    }

    /// <summary>
    /// The Ziel-PC path boxes are not wired to Button_EinstellungSpeichern_SetEnable, so they
    /// enable the buttons themselves.
    /// </summary>
    private void TextBox_FreigabeVerzeichnis_ZielPC_TextChanged(object sender, EventArgs e)
    {
      Button_EinstellungSpeichern.Enabled = true;
      Button_EinstellungVerwerfen.Enabled = true;

      if (!CheckBox_VezeichnisSyncron.Checked)
        return;

      // Mirrors the text only while sync is on. The assignment fires the Steuer box's TextChanged,
      // which also enables Save.
      TextBox_FreigabeVerzeichnis_SteuerPC.Text = TextBox_FreigabeVerzeichnis_ZielPC.Text;
    }

    private void TextBox_FreigabeVerzeichnisPakete_ZielPC_TextChanged(object sender, EventArgs e)
    {
      Button_EinstellungSpeichern.Enabled = true;
      Button_EinstellungVerwerfen.Enabled = true;
      if (!CheckBox_VezeichnisSyncron.Checked)
        return;
      TextBox_FreigabeVerzeichnisPakete_SteuerPC.Text = TextBox_FreigabeVerzeichnisPakete_ZielPC.Text;
    }

    private void Button_FreigabeVerzeichnis_ZeilPC_Click(object sender, EventArgs e)
    {
      // Starts the browser at the saved value, not the current box text. An empty saved value
      // falls back to the C: drive root.
      string verz = varGlobal.VerzeichnisFreigabe_ZielPC;
      if (verz == "")
        verz = "C:\\";

      verz = DRANODORFile.getVerzeichnis("Freigabeverzeichnis für Ziel-Computer", verz);

      // An empty result from the directory browser leaves the box unchanged.
      if (verz == "")
        return;

      TextBox_FreigabeVerzeichnis_ZielPC.Text = verz;

      string verzNeu = System.IO.Path.Combine(verz, "Pakete");
      // Fills the package box only when a "Pakete" subfolder already exists. Picking folder F sets
      // F\Pakete; otherwise the package box keeps its text.
      if (DRANODORFile.verzeichnisExists(verzNeu))
        TextBox_FreigabeVerzeichnisPakete_ZielPC.Text = verzNeu;

    }

    private void Button_FreigabeVerzeichnisPaket_ZielPC_Click(object sender, EventArgs e)
    {
      string verz = varGlobal.VerzeichnisPakete_ZielPC;

      // Fallback chain for the start folder: the saved package directory, then the current share
      // box text, then the C: drive root.
      if (verz == "")
      {
        verz = TextBox_FreigabeVerzeichnis_ZielPC.Text;
        if (verz == "")
          verz = "C:\\";
      }

      verz = DRANODORFile.getVerzeichnis("Paketverzeichnis für Ziel-Computer", verz);

      if (verz == "")
        return;

      TextBox_FreigabeVerzeichnisPakete_ZielPC.Text = verz;
    }

    private void Button_FreigabeVerzeichnis_SteuerPC_Click(object sender, EventArgs e)
    {
      string verz = varGlobal.VerzeichnisFreigabe_SteuerPC;
      if (verz == "")
        verz = "C:\\";

      verz = DRANODORFile.getVerzeichnis("Freigabeverzeichnis für Ziel-Computer", verz);

      if (verz == "")
        return;

      TextBox_FreigabeVerzeichnis_SteuerPC.Text = verz;
    }

    private void Button_FreigabeVerzeichnisPaket_SteuerPC_Click(object sender, EventArgs e)
    {
      string verz = varGlobal.VerzeichnisPakete_SteuerPC;

      if (verz == "")
        verz = "C:\\";
      verz = DRANODORFile.getVerzeichnis("Paketverzeichnis für Steuer-Computer", verz);

      if (verz == "")
        return;
      TextBox_FreigabeVerzeichnisPakete_SteuerPC.Text = verz;
    }

    private void Button_EinstellungDBVerzeichnisSicherung_Click(object sender, EventArgs e)
    {
      string verz = varGlobal.BackupDirectory;
      if (verz == "")
      {
        // With no saved backup directory, the browser starts in a folder under the
        // application-data location.
        verz = DRANODORFile.applicationData_getVerzeichnis(@"DRANODOR\QUATEREX-Console\DB Sicherung");
      }
      verz = DRANODORFile.getVerzeichnis("Verzeichnis für Datenbanksicherung", verz);
      if (verz == "")
        return;

      TextBox_EinstellungenDatenbankBackupPath.Text = verz;
    }

    private void Button_EinstellungSpeichern_Click(object sender, EventArgs e)
    {
      String anfang;
      // Prüfung Pfade
      if(TextBox_FreigabeVerzeichnis_ZielPC.Text != "")
      {
        // Takes the first two characters, or the whole text if it is shorter, so Substring cannot
        // throw. "\\srv" yields "\\" and passes. "C:\x" yields "C:" and fails, and a single "\"
        // also fails.
        anfang = TextBox_FreigabeVerzeichnis_ZielPC.Text.Length < 2 ? TextBox_FreigabeVerzeichnis_ZielPC.Text : TextBox_FreigabeVerzeichnis_ZielPC.Text.Substring(0, 2);
        if (anfang != @"\\")
        {
          QUATEREX_MBox.Fehler_Ok("Das Verzeichnis <"+TextBox_FreigabeVerzeichnis_ZielPC.Text+"> ist kein gültiges Netzwerkverzeichnis!");
          TabControl_Einstellungen.SelectedTab = TabPage_Freigabe;
          return;
        }
      }
      // Empty paths are allowed. Only non-empty Ziel-PC paths must start with a double backslash.
      if(TextBox_FreigabeVerzeichnisPakete_ZielPC.Text != "")
      {
        anfang = TextBox_FreigabeVerzeichnisPakete_ZielPC.Text.Length < 2 ? TextBox_FreigabeVerzeichnisPakete_ZielPC.Text : TextBox_FreigabeVerzeichnisPakete_ZielPC.Text.Substring(0, 2);
        if (anfang != @"\\")
        {
          QUATEREX_MBox.Fehler_Ok("Das Verzeichnis <" + TextBox_FreigabeVerzeichnisPakete_ZielPC.Text + "> ist kein gültiges Netzwerkverzeichnis!");
          TabControl_Einstellungen.SelectedTab = TabPage_Freigabe;
          return;
        }
      }

      //Prüfung sichung
      if (ComboBox_EinstellungenDatenbankBackupPeriode.Text != "Niemals")
      {
        // Any period text other than exactly "Niemals" requires a backup path. This includes
        // free-typed text, because the combo box is editable.
        if (TextBox_EinstellungenDatenbankBackupPath.Text == "")
        {
          QUATEREX_MBox.Fehler_Ok("Sie müssen ein Sicherungsverzeichnis anlegen, oder die Sicherungsperiode auf <Niemals> stellen!");
          TabControl_Einstellungen.SelectedTab = TabPage_Datenbank;
          return;
        }
      }

      // Order matters here. The layout write needs the layout checkboxes still checked, so
      // clearing them comes after it. Clearing fires CheckedChanged handlers that re-enable the
      // buttons, so both buttons are disabled last.
      Set_VariableAusForm();
      writeFormMain_Layout();
      clearCheckboxProgramm();
      writeEinstellungConfig();

      Button_EinstellungSpeichern.Enabled = false;
      Button_EinstellungVerwerfen.Enabled = false;
    }

    /// <summary>
    /// Reloads every control from varGlobal. Reloading and clearing re-enable the buttons through
    /// change events, so disabling comes last.
    /// </summary>
    private void Button_EinstellungVerwerfen_Click(object sender, EventArgs e)
    {
      Set_FormAusVariable();
      clearCheckboxProgramm();
      Button_EinstellungSpeichern.Enabled = false;
      Button_EinstellungVerwerfen.Enabled = false;
    }

    /// <summary>
    /// Button_Schließen von Betätigt
    /// </summary>
    private void Button_EinstellungEnde_Click(object sender, EventArgs e)
    {
      // Save being disabled means nothing changed since the last load, save or discard, so the
      // dialog closes without asking.
      if (!Button_EinstellungSpeichern.Enabled)
      {
        this.Close();
      }
      else
        if (Meldung_ButtonEnde())
          this.Close();
    }

    /// <summary>
    /// Shared change handler for most fields. Any edit marks the dialog as dirty.
    /// </summary>
    private void Button_EinstellungSpeichern_SetEnable(object sender, EventArgs e)
    {
      Button_EinstellungSpeichern.Enabled = true;
      Button_EinstellungVerwerfen.Enabled = true;
    }

    private void CheckBox_EinstellungProgramm_Groesse_CheckedChanged(object sender, EventArgs e)
    {
      // Unchecking does nothing here. Checking also forces the splitter option on, and that
      // checkbox's handler enables the buttons too.
      if (!CheckBox_EinstellungProgramm_Groesse.Checked)
        return;
      Button_EinstellungSpeichern.Enabled = true;
      Button_EinstellungVerwerfen.Enabled = true;
      CheckBox_EinstellungProgramm_SplitterAuftrag.Checked = true;
    }

    /// <summary>
    /// überträgt den Variablen in die Felder auf dem Fenster
    /// </summary>
    private void Set_FormAusVariable()
    {
      // Each assignment below can fire a change handler that enables Save. That is why Save is
      // disabled partway through this method and why callers disable both buttons after it
      // returns.
      TextBox_FreigabeVerzeichnis_ZielPC.Text = varGlobal.VerzeichnisFreigabe_ZielPC;
      TextBox_FreigabeVerzeichnisPakete_ZielPC.Text = varGlobal.VerzeichnisPakete_ZielPC;

      TextBox_EinstellungenFreigabeBenutzername.Text = varGlobal.Benutzername;
      TextBox_EinstellungenFreigabeBenutzerkennwort.Text = varGlobal.Kennwort;

      TextBox_FreigabeVerzeichnis_SteuerPC.Text = varGlobal.VerzeichnisFreigabe_SteuerPC;
      TextBox_FreigabeVerzeichnisPakete_SteuerPC.Text = varGlobal.VerzeichnisPakete_SteuerPC;
      // When both empty pairs match (for example all four paths empty), sync gets checked. Its
      // handler then copies the Ziel paths into the Steuer boxes and makes them read-only.
      if (varGlobal.VerzeichnisFreigabe_SteuerPC == varGlobal.VerzeichnisFreigabe_ZielPC &
         varGlobal.VerzeichnisPakete_SteuerPC == varGlobal.VerzeichnisPakete_ZielPC)
      {
        CheckBox_VezeichnisSyncron.Checked = true;
      }

      CheckBox_EinstellungAuftragMT.Checked = varGlobal.LockMT;
      CheckBox_EinstellungAuftragPCW.Checked = varGlobal.PCWeinschalten;
      CheckBox_EinstellungAuftragPC.Checked = varGlobal.PCausschalten;
      ComboBox_EinstellungAuftragStarts.Text = varGlobal.AbbruchStart;
      ComboBox_EinstellungAuftragZeit.Text = varGlobal.AbbruchZeit;

      TextBox_EinstellungenDatenbankBackupPath.Text = varGlobal.BackupDirectory;
      // An empty stored period selects index 0, the first item "Niemals".
      if (varGlobal.BackupPeriode == "")
      {
        ComboBox_EinstellungenDatenbankBackupPeriode.SelectedIndex = 0;
      }
      else
        ComboBox_EinstellungenDatenbankBackupPeriode.Text = varGlobal.BackupPeriode;

      // This and the values after 1281 come from ti.varEinstellung. They are not copied back by
      // Set_VariableAusForm; writeEinstellungConfig writes them to the config file instead.
      CheckBox_EinstellungProgramm_LetzteDatenbank.Checked = ti.varEinstellung.LastDBLoad;
      CheckBox_EinstellungProgramm_KennwortSichtbar.Checked = varGlobal.PasswordVisible;

      CheckBox_EinstellungFreigabeAuftragSenden.Checked = varGlobal.FreigabeComputerInAuftrag;

      // Later assignments can re-enable Save; the VarGlobal setter and Discard disable both
      // buttons afterwards.
      Button_EinstellungSpeichern.Enabled = false;

      TextBox_EinstellungenDkimonitorIpadresse.Text = ti.varEinstellung.QuaterexMonitorComputer;
      CheckBox_EinstellungDatenbank_PaketLöschen.Checked = ti.varEinstellung.Paket_DeleteDatei;
      CheckBox_ShowHinweis.Checked = ti.varEinstellung.ShowNotice;
      CheckBox_LetzteAuswahlSpeichern.Checked = ti.varEinstellung.LetzteAuswahlSpeichern;
      CheckBox_PaketauswahlSofortÜbernehmen.Checked = ti.varEinstellung.PaketauswahlSofortÜbernehmen;
      CheckBox_StartComputerAnzeigen.Checked = ti.varEinstellung.StartComputerAnzeigen;
    }

    /// <summary>
    /// überträgt die Felder vom Fenster in die Programmvariableüber
    /// </summary>
    private void Set_VariableAusForm()
    {
      // Mirror of Set_FormAusVariable for the fields held in varGlobal. Combo box values are
      // stored as their displayed text, such as "3" or "2h".
      varGlobal.VerzeichnisFreigabe_ZielPC = TextBox_FreigabeVerzeichnis_ZielPC.Text;
      varGlobal.VerzeichnisPakete_ZielPC = TextBox_FreigabeVerzeichnisPakete_ZielPC.Text;

      varGlobal.Benutzername = TextBox_EinstellungenFreigabeBenutzername.Text;
      varGlobal.Kennwort = TextBox_EinstellungenFreigabeBenutzerkennwort.Text;

      varGlobal.VerzeichnisFreigabe_SteuerPC = TextBox_FreigabeVerzeichnis_SteuerPC.Text;
      varGlobal.VerzeichnisPakete_SteuerPC = TextBox_FreigabeVerzeichnisPakete_SteuerPC.Text;

      varGlobal.LockMT = CheckBox_EinstellungAuftragMT.Checked;
      varGlobal.PCWeinschalten = CheckBox_EinstellungAuftragPCW.Checked;
      varGlobal.PCausschalten = CheckBox_EinstellungAuftragPC.Checked;
      varGlobal.AbbruchStart = ComboBox_EinstellungAuftragStarts.Text;
      varGlobal.AbbruchZeit = ComboBox_EinstellungAuftragZeit.Text;

      varGlobal.BackupDirectory = TextBox_EinstellungenDatenbankBackupPath.Text;
      varGlobal.BackupPeriode = ComboBox_EinstellungenDatenbankBackupPeriode.Text;

      varGlobal.PasswordVisible = CheckBox_EinstellungProgramm_KennwortSichtbar.Checked;

      varGlobal.FreigabeComputerInAuftrag = CheckBox_EinstellungFreigabeAuftragSenden.Checked;
    }

    private void writeFormMain_Layout()
    {
      // With both splitter and size checked, the splitter distances are simply written twice.
      if (CheckBox_EinstellungProgramm_SplitterAuftrag.Checked)
        writeSplitterAuftrag();

      if (CheckBox_EinstellungProgramm_Groesse.Checked)
      {
        // Saving the window size also saves splitter distances and the column widths of the three
        // grids.
        writeFormMainSize();
        writeSplitterAuftrag();
        writeSPlitterDatenbank(ti.dgv_Paket);
        writeSPlitterDatenbank(ti.dgv_Gruppe);
        writeSPlitterDatenbank(ti.dgv_Computer);
      }

      if (CheckBox_EinstellungProgramm_Position.Checked)
        writeFormMainLocation();
    }

    private void clearCheckboxProgramm()
    {
      CheckBox_EinstellungProgramm_SplitterAuftrag.Checked = false;
      CheckBox_EinstellungProgramm_Groesse.Checked = false;
      CheckBox_EinstellungProgramm_Position.Checked = false;

    }


    /// <summary>
    /// Sets With_Column_Auto to "0" in a section named after the grid, then writes each column
    /// width by index. Widths 80, 120 and 60 give With_Column_0=80, With_Column_1=120 and
    /// With_Column_2=60.
    /// </summary>
    public void writeSPlitterDatenbank(DataGridView dgv)
    {
      QUATEREX_IniFile.writeQuaterexCfg(dgv.Name, "With_Column_Auto", "0");
      for (int i = 0; i < dgv.ColumnCount; i++)
      {
        string k = "With_Column_" + i;
        string v = Convert.ToString(dgv.Columns[i].Width);
        QUATEREX_IniFile.writeQuaterexCfg(dgv.Name, k, v);
      }
    }

    private void writeSplitterAuftrag()
    {
      // Each splitter distance goes to a fixed section name under key SplitX. The section names do
      // not always match the field names; the last one is written as SplitContainer_Überwachen1.
      int breite = ti.splitter_Auswahl1.SplitterDistance;
      QUATEREX_IniFile.writeQuaterexCfg("SplitContainer_Auswahl1", "SplitX", Convert.ToString(breite));
      breite = ti.splitter_Planung1.SplitterDistance;
      QUATEREX_IniFile.writeQuaterexCfg("SplitContainer_Planung1", "SplitX", Convert.ToString(breite));
      breite = ti.splitter_Planung2.SplitterDistance;
      QUATEREX_IniFile.writeQuaterexCfg("SplitContainer_Planung2", "SplitX", Convert.ToString(breite));
      breite = ti.splitter_Erzeugen1.SplitterDistance;
      QUATEREX_IniFile.writeQuaterexCfg("SplitContainer_Erzeugen1", "SplitX", Convert.ToString(breite));
      breite = ti.splitter_Erzeugen2.SplitterDistance;
      QUATEREX_IniFile.writeQuaterexCfg("SplitContainer_Erzeugen2", "SplitX", Convert.ToString(breite));
      breite = ti.splitter_Fertig_GruppeAuftrag.SplitterDistance;
      QUATEREX_IniFile.writeQuaterexCfg("SplitContainer_Überwachen1", "SplitX", Convert.ToString(breite));
    }

    private void writeFormMainSize()
    {
      // Stores the current main-window size under section FormStart.
      int breite = ti.formMain.Size.Width;
      int hoehe = ti.formMain.Size.Height;

      QUATEREX_IniFile.writeQuaterexCfg("FormStart", "MainWidth", Convert.ToString(breite));
      QUATEREX_IniFile.writeQuaterexCfg("FormStart", "MainHeight", Convert.ToString(hoehe));
    }

    private void writeFormMainLocation()
    {
      // Stores the current main-window position under section FormStart.
      int locX = ti.formMain.Location.X;
      int locY = ti.formMain.Location.Y;

      QUATEREX_IniFile.writeQuaterexCfg("FormStart", "LocationX", Convert.ToString(locX));
      QUATEREX_IniFile.writeQuaterexCfg("FormStart", "LocationY", Convert.ToString(locY));

    }

    private void writeEinstellungConfig()
    {
      // Booleans are written through Convert.ToString, giving "True" or "False".
      QUATEREX_IniFile.writeQuaterexCfg("Datei", "LastDBLoad", Convert.ToString(CheckBox_EinstellungProgramm_LetzteDatenbank.Checked));
      QUATEREX_IniFile.writeQuaterexCfg("Einstellungen", "IpAdresse", TextBox_EinstellungenDkimonitorIpadresse.Text);
      QUATEREX_IniFile.writeQuaterexCfg("Einstellungen", "DeletePaketFile", Convert.ToString(CheckBox_EinstellungDatenbank_PaketLöschen.Checked));
      QUATEREX_IniFile.writeQuaterexCfg("Einstellungen", "ShowNotice", Convert.ToString(CheckBox_ShowHinweis.Checked));
      QUATEREX_IniFile.writeQuaterexCfg("Einstellungen", "LetzteAuswahlSpeichern", Convert.ToString(CheckBox_LetzteAuswahlSpeichern.Checked));
      QUATEREX_IniFile.writeQuaterexCfg("Einstellungen", "PaketauswahlSofortÜbernehmen", Convert.ToString(CheckBox_PaketauswahlSofortÜbernehmen.Checked));
      QUATEREX_IniFile.writeQuaterexCfg("Einstellungen", "StartComputerAnzeigen", Convert.ToString(CheckBox_StartComputerAnzeigen.Checked));
      
      // Runs after all the config writes above.
      ti.SetVarEinstellung();
    }

    /// <summary>
    /// Abfrage über Formular zurück
    /// </summary>
    private bool Meldung_ButtonEnde()
    {
      // Returns true only when the user confirms with OK. Cancel keeps the dialog open.
      if (QUATEREX_MBox.Standard_OkCancel("Sie haben die Einstellungen nicht gespeichert, Ihre Einstellungen gehen verloren!", "Einstellungen beenden") == DialogResult.OK)
        return true;
      else
        return false;
    }

    private bool Meldung_TabWechseln()
    {
      // Same prompt as Meldung_ButtonEnde, with a different title.
      if (QUATEREX_MBox.Standard_OkCancel("Sie haben die Einstellungen nicht gespeichert, Ihre Einstellungen gehen verloren!", "Registerkarte wechseln") == DialogResult.OK)
        return true;
      else
        return false;
    }

    #endregion

    private void CheckBox_VezeichnisSyncron_CheckedChanged(object sender, EventArgs e)
    {
      // Sync on copies the Ziel paths into the Steuer boxes and locks those boxes and their browse
      // buttons. The Ziel TextChanged handlers then keep them in step.
      if (CheckBox_VezeichnisSyncron.Checked)
      {
        TextBox_FreigabeVerzeichnis_SteuerPC.Text = TextBox_FreigabeVerzeichnis_ZielPC.Text;
        TextBox_FreigabeVerzeichnisPakete_SteuerPC.Text = TextBox_FreigabeVerzeichnisPakete_ZielPC.Text;
        TextBox_FreigabeVerzeichnis_SteuerPC.ReadOnly = true;
        TextBox_FreigabeVerzeichnisPakete_SteuerPC.ReadOnly = true;

        Button_FreigabeVerzeichnis_SteuerPC.Enabled = false;
        Button_FreigabeVerzeichnisPaket_SteuerPC.Enabled = false;


      }
      else
      {
        // Sync off only unlocks the Steuer boxes and buttons; the copied paths stay.
        TextBox_FreigabeVerzeichnis_SteuerPC.ReadOnly = false;
        TextBox_FreigabeVerzeichnisPakete_SteuerPC.ReadOnly = false;

        Button_FreigabeVerzeichnis_SteuerPC.Enabled = true;
        Button_FreigabeVerzeichnisPaket_SteuerPC.Enabled = true;
      }
    }

  }
}
