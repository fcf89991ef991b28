using System;

using static QUATEREX.Typ;

namespace QUATEREX
{
    /// <summary>
    /// Works out the image index (ti.imageList) that shows the state of a job record.
    /// Packages with a package record:
    ///   4 Installfehler, 8 Deinstallfehler, 48 in Planung [CLRREG], 46 in Planung [INSTALL] (Force),
    ///   6 in Planung (Installieren oder Konfiguration), 10 geplant Deinstallieren,
    ///   5 installiert OK (cyan), 34 Konfiguration ausgeführt OK (grün), 9 nicht installiert (nicht anzeigen).
    /// Packages without a package record (IDX_Paket 0):
    ///   45 Installfehler, 49 Deinstallfehler, 48 / 46 as above, 47 geplant,
    ///   11 installiert, Paketname existiert nicht mehr, 9 nicht installiert (nicht anzeigen).
    /// Überwachen: 5 Auftrag noch nicht bearbeitet (cyan), 34 bearbeitet OK (grün), else the error image.
    /// </summary>
    public class DbImage
    {
        public DbImage()
        {
        }

        /// <summary>
        /// Image of the status and planning trees. An error comes first, unless it was disabled;
        /// then a planned change; then the steady state.
        /// </summary>
        public int SetIdxImage_Standard(TabelleAuftrag dsAuftrag)
        {
            TabellePaket dsPaket = new TabellePaket();
            if (dsAuftrag.IDX_Paket != 0) dsPaket = ti.dbPaket.GetDs_IDX(dsAuftrag.IDX_Paket);

            if (GetError(dsAuftrag, dsPaket)) return GetIdxImage_Error(dsAuftrag);

            if (dsAuftrag.PlanungClrReg) return 48;
            if (dsAuftrag.PlanungForce) return 46;

            bool installiert = dsAuftrag.Mode == 2;

            // ohne Paketdatensatz
            if (dsAuftrag.IDX_Paket == 0)
            {
                if (dsAuftrag.PlanungSoll != installiert) return 47;
                if (installiert) return 11;
                return 9;
            }

            // Konfigurationspaket: läuft bei jedem Soll wieder, ausgeführt ohne Soll ist OK
            if (dsPaket.Wartungspaket)
            {
                if (dsAuftrag.PlanungSoll) return 6;
                if (installiert) return 34;
                return 9;
            }

            if (dsAuftrag.PlanungSoll && !installiert) return 6;
            if (!dsAuftrag.PlanungSoll && installiert) return 10;
            if (installiert) return 5;
            return 9;
        }

        /// <summary>
        /// Image of the monitor tree: cyan while the client has not yet reported the GUID of the
        /// job, then red or green.
        /// </summary>
        public int SetIdxImage_Überwachen(TabelleAuftrag dsAuftrag)
        {
            if (dsAuftrag.Guid_Auftrag != dsAuftrag.Guid_Paket) return 5;

            TabellePaket dsPaket = new TabellePaket();
            if (dsAuftrag.IDX_Paket != 0) dsPaket = ti.dbPaket.GetDs_IDX(dsAuftrag.IDX_Paket);

            if (GetError(dsAuftrag, dsPaket)) return GetIdxImage_Error(dsAuftrag);
            return 34;
        }

        /// <summary>
        /// Fehlerregel wie DbWork.GetList_ErrorComputer: Status weder 5 (Client OK) noch 0, Error
        /// nicht 0 oder Rückgabewert ungleich dem OK-Wert des Pakets (ohne Paketdatensatz 0).
        /// Ein abgeschalteter Fehler (ErrorDisable) zählt nicht.
        /// </summary>
        private bool GetError(TabelleAuftrag dsAuftrag, TabellePaket dsPaket)
        {
            if (dsAuftrag.ErrorDisable) return false;
            return (dsAuftrag.Status != 5 && dsAuftrag.Status != 0) ||
                   dsAuftrag.Error != 0 ||
                   dsAuftrag.RetCode != dsPaket.ReturCodeOK;
        }

        // Mode 1 = Deinstallieren, sonst Installieren
        private int GetIdxImage_Error(TabelleAuftrag dsAuftrag)
        {
            if (dsAuftrag.IDX_Paket == 0)
            {
                if (dsAuftrag.Mode == 1) return 49;
                return 45;
            }
            if (dsAuftrag.Mode == 1) return 8;
            return 4;
        }
    }
}
