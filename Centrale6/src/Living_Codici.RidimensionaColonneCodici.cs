/*
 * Lays out and localizes a form that lists user codes in the grid dgCodici. For the panel model in
 * _Cliente.Modello, it blanks or sizes grid columns, and it converts between a flat terminal index
 * and a (Device, OrdDevice, Terminale) triple. It also builds dropdown value lists and sets
 * captions and tooltips from _datiglob.StringheGlobali through StringheFunct.CercaStringa. Each
 * method depending on the model acts only for SMALL or MEDIUM, where the two branches are
 * identical. The remaining helpers lock the toolbar or grid during operations and draw text into a
 * rectangle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using myLib;
using Infragistics.Win.UltraWinMaskedEdit;
using Microsoft.CSharp;

namespace Centrale6
{
    public partial class Living_Codici : Form
    {
        private void RidimensionaColonneCodici()
        {
            // Any model other than SMALL or MEDIUM matches no case, so the grid keeps whatever
            // captions and widths it already has.
            switch (_Cliente.Modello)
            {
                case (short)general.Modello.SMALL:
                    // Columns are reached by position here, so the band's column order must match
                    // these ranges. Captions of columns 3–12, 14–19 and 21–37 are cleared, while
                    // columns 0, 1, 2, 13 and 20 keep theirs.
                    for (int iCount = 3; iCount < 13; iCount++)
                    {
                        dgCodici.DisplayLayout.Bands[0].Columns[iCount].Header.Caption = "";
                    }
                    for (int iCount = 14; iCount < 20; iCount++)
                    {
                        dgCodici.DisplayLayout.Bands[0].Columns[iCount].Header.Caption = "";
                    }
                    for (int iCount = 21; iCount < 38; iCount++)
                    {
                        dgCodici.DisplayLayout.Bands[0].Columns[iCount].Header.Caption = "";
                    }
                    // Widths are then set by column key, so these lines do not depend on column
                    // order. Each key must exist in band 0 of the bound data.
                    dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
                    dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    break;
                // Same clearing and sizing as the SMALL branch. Changing one branch without the
                // other makes the two models display differently.
                case (short)general.Modello.MEDIUM:
                    for (int iCount = 3; iCount < 13; iCount++)
                    {
                        dgCodici.DisplayLayout.Bands[0].Columns[iCount].Header.Caption = "";
                    }
                    for (int iCount = 14; iCount < 20; iCount++)
                    {
                        dgCodici.DisplayLayout.Bands[0].Columns[iCount].Header.Caption = "";
                    }
                    for (int iCount = 21; iCount < 38; iCount++)
                    {
                        dgCodici.DisplayLayout.Bands[0].Columns[iCount].Header.Caption = "";
                    }
                    dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
                    dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    break;

            }

        }
        #region Inizializzazione delle combobox utilizzate per questa maschera
        /// <summary>
        /// Builds the list only for Brand 1 or 2, read from a freshly constructed personalSettings.
        /// For any other brand it returns an empty ValueList, so cells bound to it have no entries
        /// to choose from.
        /// </summary>
        private ValueList GetMenu()
        {

            ValueList oTmpList = new ValueList();
            Personal.personalSettings tmpPers = new Personal.personalSettings();

            if (tmpPers.Brand == 1 || tmpPers.Brand == 2)
            {
                // Keys 0, 1 and 2 are int values mapped to sub-entries 100, 101 and 102 of string
                // 9377. A cell's stored value must equal one of these keys to show the text.
                oTmpList.ValueListItems.Add(0, StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 100, true));
                oTmpList.ValueListItems.Add(1, StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 101, true));
                oTmpList.ValueListItems.Add(2, StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 102, true));

            }

            return oTmpList;
        }
        /// <summary>
        /// Value 0 shows string 9038, and value n (1..MAX_NUM_TIMERS) shows the description of
        /// timers[n-1]. For example, a stored value of 3 displays
        /// _ram.Descrizioni.timers[2].descrizione.
        /// </summary>
        private ValueList GetTimer()
        {

            ValueList oTmpList = new ValueList();

            oTmpList.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            for (byte iCount = 0; iCount < general.MAX_NUM_TIMERS; iCount++)
            {
                // iCount is a byte, but iCount + 1 is promoted to int, so these keys are int like
                // the key 0 above.
                oTmpList.ValueListItems.Add(iCount + 1, _ram.Descrizioni.timers[iCount].descrizione);
            }


            return oTmpList;
        }
        /// <summary>
        /// Keys are added as byte 0, 1 and 2, unlike the int keys of GetMenu and GetTimer. Each key
        /// is paired with sub-entries 100–102 of string 9834.
        /// </summary>
        private ValueList GetTipoUtenti()
        {

            ValueList oTmpList = new ValueList();

            oTmpList.ValueListItems.Add((byte)0, StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, 100, true));
            oTmpList.ValueListItems.Add((byte)1, StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, 101, true));
            oTmpList.ValueListItems.Add((byte)2, StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, 102, true));

            return oTmpList;
        }
        /// <summary>
        /// Acts only when mode is exactly "SEMI". Any other mode leaves cmb untouched, including
        /// its current items and selection.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            if (mode == "SEMI")
            {
                // Clearing first keeps repeated calls from stacking duplicate entries.
                cmb.Items.Clear();
                for (int iCount = 0; iCount < 2; iCount++)
                {
                    cmb.Items.Add(StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, 100 + iCount, true));
                }
                // sel indexes the two items just added, so 0 picks sub-entry 100 of string 9307
                // and 1 picks sub-entry 101.
                cmb.SelectedIndex = sel;
            }
        }
        #endregion


        #region  METODI RELATIVI ALLA GESTIONE LINGUA TRAMITE FILE XML

        /// <summary>
        /// Sets every caption and tooltip of the form from string tables, keyed by a string code
        /// and a sub-index. It also sets toolbar button availability from the current group's
        /// authorizations.
        /// </summary>
        private void CaricaLingua()
        {
            Personal.personalSettings tmpPers = new Personal.personalSettings();


            //// CARICAMENTO TABS
            tpRiepilogo.Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 105, true);

            //// CARICAMENTO TOOLTIPS
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            // Unlike the other three tooltips, this one reads sub-entry 105 of string 30023 rather
            // than sub-entry 0.
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30023, _datiglob.StringheGlobali, 105, true);
            //DISABILITAZIONI SPECIFICHE
            toolStripButton1.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)general.enum_autorizzazioniutenti.RIPRISTINO_TOTALE);
            // Buttons 1 and 2 are gated by the same RIPRISTINO_TOTALE authorization, so they are
            // always enabled or disabled together. Button 3 depends on COM_CODICI_INSTALLATORE
            // instead.
            toolStripButton2.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)general.enum_autorizzazioniutenti.RIPRISTINO_TOTALE);
            toolStripButton3.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)general.enum_autorizzazioniutenti.COM_CODICI_INSTALLATORE);

            //Codici installatore
            tpCodiciInstallatore.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 100, true);
            // All texts of the installer-code tab come from string 30203, with sub-indices running
            // from 100 to 136.
            grpCodice1.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 101, true);
            lblCodiceInstallatore1.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 102, true);
            // Both show buttons share tooltip sub-entry 103, and both change-code buttons share
            // text sub-entry 105.
            toolTip.SetToolTip(btnShow1, myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 103, true));
            toolTip.SetToolTip(btnShow2, myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 103, true));
            btnCambiaCodiceInstallatore1.Text  = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 105, true);
            btnCambiaCodiceInstallatore2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 105, true);

            // From here on, sub-entries 106–136 label the second code's group and its enabling
            // checkboxes, in the order the controls are assigned.
            grpCodice2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 106, true);
            lblCodiceInstallatore2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 107, true);
            lblAbilitazioniSecondoCodice.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 108, true);
            chkParametri.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 109, true);
            chkTerminali.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 110, true);
            chkZone.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 111, true);
            chkUscite.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 112, true);
            chkWalkTest.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 113, true);
            chkTelefono.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 114, true);
            chkEventi.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 115, true);
            chkTimers.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 116, true);
            chkAree.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 117, true);
            chkCodici.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 118, true);
            chkCodInstallatore.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 119, true);
            chkChiavi.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 120, true);
            chkScenariInserimento.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 121, true);
            chkMacro.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 122, true);
            chkEspansioni.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 123, true);
            chkTastiere.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 124, true);
            chkLettori.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 125, true);
            chkSirene.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 126, true);
            chkSondeTemperatura.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 127, true);
            chkModDomotici.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 128, true);
            chkAcquPerif.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 129, true);
            chkLingua.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 130, true);
            chkMessaggi.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 131, true);
            chkParFabbrica.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 132, true);
            chkFunzUtente.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 133, true);
            chkAltriParatetri.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 134, true);
            // The read and write buttons for the second code's enablings take the last two
            // sub-entries, 135 and 136.
            btnLeggiAbilitazioneCodice2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 135, true);
            btnScriviAbilitazioneCodice2.Text = myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 136, true);

        }

               
        #endregion


        #region ROUTINE DI CONVERSIONE INDICI <--> DEVICE, TERMINALE, ORD. DEVICE
        /// <summary>
        /// Splits a flat index into device, device ordinal and terminal. Indices 0–9 map to Device
        /// 0 with OrdDevice 0. Indices 10–109 map to Device 2 in blocks of 5 terminals. Indices
        /// 110–129 map to Device 1 in blocks of 2 terminals. The results come back through the ref
        /// parameters.
        /// </summary>
        private void TrovaDeviceCorrispondente(short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
        {
            switch (_Cliente.Modello)
            {
                case (short)general.Modello.SMALL:
                    // The non-short-circuit & works here because both operands are plain
                    // comparisons with no side effects.
                    if ((Indice >= 0) & (Indice < 10))
                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= 10) & (Indice < 110))
                    {
                        Device = 2;
                        // Worked example: Indice 37 gives OrdDevice (37-10)/5 = 5 and Terminale
                        // (37-10)%5 = 2.
                        OrdDevice = (short)((Indice - 10) / 5);
                        Terminale = (short)((Indice - 10) % 5);
                    }
                    else if ((Indice >= 110) & (Indice < 130))
                    {
                        Device = 1;
                        // Worked example: Indice 115 gives OrdDevice (115-110)/2 = 2 and Terminale
                        // (115-110)%2 = 1.
                        OrdDevice = (short)((Indice - 110) / 2);
                        Terminale = (short)((Indice - 110) % 2);
                    }
                    else
                    {
                        // Out-of-range indices, including negatives, set Device and Terminale to
                        // -1. OrdDevice is not assigned here and keeps the value the caller passed
                        // in.
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                // Identical mapping to the SMALL branch. For any other model, all three ref
                // parameters are left exactly as passed in.
                case (short)general.Modello.MEDIUM:
                    if ((Indice >= 0) & (Indice < 10))
                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Indice;
                    }
                    else if ((Indice >= 10) & (Indice < 110))
                    {
                        Device = 2;
                        OrdDevice = (short)((Indice - 10) / 5);
                        Terminale = (short)((Indice - 10) % 5);
                    }
                    else if ((Indice >= 110) & (Indice < 130))
                    {
                        Device = 1;
                        OrdDevice = (short)((Indice - 110) / 2);
                        Terminale = (short)((Indice - 110) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
            }

        }

        /// <summary>
        /// Inverse of TrovaDeviceCorrispondente. The device and ordinal are folded into tmpValue,
        /// where 0 means Device 0, 1–20 means Device 2 ordinals 0–19, and 21–30 means Device 1
        /// ordinals 0–9. The index is then rebuilt from that range. It returns -1 for an unknown
        /// model or when tmpValue is 31 or more.
        /// </summary>
        private short TrovaIndiceCorrispondente(short Device, short OrdDevice, short Terminale)
        {
            short Indice = -1;
            int tmpValue = 0;
            switch (_Cliente.Modello)
            {
                case (short)general.Modello.SMALL:
                    if (Device == 0) tmpValue = 0;
                    if (Device == 1) tmpValue = (int)OrdDevice + 21;
                    if (Device == 2) tmpValue = (int)OrdDevice + 1;
                    // tmpValue also stays 0 for any Device other than 1 or 2, so this line then
                    // returns Terminale unchanged.
                    if (tmpValue == 0) Indice = Terminale;
                    // Worked example: Device 2, OrdDevice 5, Terminale 2 gives tmpValue 6 and
                    // Indice 10 + 5*5 + 2 = 37, which matches the forward mapping.
                    if ((tmpValue >= 1) & (tmpValue < 21)) Indice = (short)(10 + (tmpValue - 1) * 5 + Terminale);
                    // Worked example: Device 1, OrdDevice 2, Terminale 1 gives tmpValue 23 and
                    // Indice 110 + 2*2 + 1 = 115.
                    if ((tmpValue >= 21) & (tmpValue < 31)) Indice = (short)(110 + (tmpValue - 21) * 2 + Terminale);
                    break;
                // Same folding as SMALL. The two methods round-trip for every index from 0 to 129
                // in either model.
                case (short)general.Modello.MEDIUM:
                    if (Device == 0) tmpValue = 0;
                    if (Device == 1) tmpValue = (int)OrdDevice + 21;
                    if (Device == 2) tmpValue = (int)OrdDevice + 1;
                    if (tmpValue == 0) Indice = Terminale;
                    if ((tmpValue >= 1) & (tmpValue < 21)) Indice = (short)(10 + (tmpValue - 1) * 5 + Terminale);
                    if ((tmpValue >= 21) & (tmpValue < 31)) Indice = (short)(110 + (tmpValue - 21) * 2 + Terminale);
                    break;
            }
            return Indice;
        }
        #endregion
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
        }

        #region DISABILITAZIONE CONTROLLI IN CASO DI OPERAZIONI IN CORSO
        // 0 = Abilita, 1 = Disabilita
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Only 0 and 1 change toolStrip1. Any other value leaves it as it is, though pending
            // messages are still processed.
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }
            // DoEvents processes queued window messages so the new enabled state is painted before
            // the caller continues. This also lets other queued events run at this point.
            Application.DoEvents();
        }
        // 0 = Abilita griglia, 1 = Disabilita griglia
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            // Same 0/1 convention as AbilitaDisabilitaOperazioni, but applied to the grid instead
            // of the toolbar. The two are independent, so a caller locking both must call both.
            switch (Op)
            {
                case 0:
                    dgCodici.Enabled = true;
                    break;
                case 1:
                    dgCodici.Enabled = false;
                    break;
            }
            // DoEvents lets the grid repaint in its new state before the caller's work continues.
            Application.DoEvents();
        }
        #endregion

        #region DISEGNO ASSE VERTICALE DI SCALA ZONA
        /// <summary>
        /// Static, so it needs no form instance, only a Graphics and a target rectangle. The text
        /// is drawn black in 8-point Microsoft Sans Serif.
        /// </summary>
        public static void DisegnaTestoOrizzontale(String _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            string str = _testo;

            Font f = new Font(new FontFamily("Microsoft Sans Serif"), (float)8, FontStyle.Regular, GraphicsUnit.Point);
            PointF ptz = new PointF(Rect.Location.X, Rect.Location.Y);

            StringFormat sft = new StringFormat();
            SolidBrush wb = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            // DirectionVertical lays the string out vertically within Rect, whatever the method
            // name says.
            sft.FormatFlags = StringFormatFlags.DirectionVertical;

            // The overload taking Rect wraps and clips the text to that rectangle, so ptz plays no
            // part in where the text lands.
            graf.DrawString(str, f, wb, Rect, sft);
        }
        #endregion

    }
}
