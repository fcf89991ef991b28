using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace QUATEREX
{
    internal partial class Form1_Main : Form
    {
        /// <summary>
        /// Run once, last: it resumes every panel's layout; repeat calls double-subscribe handlers.
        /// </summary>
        private void InitializeContextMenusAndForm()

        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1_Main));
            this.ContextMenu_PLanungPaketSoftware_ForceError.Click += new System.EventHandler(this.ContextMenu_PLanungPaketSoftware_ForceError_Click);
            // 
            // ContextMenu_PLanungPaketSoftware_ForceAlle
            // 
            this.ContextMenu_PLanungPaketSoftware_ForceAlle.Name = "ContextMenu_PLanungPaketSoftware_ForceAlle";
            this.ContextMenu_PLanungPaketSoftware_ForceAlle.Size = new System.Drawing.Size(169, 22);
            this.ContextMenu_PLanungPaketSoftware_ForceAlle.Text = "alle Paket";
            this.ContextMenu_PLanungPaketSoftware_ForceAlle.Click += new System.EventHandler(this.ContextMenu_PLanungPaketSoftware_ForceAlle_Click);
            // 
            // ContextMenu_PLanungPaketSoftware_ClrReg
            // 
            this.ContextMenu_PLanungPaketSoftware_ClrReg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_PLanungPaketSoftware_ClrRegError,
                this.ContextMenu_PLanungPaketSoftware_ClrRegAlle});
            this.ContextMenu_PLanungPaketSoftware_ClrReg.Image = global::QUATEREX.Properties.Resources.Pfeil_Rechts_GelbClr;
            this.ContextMenu_PLanungPaketSoftware_ClrReg.Name = "ContextMenu_PLanungPaketSoftware_ClrReg";
            this.ContextMenu_PLanungPaketSoftware_ClrReg.Size = new System.Drawing.Size(184, 22);
            this.ContextMenu_PLanungPaketSoftware_ClrReg.Text = "Aus Registry löschen";
            // 
            // ContextMenu_PLanungPaketSoftware_ClrRegError
            // 
            this.ContextMenu_PLanungPaketSoftware_ClrRegError.Name = "ContextMenu_PLanungPaketSoftware_ClrRegError";
            this.ContextMenu_PLanungPaketSoftware_ClrRegError.Size = new System.Drawing.Size(166, 22);
            this.ContextMenu_PLanungPaketSoftware_ClrRegError.Text = "feherhafte Pakete";
            this.ContextMenu_PLanungPaketSoftware_ClrRegError.Click += new System.EventHandler(this.ContextMenu_PLanungPaketSoftware_ClrRegError_Click);
            // 
            // ContextMenu_PLanungPaketSoftware_ClrRegAlle
            // 
            this.ContextMenu_PLanungPaketSoftware_ClrRegAlle.Name = "ContextMenu_PLanungPaketSoftware_ClrRegAlle";
            this.ContextMenu_PLanungPaketSoftware_ClrRegAlle.Size = new System.Drawing.Size(166, 22);
            this.ContextMenu_PLanungPaketSoftware_ClrRegAlle.Text = "alle Pakete";
            this.ContextMenu_PLanungPaketSoftware_ClrRegAlle.Click += new System.EventHandler(this.ContextMenu_PLanungPaketSoftware_ClrRegAlle_Click);
            // 
            // ContextMenu_PLanungPaketSoftware_Disable
            // 
            this.ContextMenu_PLanungPaketSoftware_Disable.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_PLanungPaketSoftware_DisableError,
                this.ContextMenu_PLanungPaketSoftware_DisableAlle});
            this.ContextMenu_PLanungPaketSoftware_Disable.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGrau;
            this.ContextMenu_PLanungPaketSoftware_Disable.Name = "ContextMenu_PLanungPaketSoftware_Disable";
            this.ContextMenu_PLanungPaketSoftware_Disable.Size = new System.Drawing.Size(184, 22);
            this.ContextMenu_PLanungPaketSoftware_Disable.Text = "Disable";
            // 
            // ContextMenu_PLanungPaketSoftware_DisableError
            // 
            this.ContextMenu_PLanungPaketSoftware_DisableError.Name = "ContextMenu_PLanungPaketSoftware_DisableError";
            this.ContextMenu_PLanungPaketSoftware_DisableError.Size = new System.Drawing.Size(169, 22);
            this.ContextMenu_PLanungPaketSoftware_DisableError.Text = "fehlerhafte Pakete";
            this.ContextMenu_PLanungPaketSoftware_DisableError.Click += new System.EventHandler(this.ContextMenu_PLanungPaketSoftware_DisableError_Click);
            // 
            // ContextMenu_PLanungPaketSoftware_DisableAlle
            // 
            this.ContextMenu_PLanungPaketSoftware_DisableAlle.Name = "ContextMenu_PLanungPaketSoftware_DisableAlle";
            this.ContextMenu_PLanungPaketSoftware_DisableAlle.Size = new System.Drawing.Size(169, 22);
            this.ContextMenu_PLanungPaketSoftware_DisableAlle.Text = "alle Pakete";
            this.ContextMenu_PLanungPaketSoftware_DisableAlle.Click += new System.EventHandler(this.ContextMenu_PLanungPaketSoftware_DisableAlle_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(181, 6);

            this.ContextMenu_PLanungPaketSoftware_DsBeareiten.Name = "ContextMenu_PLanungPaketSoftware_DsBeareiten";
            this.ContextMenu_PLanungPaketSoftware_DsBeareiten.Size = new System.Drawing.Size(184, 22);
            this.ContextMenu_PLanungPaketSoftware_DsBeareiten.Text = "Datensatz bearbeiten";
            this.ContextMenu_PLanungPaketSoftware_DsBeareiten.Click += new System.EventHandler(this.ContextMenu_PLanungPaketSoftware_DsBeareiten_Click);
            // 
            // ContextMenu_PLanungPaketSoftware_DsLöschen
            // 
            this.ContextMenu_PLanungPaketSoftware_DsLöschen.Name = "ContextMenu_PLanungPaketSoftware_DsLöschen";
            this.ContextMenu_PLanungPaketSoftware_DsLöschen.Size = new System.Drawing.Size(184, 22);
            this.ContextMenu_PLanungPaketSoftware_DsLöschen.Text = "Datensatz löschen";
            this.ContextMenu_PLanungPaketSoftware_DsLöschen.Click += new System.EventHandler(this.ContextMenu_PLanungPaketSoftware_DsLöschen_Click);
            // 
            // ContextMenu_AuswahlComputerComputer
            // 
            this.ContextMenu_AuswahlComputerComputer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_AuswahlComputerComputer_ShowIniDatei,
                this.ContextMenu_AuswahlComputerComputer_ShowLogDatei,
                this.toolStripSeparator25,
                this.ContextMenu_AuswahlComputerComputer_DsBearbeiten});
            this.ContextMenu_AuswahlComputerComputer.Name = "contextMenu_PC";
            this.ContextMenu_AuswahlComputerComputer.ShowImageMargin = false;
            this.ContextMenu_AuswahlComputerComputer.Size = new System.Drawing.Size(212, 76);
            // 
            // ContextMenu_AuswahlComputerComputer_ShowIniDatei
            // 
            this.ContextMenu_AuswahlComputerComputer_ShowIniDatei.Name = "ContextMenu_AuswahlComputerComputer_ShowIniDatei";
            this.ContextMenu_AuswahlComputerComputer_ShowIniDatei.Size = new System.Drawing.Size(211, 22);
            this.ContextMenu_AuswahlComputerComputer_ShowIniDatei.Text = "Computer INI-Datei anzeigen";
            this.ContextMenu_AuswahlComputerComputer_ShowIniDatei.Click += new System.EventHandler(this.ContextMenu_AuswahlComputerComputer_ShowIniDatei_Click);
            // 
            // ContextMenu_AuswahlComputerComputer_ShowLogDatei
            // 
            this.ContextMenu_AuswahlComputerComputer_ShowLogDatei.Name = "ContextMenu_AuswahlComputerComputer_ShowLogDatei";
            this.ContextMenu_AuswahlComputerComputer_ShowLogDatei.Size = new System.Drawing.Size(211, 22);
            this.ContextMenu_AuswahlComputerComputer_ShowLogDatei.Text = "Computer LOG-Datei anzeigen";
            this.ContextMenu_AuswahlComputerComputer_ShowLogDatei.Click += new System.EventHandler(this.ContextMenu_AuswahlComputerComputer_ShowLogDatei_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(208, 6);
            // 
            // ContextMenu_AuswahlComputerComputer_DsBearbeiten
            // 
            this.ContextMenu_AuswahlComputerComputer_DsBearbeiten.Name = "ContextMenu_AuswahlComputerComputer_DsBearbeiten";
            this.ContextMenu_AuswahlComputerComputer_DsBearbeiten.Size = new System.Drawing.Size(211, 22);
            this.ContextMenu_AuswahlComputerComputer_DsBearbeiten.Text = "Datensatz bearbeiten";
            this.ContextMenu_AuswahlComputerComputer_DsBearbeiten.Click += new System.EventHandler(this.ContextMenu_AuswahlComputerComputer_DsBearbeiten_Click);
            // 
            // ContextMenu_PlanungAuswahlRoot
            // 
            this.ContextMenu_PlanungAuswahlRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_PlanungAuswahl_AlleÖffnen,
                this.ContextMenu_PlanungAuswahl_AlleSchließen,
                this.toolStripSeparator13,
                this.ContextMenu_PlanungAuswahl_AlleAbgleichen,
                this.ContextMenu_PlanungAuswahl_AlleAktuallisieren,
                this.toolStripSeparator22,
                this.fehlerhaftePaketeToolStripMenuItem});
            this.ContextMenu_PlanungAuswahlRoot.Name = "analyseContextMenuStrip_1";
            this.ContextMenu_PlanungAuswahlRoot.ShowImageMargin = false;
            this.ContextMenu_PlanungAuswahlRoot.Size = new System.Drawing.Size(172, 126);
            // 
            // ContextMenu_PlanungAuswahl_AlleÖffnen
            // 
            this.ContextMenu_PlanungAuswahl_AlleÖffnen.Name = "ContextMenu_PlanungAuswahl_AlleÖffnen";
            this.ContextMenu_PlanungAuswahl_AlleÖffnen.Size = new System.Drawing.Size(171, 22);
            this.ContextMenu_PlanungAuswahl_AlleÖffnen.Text = "Alle Gruppen öffnen";
            this.ContextMenu_PlanungAuswahl_AlleÖffnen.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlRoot_AlleÖffnen_Click);
            // 
            // ContextMenu_PlanungAuswahl_AlleSchließen
            // 
            this.ContextMenu_PlanungAuswahl_AlleSchließen.Name = "ContextMenu_PlanungAuswahl_AlleSchließen";
            this.ContextMenu_PlanungAuswahl_AlleSchließen.Size = new System.Drawing.Size(171, 22);
            this.ContextMenu_PlanungAuswahl_AlleSchließen.Text = "Alle Gruppen schließen";
            this.ContextMenu_PlanungAuswahl_AlleSchließen.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlRoot_AlleSchließen_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(168, 6);

            // 
            // ContextMenu_PlanungAuswahl_AlleAbgleichen
            // 
            this.ContextMenu_PlanungAuswahl_AlleAbgleichen.Name = "ContextMenu_PlanungAuswahl_AlleAbgleichen";
            this.ContextMenu_PlanungAuswahl_AlleAbgleichen.Size = new System.Drawing.Size(171, 22);
            this.ContextMenu_PlanungAuswahl_AlleAbgleichen.Text = "Alle abgleichen";
            this.ContextMenu_PlanungAuswahl_AlleAbgleichen.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlRoot_AlleAbgleichen_Click);
            // 
            // ContextMenu_PlanungAuswahl_AlleAktuallisieren
            // 
            this.ContextMenu_PlanungAuswahl_AlleAktuallisieren.Name = "ContextMenu_PlanungAuswahl_AlleAktuallisieren";
            this.ContextMenu_PlanungAuswahl_AlleAktuallisieren.Size = new System.Drawing.Size(171, 22);
            this.ContextMenu_PlanungAuswahl_AlleAktuallisieren.Text = "Alle aktualisieren";
            this.ContextMenu_PlanungAuswahl_AlleAktuallisieren.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlRoot_AlleAktuallisieren_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(168, 6);
            // 
            // fehlerhaftePaketeToolStripMenuItem
            // 
            this.fehlerhaftePaketeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_PlanungAuswahlRoot_ErrorNormal,
                this.ContextMenu_PlanungAuswahlRoot_ErrorForce,
                this.ContextMenu_PlanungAuswahlRoot_ErrorClrReg,
                this.ContextMenu_PlanungAuswahlRoot_ErrorDisable});
            this.fehlerhaftePaketeToolStripMenuItem.Name = "fehlerhaftePaketeToolStripMenuItem";
            this.fehlerhaftePaketeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fehlerhaftePaketeToolStripMenuItem.Text = "Fehlerhafte Pakete";
            // 
            // ContextMenu_PlanungAuswahlRoot_ErrorNormal
            // 
            this.ContextMenu_PlanungAuswahlRoot_ErrorNormal.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGelb;
            this.ContextMenu_PlanungAuswahlRoot_ErrorNormal.Name = "ContextMenu_PlanungAuswahlRoot_ErrorNormal";
            this.ContextMenu_PlanungAuswahlRoot_ErrorNormal.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungAuswahlRoot_ErrorNormal.Text = "Normal";
            this.ContextMenu_PlanungAuswahlRoot_ErrorNormal.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlRoot_ErrorNormal_Click);
            // 
            // ContextMenu_PlanungAuswahlRoot_ErrorForce
            // 
            this.ContextMenu_PlanungAuswahlRoot_ErrorForce.Image = global::QUATEREX.Properties.Resources.Pfeil_Rechts_GelbForce2;
            this.ContextMenu_PlanungAuswahlRoot_ErrorForce.Name = "ContextMenu_PlanungAuswahlRoot_ErrorForce";
            this.ContextMenu_PlanungAuswahlRoot_ErrorForce.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungAuswahlRoot_ErrorForce.Text = "Erzwingen (Force)";
            this.ContextMenu_PlanungAuswahlRoot_ErrorForce.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlRoot_ErrorForce_Click);
            // 
            // ContextMenu_PlanungAuswahlRoot_ErrorClrReg
            // 
            this.ContextMenu_PlanungAuswahlRoot_ErrorClrReg.Image = global::QUATEREX.Properties.Resources.Pfeil_Rechts_GelbClr;
            this.ContextMenu_PlanungAuswahlRoot_ErrorClrReg.Name = "ContextMenu_PlanungAuswahlRoot_ErrorClrReg";
            this.ContextMenu_PlanungAuswahlRoot_ErrorClrReg.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungAuswahlRoot_ErrorClrReg.Text = "Aus Registry löschen";
            this.ContextMenu_PlanungAuswahlRoot_ErrorClrReg.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlRoot_ErrorClrReg_Click);
            // 
            // ContextMenu_PlanungAuswahlRoot_ErrorDisable
            // 
            this.ContextMenu_PlanungAuswahlRoot_ErrorDisable.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGrau;
            this.ContextMenu_PlanungAuswahlRoot_ErrorDisable.Name = "ContextMenu_PlanungAuswahlRoot_ErrorDisable";
            this.ContextMenu_PlanungAuswahlRoot_ErrorDisable.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungAuswahlRoot_ErrorDisable.Text = "Disable";
            this.ContextMenu_PlanungAuswahlRoot_ErrorDisable.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlRoot_ErrorDisable_Click);
            // 
            // ContextMenu_PlanungAuswahlGruppe
            // 
            this.ContextMenu_PlanungAuswahlGruppe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen,
                this.ContextMenu_PlanungAuswahlGruppe_AuftragLöschen,
                this.toolStripSeparator24,
                this.ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen,
                this.ContextMenu_PlanungAuswahlGruppe_Aktuallisieren,
                this.toolStripSeparator30,
                this.toolStripMenuItem2});
            this.ContextMenu_PlanungAuswahlGruppe.Name = "analyseContextMenuStrip_1";
            this.ContextMenu_PlanungAuswahlGruppe.ShowImageMargin = false;
            this.ContextMenu_PlanungAuswahlGruppe.Size = new System.Drawing.Size(147, 126);
            // 
            // ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen
            // 
            this.ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen.Name = "ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen";
            this.ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen.Size = new System.Drawing.Size(146, 22);
            this.ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen.Text = "Auftrag anzeigen";
            this.ContextMenu_PlanungAuswahlGruppe_AuftragAnzeigen.Click += new System.EventHandler(this.ContextMenu_PLanungAuswahlGruppe_AuftragAnzeigen_Click);
            // 
            // ContextMenu_PlanungAuswahlGruppe_AuftragLöschen
            // 
            this.ContextMenu_PlanungAuswahlGruppe_AuftragLöschen.Name = "ContextMenu_PlanungAuswahlGruppe_AuftragLöschen";
            this.ContextMenu_PlanungAuswahlGruppe_AuftragLöschen.Size = new System.Drawing.Size(146, 22);
            this.ContextMenu_PlanungAuswahlGruppe_AuftragLöschen.Text = "Auftrag löschen";
            this.ContextMenu_PlanungAuswahlGruppe_AuftragLöschen.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlGruppe_AuftragLöschen_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(143, 6);
            // 
            // ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen
            // 
            this.ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen.Name = "ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen";
            this.ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen.Size = new System.Drawing.Size(146, 22);
            this.ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen.Text = "Pakete abgleichen";
            this.ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlGruppe_PaketeAbgleichen_Click);
            // 
            // ContextMenu_PlanungAuswahlGruppe_Aktuallisieren
            // 
            this.ContextMenu_PlanungAuswahlGruppe_Aktuallisieren.Name = "ContextMenu_PlanungAuswahlGruppe_Aktuallisieren";
            this.ContextMenu_PlanungAuswahlGruppe_Aktuallisieren.Size = new System.Drawing.Size(146, 22);
            this.ContextMenu_PlanungAuswahlGruppe_Aktuallisieren.Text = "Aktualisieren";
            this.ContextMenu_PlanungAuswahlGruppe_Aktuallisieren.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlGruppe_Aktuallisieren_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(143, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_PlanungAuswahlGruppe_ErrorNormal,
                this.ContextMenu_PlanungAuswahlGruppe_ErrorForce,
                this.ContextMenu_PlanungAuswahlGruppe_ErrorClrReg,
                this.ContextMenu_PlanungAuswahlGruppe_ErrorDisable});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuItem2.Text = "Fehlerhafte Pakete";
            // 
            // ContextMenu_PlanungAuswahlGruppe_ErrorNormal
            // 
            this.ContextMenu_PlanungAuswahlGruppe_ErrorNormal.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGelb;
            this.ContextMenu_PlanungAuswahlGruppe_ErrorNormal.Name = "ContextMenu_PlanungAuswahlGruppe_ErrorNormal";
            this.ContextMenu_PlanungAuswahlGruppe_ErrorNormal.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungAuswahlGruppe_ErrorNormal.Text = "Normal";
            this.ContextMenu_PlanungAuswahlGruppe_ErrorNormal.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlGruppe_ErrorNormal_Click);
            // 
            // ContextMenu_PlanungAuswahlGruppe_ErrorForce
            // 
            this.ContextMenu_PlanungAuswahlGruppe_ErrorForce.Image = global::QUATEREX.Properties.Resources.Pfeil_Rechts_GelbForce2;
            this.ContextMenu_PlanungAuswahlGruppe_ErrorForce.Name = "ContextMenu_PlanungAuswahlGruppe_ErrorForce";
            this.ContextMenu_PlanungAuswahlGruppe_ErrorForce.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungAuswahlGruppe_ErrorForce.Text = "Erzwingen (Force)";
            this.ContextMenu_PlanungAuswahlGruppe_ErrorForce.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlGruppe_ErrorForce_Click);
            // 
            // ContextMenu_PlanungAuswahlGruppe_ErrorClrReg
            // 
            this.ContextMenu_PlanungAuswahlGruppe_ErrorClrReg.Image = global::QUATEREX.Properties.Resources.Pfeil_Rechts_GelbClr;
            this.ContextMenu_PlanungAuswahlGruppe_ErrorClrReg.Name = "ContextMenu_PlanungAuswahlGruppe_ErrorClrReg";
            this.ContextMenu_PlanungAuswahlGruppe_ErrorClrReg.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungAuswahlGruppe_ErrorClrReg.Text = "Aus Registry löschen";
            this.ContextMenu_PlanungAuswahlGruppe_ErrorClrReg.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlGruppe_ErrorClrReg_Click);
            // 
            // ContextMenu_PlanungAuswahlGruppe_ErrorDisable
            // 
            this.ContextMenu_PlanungAuswahlGruppe_ErrorDisable.Image = global::QUATEREX.Properties.Resources.iconPfeilRechtsGrau;
            this.ContextMenu_PlanungAuswahlGruppe_ErrorDisable.Name = "ContextMenu_PlanungAuswahlGruppe_ErrorDisable";
            this.ContextMenu_PlanungAuswahlGruppe_ErrorDisable.Size = new System.Drawing.Size(183, 22);
            this.ContextMenu_PlanungAuswahlGruppe_ErrorDisable.Text = "Disable";
            this.ContextMenu_PlanungAuswahlGruppe_ErrorDisable.Click += new System.EventHandler(this.ContextMenu_PlanungAuswahlGruppe_ErrorDisable_Click);
            // 
            // ContextMenu_AuswahlStatusPaket
            // 
            this.ContextMenu_AuswahlStatusPaket.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_AuswahlStatusPaket_StatusAnzeigen,
                this.ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen});
            this.ContextMenu_AuswahlStatusPaket.Name = "ContextMenu_AuswahlStatusPaket";
            this.ContextMenu_AuswahlStatusPaket.Size = new System.Drawing.Size(196, 48);
            // 
            // ContextMenu_AuswahlStatusPaket_StatusAnzeigen
            // 
            this.ContextMenu_AuswahlStatusPaket_StatusAnzeigen.Name = "ContextMenu_AuswahlStatusPaket_StatusAnzeigen";
            this.ContextMenu_AuswahlStatusPaket_StatusAnzeigen.Size = new System.Drawing.Size(195, 22);
            this.ContextMenu_AuswahlStatusPaket_StatusAnzeigen.Text = "Status anzeigen";
            this.ContextMenu_AuswahlStatusPaket_StatusAnzeigen.Click += new System.EventHandler(this.ContextMenu_AuswahlStatusPaket_StatusAnzeigen_Click);
            // 
            // ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen
            // 
            this.ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen.Name = "ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen";
            this.ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen.Size = new System.Drawing.Size(195, 22);
            this.ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen.Text = "Einstellungen anzeigen";
            this.ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen.Click += new System.EventHandler(this.ContextMenu_AuswahlStatusPaket_EinstellungenAnzeigen_Click);
            // 
            // ContextMenu_PlanungStatusPaket
            // 
            this.ContextMenu_PlanungStatusPaket.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_PlanungStatusPaket_GehezuPaket,
                this.ContextMenu_PlanungStatusPaket_StatusAnzeigen,
                this.ContextMenu_PlanungStatusPaket_Einstellungen});
            this.ContextMenu_PlanungStatusPaket.Name = "ContextMenu_AuswahlStatusPaket";
            this.ContextMenu_PlanungStatusPaket.Size = new System.Drawing.Size(157, 70);
            // 
            // ContextMenu_PlanungStatusPaket_GehezuPaket
            // 
            this.ContextMenu_PlanungStatusPaket_GehezuPaket.Name = "ContextMenu_PlanungStatusPaket_GehezuPaket";
            this.ContextMenu_PlanungStatusPaket_GehezuPaket.Size = new System.Drawing.Size(156, 22);
            this.ContextMenu_PlanungStatusPaket_GehezuPaket.Text = "Gehe zu Paket";
            this.ContextMenu_PlanungStatusPaket_GehezuPaket.Click += new System.EventHandler(this.ContextMenu_PlanungStatusPaket_GehezuPaket_Click);
            // 
            // ContextMenu_PlanungStatusPaket_StatusAnzeigen
            // 
            this.ContextMenu_PlanungStatusPaket_StatusAnzeigen.Name = "ContextMenu_PlanungStatusPaket_StatusAnzeigen";
            this.ContextMenu_PlanungStatusPaket_StatusAnzeigen.Size = new System.Drawing.Size(156, 22);
            this.ContextMenu_PlanungStatusPaket_StatusAnzeigen.Text = "Status anzeigen";
            this.ContextMenu_PlanungStatusPaket_StatusAnzeigen.Click += new System.EventHandler(this.ContextMenu_PlanunglStatusPaket_StatusAnzeigen_Click);
            // 
            // ContextMenu_PlanungStatusPaket_Einstellungen
            // 
            this.ContextMenu_PlanungStatusPaket_Einstellungen.Name = "ContextMenu_PlanungStatusPaket_Einstellungen";
            this.ContextMenu_PlanungStatusPaket_Einstellungen.Size = new System.Drawing.Size(156, 22);
            this.ContextMenu_PlanungStatusPaket_Einstellungen.Text = "Einstellungen";
            this.ContextMenu_PlanungStatusPaket_Einstellungen.Click += new System.EventHandler(this.ContextMenu_PlanungStatusPaket_Einstellungen_Click);
            // 
            // ContextMenu_ErzeugenGruppeGruppe
            // 
            this.ContextMenu_ErzeugenGruppeGruppe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen,
                this.ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen,
                this.toolStripSeparator29,
                this.ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag});
            this.ContextMenu_ErzeugenGruppeGruppe.Name = "contextMenu_PlanungInstallationGruppe";
            this.ContextMenu_ErzeugenGruppeGruppe.Size = new System.Drawing.Size(189, 76);
            // 
            // ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen
            // 
            this.ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen.Name = "ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen";
            this.ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen.Size = new System.Drawing.Size(188, 22);
            this.ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen.Text = "Alle öffnen";
            this.ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen.Click += new System.EventHandler(this.ContextMenu_ErzeugenGruppeGruppe_AlleÖffnen_Click);
            // 
            // ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen
            // 
            this.ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen.Name = "ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen";
            this.ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen.Size = new System.Drawing.Size(188, 22);
            this.ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen.Text = "Gruppe öffnen";
            this.ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen.Click += new System.EventHandler(this.ContextMenu_ErzeugenGruppeGruppe_GruppeÖffnen_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(185, 6);
           // 
            // ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag
            // 
            this.ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag.Name = "ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag";
            this.ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag.Size = new System.Drawing.Size(188, 22);
            this.ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag.Text = "Einstellungen Auftrag";
            this.ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag.Click += new System.EventHandler(this.ContextMenu_ErzeugenGruppeGruppe_EinstellungenAuftrag_Click);
            // 
            // ContextMenu_AuswahlComputerGruppeZwischen
            // 
            this.ContextMenu_AuswahlComputerGruppeZwischen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem5,
                this.toolStripMenuItem6});
            this.ContextMenu_AuswahlComputerGruppeZwischen.Name = "analyseContextMenuStrip_1";
            this.ContextMenu_AuswahlComputerGruppeZwischen.ShowImageMargin = false;
            this.ContextMenu_AuswahlComputerGruppeZwischen.Size = new System.Drawing.Size(146, 48);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem5.Text = "Pakete abgleichen";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.ContextMenu_AuswahlComputerGruppe_PaketeAbgleichen_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem6.Text = "Aktualisieren";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.ContextMenu_AuswahlComputerGruppe_Aktuallisieren_Click);

            // 
            // Form1_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.splitContainer_Main);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.Menu_Main;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Form1_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QUATEREX-Console";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Main_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel1.PerformLayout();
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.Menu_Main.ResumeLayout(false);
            this.Menu_Main.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.TabControl_Main.ResumeLayout(false);
            this.tabPageAuswahl.ResumeLayout(false);
            this.SplitContainer_AuswahlMain.Panel1.ResumeLayout(false);
            this.SplitContainer_AuswahlMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_AuswahlMain)).EndInit();
            this.SplitContainer_AuswahlMain.ResumeLayout(false);
            this.SplitContainer_Auswahl1.Panel1.ResumeLayout(false);
            this.SplitContainer_Auswahl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Auswahl1)).EndInit();
            this.SplitContainer_Auswahl1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.GroupBox_PlanungComputer.ResumeLayout(false);
            this.tabPagePlanung.ResumeLayout(false);
            this.SplitContainer_PlanungMain.Panel1.ResumeLayout(false);
            this.SplitContainer_PlanungMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_PlanungMain)).EndInit();
            this.SplitContainer_PlanungMain.ResumeLayout(false);
            this.SplitContainer_Planung2.Panel1.ResumeLayout(false);
            this.SplitContainer_Planung2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Planung2)).EndInit();
            this.SplitContainer_Planung2.ResumeLayout(false);
            this.SplitContainer_Planung1.Panel1.ResumeLayout(false);
            this.SplitContainer_Planung1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Planung1)).EndInit();
            this.SplitContainer_Planung1.ResumeLayout(false);
            this.GroupBox_PlanungAuswahl.ResumeLayout(false);
            this.planGroupBox_Paket.ResumeLayout(false);
            this.TabControl_PlanungPakete.ResumeLayout(false);
            this.TabPage_PlanungPaketSoftware.ResumeLayout(false);
            this.TabPage_PlanungPaketKonfiguration.ResumeLayout(false);
            this.TabPage_PlanungPaketVorlage.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.GroupBox_PlanungStatus.ResumeLayout(false);
            this.tabPageErzeugen.ResumeLayout(false);
            this.SplitContainer_ErzeugenMain.Panel1.ResumeLayout(false);
            this.SplitContainer_ErzeugenMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_ErzeugenMain)).EndInit();
            this.SplitContainer_ErzeugenMain.ResumeLayout(false);
            this.SplitContainer_Erzeugen2.Panel1.ResumeLayout(false);
            this.SplitContainer_Erzeugen2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Erzeugen2)).EndInit();
            this.SplitContainer_Erzeugen2.ResumeLayout(false);
            this.SplitContainer_Erzeugen1.Panel1.ResumeLayout(false);
            this.SplitContainer_Erzeugen1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Erzeugen1)).EndInit();
            this.SplitContainer_Erzeugen1.ResumeLayout(false);
            this.GroupBox_ErzeugenGruppe.ResumeLayout(false);
            this.GroupBox_ErzeugenComputer.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPageÜberwachen.ResumeLayout(false);
            this.SplitContainer_Fertig_GruppeAuftrag.Panel1.ResumeLayout(false);
            this.SplitContainer_Fertig_GruppeAuftrag.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Fertig_GruppeAuftrag)).EndInit();
            this.SplitContainer_Fertig_GruppeAuftrag.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.tabPagePakete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Paket)).EndInit();
            this.tabPageGruppen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Gruppe)).EndInit();
            this.tabPageComputer.ResumeLayout(false);
            this.splitContainer_Computer1.Panel1.ResumeLayout(false);
            this.splitContainer_Computer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Computer1)).EndInit();
            this.splitContainer_Computer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Computer)).EndInit();
            this.tabPageVorlagen.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabPageExpert.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_ListVar.ResumeLayout(false);
            this.tabPage_VarPCini.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_VarPCini)).EndInit();
            this.tabPage_Log1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Log)).EndInit();
            this.tabPage_Settings.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox_Settings1.ResumeLayout(false);
            this.groupBox_Settings1.PerformLayout();
            this.tabPageDateien.ResumeLayout(false);
            this.splitContainer_Plan1_Vertikal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Plan1_Vertikal)).EndInit();
            this.splitContainer_Plan1_Vertikal.ResumeLayout(false);
            this.planTabControl_Datei.ResumeLayout(false);
            this.planTabControl_Datei_tabPage0.ResumeLayout(false);
            this.planTabControl_Datei_tabPage1.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.StatusStrip_Main.ResumeLayout(false);
            this.StatusStrip_Main.PerformLayout();
            this.ContextMenu_PlanungAuswahlComputer.ResumeLayout(false);
            this.ContextMenu_AuswahlComputerGruppe.ResumeLayout(false);
            this.ContextMenu_DatenbankPaket.ResumeLayout(false);
            this.ContextMenu_DatenbankGruppe.ResumeLayout(false);
            this.ContextMenu_DatenbankComputer.ResumeLayout(false);
            this.ContextMenu_ÜberwachenGruppe.ResumeLayout(false);
            this.ContextMenu_PlanungVorlage.ResumeLayout(false);
            this.ContextMenu_AuswahlComputerRoot.ResumeLayout(false);
            this.ContextMenu_ErzeugenGruppeRoot.ResumeLayout(false);
            this.ContextMenu_ÜberwachenGruppeRoot.ResumeLayout(false);
            this.ContextMenu_PlanungPakete.ResumeLayout(false);
            this.ContextMenu_AuswahlComputerComputer.ResumeLayout(false);
            this.ContextMenu_PlanungAuswahlRoot.ResumeLayout(false);
            this.ContextMenu_PlanungAuswahlGruppe.ResumeLayout(false);
            this.ContextMenu_AuswahlStatusPaket.ResumeLayout(false);
            this.ContextMenu_PlanungStatusPaket.ResumeLayout(false);
            this.ContextMenu_ErzeugenGruppeGruppe.ResumeLayout(false);
            this.ContextMenu_AuswahlComputerGruppeZwischen.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
