/*
 * Builds and refreshes the grids of a monitoring form from live data read from the panel through
 * myComm, and updates the timer icons and peripheral data the same way. AggiornaZone and
 * AggiornaTimer copy the live state into ZoneRealTime and TimerRealTime. The Riempitabella methods
 * then clear each grid's data source and rebuild it row by row, picking images through the
 * ImmagineStato helpers, which read flags through the DeterminaStato overloads. Those overloads
 * map any index at or above MAX_NUM_ZONE to sub-zone 1 of entry index minus MAX_NUM_ZONE, and any
 * lower index to sub-zone 0. Each read method is gated by the firmware revision check, and a
 * failed check stops timer1.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinChart;
using myLib;
using System.ServiceModel;
using System.ServiceModel.Discovery;

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {
        /// <summary>
        /// Defines the five columns of the wireless-info data source and lays them out in
        /// grdZoneWirelesInfo; columns can be looked up by key in the grid's first band only after
        /// they have been added here.
        /// </summary>
        private void CreaTabellaZoneWirelessInfo()
        {
            // Existing rows are dropped before the band is reshaped, so no row is left with values
            // that no longer match the column layout.
            ultraDataZoneWirelesInfo.Rows.Clear();
            ultraDataZoneWirelesInfo.Band.Key = "RIGHE";
            ultraDataZoneWirelesInfo.Band.Columns.Add("_ID");
            ultraDataZoneWirelesInfo.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWirelesInfo.Band.Columns.Add("_WIRELESS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWirelesInfo.Band.Columns.Add("_WIRELESS1").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWirelesInfo.Band.Columns.Add("_RICEVITORE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // _ID stays in the data source as the row key but is hidden from the user, and column
            // moving is disabled so the visible order always matches the order the columns were
            // added in.
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            grdZoneWirelesInfo.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;

            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Width = 100;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Width = 100;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Width = 100;

            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            // The two wireless columns take different entries (101 and 102) from the same
            // localized string group, and the receiver column takes its caption from another
            // group.
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Header.Caption = StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 101, true);
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Header.Caption = StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 102, true);
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 100, true);
        }

        /// <summary>
        /// Defines the output grid's columns; RiempitabellaUscite adds each row as an object array
        /// whose positions must match this order: id, description, state image, button text, on/off
        /// byte.
        /// </summary>
        private void CreaTabellaUscite()
        {
            ultraDataUscite.Rows.Clear();            
            ultraDataUscite.Band.Key = "RIGHE";
            ultraDataUscite.Band.Columns.Add("_ID");
            ultraDataUscite.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // _STATO is typed as Image so the grid can draw the ON/OFF picture returned by
            // ImmagineStatoAttivazioneUscita.
            ultraDataUscite.Band.Columns.Add("_STATO", typeof(Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // _ONOFF_S holds the localized on/off text and is shown as a centred button; _ONOFF
            // holds the same state as a 0/1 byte and is hidden, so code can read the numeric value
            // without parsing the text.
            ultraDataUscite.Band.Columns.Add("_ONOFF_S");
            ultraDataUscite.Band.Columns.Add("_ONOFF");

            grdUscite.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Style = ColumnStyle.Image;
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].Style = ColumnStyle.Button;
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].Hidden = true;
            grdUscite.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;

            grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Width = 100;
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].Width = 60;

            grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 150, true);
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].Header.Caption = "";
        }

        /// <summary>
        /// Returns the ON or OFF picture for an output and sets SOnOff and OnOff to match it. A
        /// negative Fisico marks a fixed output: -k is mapped to ZoneRealTime index MAX_NUM_ZONE +
        /// k - 1, so -1 reads entry MAX_NUM_ZONE and -2 reads MAX_NUM_ZONE + 1. A non-negative
        /// Fisico is used directly as the index.
        /// </summary>
        private Image ImmagineStatoAttivazioneUscita(int Fisico, ref string SOnOff, ref byte OnOff)
        {
            Image ImgUscita;
            byte u = 0;
            int v = (((general.MAX_NUM_TERMINALI_LOGICI * 2) / 8) + 1) + ((general.MAX_NUM_TERMINALI_LOGICI / 8) + 1);

            // Convert.ToByte throws OverflowException when -Fisico is above 255, so a fixed output
            // number must stay within a byte.
            if (Fisico < 0)
            {
                u = Convert.ToByte(Fisico * -1);
                Fisico = Convert.ToInt32(general.MAX_NUM_ZONE + u - 1);
                // Any positive val_analogico counts as active; zero counts as inactive, and the
                // ref outputs are set to the localized text 101 with 1, or text 102 with 0.
                if (ZoneRealTime[Fisico].val_analogico > 0)
                {
                    ImgUscita  = pbUscitaON.Image;
                    SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 101, true);
                    OnOff = 1;
                }
                else
                {
                    ImgUscita  = pbUscitaOFF.Image;
                    SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 102, true);
                    OnOff = 0;
                }
            }
            else
            {
                // A logical output is indexed by its terminal number as is, with the same
                // val_analogico > 0 test as the fixed-output branch.
                if (ZoneRealTime[Fisico].val_analogico > 0)
                {
                    ImgUscita  = pbUscitaON.Image;
                    SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 101, true);
                    OnOff = 1;
                }
                else
                {
                    ImgUscita  = pbUscitaOFF.Image;
                    SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 102, true);
                    OnOff = 0;
                }                
            }

            return ImgUscita;
        }

        /// <summary>
        /// Picks the state picture for a terminal from the stato value that
        /// DeterminaStatoTerminale(int) reads back. Short and anomaly share the tamper picture. An
        /// idle terminal is refined by its memory flags: alarm memory takes priority over tamper
        /// memory.
        /// </summary>
        private Image ImmagineStatoZona(int Fisico)
        {
            Image ImgZona;
            int u = 0;

            // u is Fisico reduced below MAX_NUM_ZONE and is used only for the tamper-memory
            // lookup. For example, Fisico = MAX_NUM_ZONE + 3 gives u = 3, so that lookup reads
            // sub-zone 0 of entry 3, while the other lookups read sub-zone 1 of that entry.
            u = Fisico;
            if (Fisico >= general.MAX_NUM_ZONE)
                u = Convert.ToInt32(Fisico - general.MAX_NUM_ZONE);

            switch (DeterminaStatoTerminale(Fisico))
            {
                case 0: //Corto
                    ImgZona = pbSensoreSABOTAGGIO .Image;
                    break;
                case 1: //Idle
                    
                    if(DeterminaStatoMemoriaAllarmeTerminale(Fisico) == 1)
                        ImgZona = pbSensoreMEMALL .Image;
                    else
                        if(DeterminaStatoMemoriaSabotaggioTerminale(u) == 1)
                            ImgZona = pbSensoreMEMESAB.Image;
                        else                            
                            ImgZona = pbSensore .Image;
                    break;
                case 2: //Allarme
                    ImgZona = pbSensoreALLARME .Image;
                    break;
                case 3: //Anomalia
                    ImgZona = pbSensoreSABOTAGGIO.Image;
                    break;
                // Any stato outside 0–3 falls back to the plain sensor picture, the same one used
                // for an idle terminal with no memory flags set.
                default:// Non in Aggiornamento
                    ImgZona = pbSensore.Image;
                    break;
            }

            return ImgZona;
        }

        /// <summary>
        /// Only an excluded terminal (flag 1) gets a picture; flag 0 and any other value give null,
        /// which leaves the grid cell empty.
        /// </summary>
        private Image ImmagineStatoEsclusione(int Fisico)
        {
            switch (DeterminaStatoEsclusioneTerminale(Fisico))
            {
                case 0: //Non Esclusa
                    return null;
                case 1: //Esclusa
                    return pbZonaEsclusa.Image;
                default: //Non Aggiornabile
                    return null;
            }            
        }

        /// <summary>
        /// As for exclusion, only test flag 1 gets a picture; 0 and any other value give null.
        /// </summary>
        private Image ImmagineStatoTest(int Fisico)
        {
            switch (DeterminaStatoTestTerminale(Fisico))
            {
                case 0: //Test Not OK
                    return null;
                case 1: //Test OK
                    return pbZonaTest.Image;
                default: //Non Aggiornabile
                    return null;
            }
        }

        /// <summary>
        /// Rebuilds the zone grid from scratch while keeping the user's place in it. The active row
        /// and the first visible row are saved by position before the clear and reapplied
        /// afterwards. Each row is id, description, state picture, exclusion picture, test picture
        /// and localized exclusion text.
        /// </summary>
        private void RiempitabellaZone()
        {
            UltraGridRow ugFR = null;
            int FR_Index = -1;
            int AR_Index = -1;            
            string MyDescStato = "";

            // Indexes are saved rather than row objects, because Rows.Clear discards the old rows
            // and any reference to them.
            if (grdZone.ActiveRow != null)
                AR_Index = grdZone.ActiveRow.Index;

            if (grdZone.ActiveRowScrollRegion.FirstRow != null)
            {
                ugFR = grdZone.ActiveRowScrollRegion.FirstRow;
                FR_Index = grdZone.ActiveRowScrollRegion.FirstRow.Index;
            }
            //Terminali FISICI e LOGICI
            ultraDataZone.Rows.Clear();

            // The loop runs over every terminal, and each one can add up to two rows: one for the
            // terminal itself and, for type 3, a second for its tamper input.
            for (int ct = 0; ct < general.MAX_NUM_TERMINALI; ct++)
            {
                //Terminali fisici
                if (!(_ram.Terminali[ct].tipo_term != 0 && _ram.Terminali[ct].tipo_term != 2) || (_ram.Terminali[ct].tipo_term == 3))
                {
                    // VettTermArea decides which indexes are listed; a terminal whose flag is
                    // false gets no row even when its type qualifies.
                    if (VettTermArea[ct])
                    {
                        // MyDescStato is recomputed for every row, because it is reused across
                        // iterations and would otherwise carry the previous terminal's text.
                        if (DeterminaStatoEsclusioneTerminale(ct) == 0)
                            MyDescStato = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 103, true);
                        else
                            MyDescStato = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 104, true);

                        // The row id is the terminal index, which lets code that reads the hidden
                        // _ID column resolve a row back to its terminal.
                        ultraDataZone.Rows.Add(new object[]{(ct), _ram.Descrizioni.logici[ct].descrizione, ImmagineStatoZona(ct), ImmagineStatoEsclusione(ct), ImmagineStatoTest(ct), MyDescStato
                    });
                    }
                }

                //Sabotaggio fisico
                if(_ram.Terminali[ct].tipo_term == 3)
                {
                    // The tamper input of terminal ct lives at index ct +
                    // MAX_NUM_TERMINALI_LOGICI, both in VettTermArea and in the descriptions; the
                    // state helpers then split that index against MAX_NUM_ZONE.
                    if (VettTermArea[ct + general.MAX_NUM_TERMINALI_LOGICI])
                    {
                        if (DeterminaStatoEsclusioneTerminale(ct + general.MAX_NUM_TERMINALI_LOGICI) == 0)
                            MyDescStato = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 103, true);
                        else
                            MyDescStato = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 104, true);

                        // Three cases for the tamper row: with no tamper memory on ct it shows the
                        // normal state picture; with tamper memory and the tamper input idle
                        // (stato 1) it shows the tamper-memory picture; otherwise it shows the
                        // live state picture.
                        if (DeterminaStatoMemoriaSabotaggioTerminale(ct) != 1)
                            ultraDataZone.Rows.Add(new object[] { (ct + general.MAX_NUM_TERMINALI_LOGICI), _ram.Descrizioni.logici[ct + general.MAX_NUM_TERMINALI_LOGICI].descrizione, ImmagineStatoZona(ct + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoEsclusione(ct + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoTest(ct + general.MAX_NUM_TERMINALI_LOGICI), MyDescStato
                                                  });
                        else if (DeterminaStatoTerminale(Convert.ToInt32(ct + general.MAX_NUM_TERMINALI_LOGICI)) == 1)
                            ultraDataZone.Rows.Add(new object[] { (ct + general.MAX_NUM_TERMINALI_LOGICI), _ram.Descrizioni.logici[ct + general.MAX_NUM_TERMINALI_LOGICI].descrizione, pbSensoreMEMESAB.Image, ImmagineStatoEsclusione(ct + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoTest(ct + general.MAX_NUM_TERMINALI_LOGICI), MyDescStato
                                                  });
                        else
                            ultraDataZone.Rows.Add(new object[] { (ct + general.MAX_NUM_TERMINALI_LOGICI), _ram.Descrizioni.logici[ct + general.MAX_NUM_TERMINALI_LOGICI].descrizione, ImmagineStatoZona(ct + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoEsclusione(ct + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoTest(ct + general.MAX_NUM_TERMINALI_LOGICI), MyDescStato
                                                  });
                    }
                }
            }

            // The restored index is checked against the row count, since the rebuilt list can be
            // shorter when the area filter changes.
            if (AR_Index != -1)
                if (grdZone.Rows.Count > AR_Index)
                    grdZone.ActiveRow = grdZone.Rows[AR_Index];

            // The first visible row is restored only when a row existed before the rebuild and the
            // new list is still long enough to contain its index.
            if (ugFR != null)
                if (grdZone.Rows.Count > FR_Index)
                    grdZone.ActiveRowScrollRegion.FirstRow = grdZone.Rows[FR_Index];
        }

        /// <summary>
        /// Rebuilds the output grid: fixed outputs first, with negative ids, then logical outputs
        /// with their terminal index as id. Like the zone grid, it saves and reapplies the active
        /// row and the first visible row by position.
        /// </summary>
        private void RiempitabellaUscite()
        {            
            // Img, MyOnOff and MyOnOffi are reused for every row; ImmagineStatoAttivazioneUscita
            // overwrites all three on each call, so no row inherits the previous row's values.
            Image Img = null;
            string MyOnOff = "";
            byte MyOnOffi = 0;            
            UltraGridRow ugFR = null;
            int FR_Index = -1;
            int AR_Index = -1;            

            if (grdUscite.ActiveRow != null)
                AR_Index = grdUscite.ActiveRow.Index;

            if (grdUscite.ActiveRowScrollRegion.FirstRow != null)
            {                
                ugFR = grdUscite.ActiveRowScrollRegion.FirstRow;
                FR_Index = grdUscite.ActiveRowScrollRegion.FirstRow.Index;
            }
            // Clearing the data source also empties grdUscite, which is why the indexes were
            // captured just above.
            ultraDataUscite.Rows.Clear();

            //Uscite Fisiche
            for (int usc = 0; usc < general.MAX_NUM_USCITE_FISSE; usc++)
            {
                // Fixed output usc gets id -(usc + 1), so output 0 is -1 and output 1 is -2. These
                // ids never collide with the logical ids of 0 and up, and the same negative value
                // tells ImmagineStatoAttivazioneUscita to use the fixed-output mapping.
                Img = ImmagineStatoAttivazioneUscita(Convert.ToInt32((usc + 1) * -1), ref MyOnOff, ref MyOnOffi);
                ultraDataUscite.Rows.Add(new object[]{ ((usc + 1) * -1), _ram.Descrizioni.uscitefisse[usc].descrizione, Img, MyOnOff, MyOnOffi 
                                              });
            }            
            //Uscite/Relè logiche                        
            for (int ct = 0; ct < general.MAX_NUM_TERMINALI_FISICI; ct++)
            {   
                // Only terminals of type 1 or 2 act as outputs, and the scan stops at
                // MAX_NUM_TERMINALI_FISICI rather than MAX_NUM_TERMINALI.
                if (_ram.Terminali[ct].tipo_term == 1 || _ram.Terminali[ct].tipo_term == 2){
                    Img = ImmagineStatoAttivazioneUscita(ct, ref MyOnOff, ref MyOnOffi);
                    ultraDataUscite.Rows.Add(new object[]{ (ct),_ram.Descrizioni.logici[ct].descrizione, Img, MyOnOff, MyOnOffi 
                                              });
                }
            }

            // The saved active-row position is reapplied after the rebuild.
            if (AR_Index != -1)
                if(grdUscite.Rows.Count > 0)
                    grdUscite.ActiveRow = grdUscite.Rows[AR_Index];

            // The saved first visible row is reapplied whenever one existed before the rebuild.
            if (ugFR != null)                
                grdUscite.ActiveRowScrollRegion.FirstRow = grdUscite.Rows[FR_Index];            
        }

        /// <summary>
        /// Refreshes ZoneRealTime from the panel and returns true only when the firmware check
        /// passes and the read returns code 0. A failed firmware check also stops timer1; a
        /// non-zero read code just returns false and leaves the timer running.
        /// </summary>
        private bool AggiornaZone()
        {
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                //Stato Zone
                byte MyRetVal = myComm.ZoneRealTime(ref ZoneRealTime);
                // Only code 0 counts as success; any other value is treated as a failed read.
                if (MyRetVal == 0)
                {
                    return true;
                }
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
            }
            return false;
        }

        /// <summary>
        /// Fills the area combo only when it is empty, so repeated calls keep the user's current
        /// selection. Item value 0 is the first entry, and areas 0..MAX_NUM_PARTIZIONI-1 are stored
        /// with values 1..MAX_NUM_PARTIZIONI.
        /// </summary>
        private void InizializzaAreeZone()
        {
            if (cmbAree.Items.Count == 0)
            {
                cmbAree.Items.Clear();
                cmbAree.Items.Add(0, StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 126, true));
                // The loop variable is short and the value is stored as a byte, so area i appears
                // as item i + 1; for example area 0 becomes value 1.
                for (short i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    cmbAree.Items.Add(Convert.ToByte(i + 1), _ram.Descrizioni.aree[i].descrizione.Trim());
                // Selecting value 0 makes the first entry the starting choice.
                cmbAree.Value = 0;
            }
        }

        /// <summary>
        /// The area combo is set up before the zone grid is filled, and the output grid is filled
        /// last.
        /// </summary>
        private void InizializzaZONE()
        {
            InizializzaAreeZone();
            RiempitabellaZone();
            RiempitabellaUscite();
        }

        /// <summary>
        /// Reads the timer state through AggiornaTimer and then updates the icon and label of each
        /// timer whose controls exist. The return value of AggiornaTimer is not checked, so the
        /// icons are drawn from whatever TimerRealTime holds.
        /// </summary>
        private void InizializzaTIMER()
        {
            AggiornaTimer();

            for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                // Controls are looked up by 1-based names (timer 0 uses pbTimer1 and lblTimer1),
                // searching only the direct children of tabPageTimers. A timer is updated only
                // when exactly one picture box and one label match.
                if (tabPageTimers.Controls.Find("pbTimer" + (i + 1), false).Length == 1 && tabPageTimers.Controls.Find("lblTimer" + (i + 1), false).Length == 1)
                {
                    PictureBox pb = (PictureBox)tabPageTimers.Controls.Find("pbTimer" + (i + 1), false)[0];
                    Label lbl = (Label)tabPageTimers.Controls.Find("lblTimer" + (i + 1), false)[0];

                    pb.Visible = true;
                    lbl.Text = _ram.Descrizioni.timers[i].descrizione;
                    lbl.Visible = true;

                    // The timer bits are packed eight to a byte. For example, i = 10 gives byte 1
                    // and bit 2.
                    int ind = i  / 8;
                    int bit = i % 8;
                    // This sets the default icon: image 0 when the enable bit is set, image 1 when
                    // it is clear. The branches below may replace it.
                    if (general.IsBitSet(TimerRealTime.ENTimer[ind], Convert.ToByte(bit)))
                        pb.BackgroundImage = imageListTimers.Images[0];
                    else
                        pb.BackgroundImage = imageListTimers.Images[1];

                    // For an enabled timer, the TR bit picks image 2 when set and image 0 when
                    // clear.
                    if (general.IsBitSet(TimerRealTime.ENTimer[ind], Convert.ToByte(bit)))
                    {
                        if (general.IsBitSet(TimerRealTime.TRTimer[ind], Convert.ToByte(bit)))
                        {
                            pb.BackgroundImage = imageListTimers.Images[2];
                        }
                        else
                        {
                            pb.BackgroundImage = imageListTimers.Images[0];
                        }
                    }
                    else
                    {
                        // A disabled timer of type 12 is judged from the clock and its schedule.
                        // At the start minute it shows image 2, at the end minute image 0. A
                        // perpetual one (tipo_globale 0) shows image 2, as does a timed one that
                        // CheckIfActiveTimer reports as 1. In every other case it keeps image 1.
                        if (_ram.Centrale.Timer[i].tipologia == 12)
                        {
                            if(DateTime.Now.Hour == _ram.Centrale.Timer[i].inizio_h && DateTime.Now.Minute == _ram.Centrale.Timer[i].inizio_m)
                                pb.BackgroundImage = imageListTimers.Images[2];
                            else if (DateTime.Now.Hour == _ram.Centrale.Timer[i].fine_h && DateTime.Now.Minute == _ram.Centrale.Timer[i].fine_m)
                                pb.BackgroundImage = imageListTimers.Images[0];
                            else if (_ram.Centrale.Timer[i].tipo_globale == 0)  //Tipo perpetuo
                                pb.BackgroundImage = imageListTimers.Images[2];
                            else if(CheckIfActiveTimer(_ram.Centrale.Timer[i]) == 1) //Tipo temporizzato
                                pb.BackgroundImage = imageListTimers.Images[2];
                        }
                    }
                }
            }
        }

        #region Stati Zone
        /// <summary>
        /// Works out a terminal's state from its memory flags, with short taking priority over
        /// alarm, then tamper, then idle. The result is written back into stato, so later calls to
        /// the one-argument overload read it. DescStato is always set, since the result is always
        /// 0–3.
        /// </summary>
        private byte DeterminaStatoTerminale(int punt, ref string DescStato)
        {
            byte stat = 1;

            // An index at or above MAX_NUM_ZONE selects sub-zone 1 of entry punt - MAX_NUM_ZONE;
            // for example, MAX_NUM_ZONE + 5 reads entry 5, sub-zone 1.
            if (punt >= general.MAX_NUM_ZONE)
            {
                if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_corto == 1)
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 0;
                else if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme == 1)
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 2;
                else if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio == 1)
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 3;
                else
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 1;

                stat = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato;
            }
            else
            {
                if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_corto == 1)
                    ZoneRealTime[punt].zone[0].stato = 0;
                else if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme == 1)
                    ZoneRealTime[punt].zone[0].stato = 2;
                else if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_sabotaggio == 1)
                    ZoneRealTime[punt].zone[0].stato = 3;
                else
                    ZoneRealTime[punt].zone[0].stato = 1;

                stat = ZoneRealTime[punt].zone[0].stato;
            }

            // Each value 0–3 is given the localized text for short, idle, alarm or anomaly
            // respectively.
            switch (stat)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 132, true); //Corto;
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 133, true); // Idle;
                    break;
                case 2:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 134, true); // Allarme;
                    break;
                case 3:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 135, true); // Anomalia;
                    break;
            }

            return stat;
        }

        /// <summary>
        /// Returns the stored stato as it stands, without recomputing it from the memory flags as
        /// the overload with DescStato does.
        /// </summary>
        private byte DeterminaStatoTerminale(int punt)
        {
            byte stat = 1;

            if (punt >= general.MAX_NUM_ZONE)
                stat = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato;
            else
                stat = ZoneRealTime[punt].zone[0].stato;

            return stat;
        }

        /// <summary>
        /// Returns the exclusion flag of the chosen sub-zone. DescStato is set only for values 0
        /// and 1; any other value leaves the caller's string unchanged.
        /// </summary>
        private byte DeterminaStatoEsclusioneTerminale(int punt, ref string DescStato)
        {
            byte stat = 1;

            if (punt >= general.MAX_NUM_ZONE)
                stat = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.esclusa;
            else
                stat = ZoneRealTime[punt].zone[0].zone_answ_flags.esclusa;

            switch (stat)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 136, true); // Non Esclusa;
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 137, true); // Esclusa;
                    break;
            }

            return stat;
        }

        /// <summary>
        /// Same lookup as the overload above, without producing a description; used by the grid
        /// fill and the exclusion picture.
        /// </summary>
        private byte DeterminaStatoEsclusioneTerminale(int punt)
        {
            byte stat = 1;

            if (punt >= general.MAX_NUM_ZONE)
                stat = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.esclusa;
            else
                stat = ZoneRealTime[punt].zone[0].zone_answ_flags.esclusa;

            return stat;
        }

        /// <summary>
        /// Returns the test flag. Text 139 is used for 0 and 138 for 1; any other value leaves
        /// DescStato as passed in.
        /// </summary>
        private byte DeterminaStatoTestTerminale(int punt, ref string DescStato)
        {
            byte stat = 1;

            if (punt >= general.MAX_NUM_ZONE)
                stat = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.test;
            else
                stat = ZoneRealTime[punt].zone[0].zone_answ_flags.test;

            switch (stat)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 139, true); // Test KO;
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 138, true); // Test OK;
                    break;
            }

            return stat;
        }

        /// <summary>
        /// Returns the test flag from the same sub-zone mapping, with no text; ImmagineStatoTest
        /// shows a picture only for value 1.
        /// </summary>
        private byte DeterminaStatoTestTerminale(int punt)
        {
            byte stat = 1;

            if (punt >= general.MAX_NUM_ZONE)
                stat = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.test;
            else
                stat = ZoneRealTime[punt].zone[0].zone_answ_flags.test;

            return stat;
        }

        /// <summary>
        /// Returns the alarm-memory flag. DescStato gets text 141 for 0 and 140 for 1, and is left
        /// unchanged for any other value.
        /// </summary>
        private byte DeterminaStatoMemoriaAllarmeTerminale(int punt, ref string DescStato)
        {
            byte stat = 1;

            if (punt >= general.MAX_NUM_ZONE)
                stat = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme;
            else
                stat = ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme;

            switch (stat)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 141, true); // Memoria Allarme OFF;
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 140, true); // Memoria Allarme ON;
                    break;
            }

            return stat;
        }

        /// <summary>
        /// Returns the alarm-memory flag alone; ImmagineStatoZona compares it with 1 to choose the
        /// alarm-memory picture for an idle terminal.
        /// </summary>
        private byte DeterminaStatoMemoriaAllarmeTerminale(int punt)
        {
            byte stat = 0;

            if (punt >= general.MAX_NUM_ZONE)
                stat = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme;
            else
                stat = ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme;

            return stat;
        }

        /// <summary>
        /// Returns the tamper-memory flag, using the same sub-zone split on MAX_NUM_ZONE. DescStato
        /// gets text 143 for 0 and 142 for 1.
        /// </summary>
        private byte DeterminaStatoMemoriaSabotaggioTerminale(int TerminaleFisico, ref string DescStato)
        {
            byte stat = 1;

            if (TerminaleFisico >= general.MAX_NUM_ZONE)
                stat = ZoneRealTime[TerminaleFisico - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio;
            else
                stat = ZoneRealTime[TerminaleFisico].zone[0].zone_answ_flags.mem_sabotaggio;

            switch (stat)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 143, true); // Memoria Sabotaggio OFF;
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 142, true); // Memoria Sabotaggio ON;
                    break;
            }

            return stat;
        }

        /// <summary>
        /// Returns the tamper-memory flag without text. RiempitabellaZone calls it with a raw
        /// terminal index, and ImmagineStatoZona calls it with an index already reduced below
        /// MAX_NUM_ZONE, so both calls read sub-zone 0.
        /// </summary>
        private byte DeterminaStatoMemoriaSabotaggioTerminale(int TerminaleFisico)
        {
            byte stat = 0;
            int TerminaleFisicoZone = TerminaleFisico;

            if (TerminaleFisicoZone >= general.MAX_NUM_ZONE)
                stat = ZoneRealTime[TerminaleFisicoZone - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio;
            else
                stat = ZoneRealTime[TerminaleFisicoZone].zone[0].zone_answ_flags.mem_sabotaggio;

            return stat;
        }
        #endregion

        /// <summary>
        /// Manual refresh: the button is disabled while the panel is read and the grids are
        /// rebuilt, so a second click cannot start an overlapping refresh. The grids are rebuilt
        /// only when isAggiornabileZone() returns true, and the button is re-enabled afterwards.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            button4.Enabled = false;
            // The result of AggiornaZone is ignored; whether the grids are rebuilt depends only on
            // isAggiornabileZone().
            AggiornaZone();
            if (isAggiornabileZone() == true)
            {
                InizializzaAreeZone();

                #region ZONE
                RiempitabellaZone();
                #endregion

                #region USCITE
                RiempitabellaUscite();
                #endregion
            }
            button4.Enabled = true;
        }

        /// <summary>
        /// Reads TimerRealTime from the panel after the same firmware gate used by AggiornaZone. It
        /// returns true only for read code 0 and stops timer1 when the firmware check fails.
        /// </summary>
        private bool AggiornaTimer()
        {
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                //Stato TIMER
                byte MyRetVal = myComm.TimerRealTime(ref TimerRealTime);
                // The PredTimerRealTime arrays are created once, sized like the freshly read
                // arrays, and left untouched on later calls. This happens even when the read code
                // is not 0.
                if (PredTimerRealTime.TRTimer == null)
                    PredTimerRealTime.TRTimer = new byte[TimerRealTime.TRTimer.Length];

                if (PredTimerRealTime.ENTimer == null)
                    PredTimerRealTime.ENTimer = new byte[TimerRealTime.ENTimer.Length];

                if (MyRetVal == 0)
                {
                    return true;
                }
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
            }
            return false;
        }

        #region Periferiche
        /// <summary>
        /// Reloads one group of peripheral data into _ram, chosen by Tipo. Within each group the
        /// reads run in order and the first failure returns false. A Tipo that matches no case does
        /// nothing and returns true. A failed firmware check stops timer1.
        /// </summary>
        private bool AggiornaPeriferiche(string Tipo)
        {
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                switch (Tipo)
                {                  
                    case "TTX":
                        if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                            return false;
                        if (!myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1))
                            return false;
                        break;

                    // For proximity readers, expanders, temperature sensors and shutters, the
                    // descriptions are read first, with UInt16.MaxValue as the second argument.
                    // The configured and missing lists are read only after that succeeds.
                    case "PRO":
                        if (myComm.LeggiDescrizioniProxi(ref _ram, UInt16.MaxValue, ref toolStripProgressBar1))
                        {
                            if (!myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1))
                                return false;
                            if (!myComm.LeggiProxiScomparsi(ref _ram, ref toolStripProgressBar1))
                                return false;
                        }
                        else
                            return false;

                        break;

                    case "EXP":
                        if (myComm.LeggiDescrizioniExpander(ref _ram, UInt16.MaxValue, ref toolStripProgressBar1))
                        {
                            if (!myComm.LeggiExpanderConfigurati(ref _ram))
                                return false;
                            if (!myComm.LeggiExpanderScomparsi(ref _ram, ref toolStripProgressBar1))
                                return false;
                        }
                        else
                            return false;

                        break;

                    // The temperature group also reloads the keypad lists and the voice keypad
                    // data into _ram.TTY_SONDETEMP, so every one of these reads must succeed for
                    // this group to report true.
                    case "TERMO":
                        if (myComm.LeggiDescrizioniSensoriTemperatura(ref _ram, UInt16.MaxValue, ref toolStripProgressBar1))
                        {
                            if (!myComm.LeggiSensoriTemperaturaConfigurati(ref _ram))
                                return false;
                            if (!myComm.LeggiSensoriTemperaturaScomparsi(ref _ram))
                                return false;
                            if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                                return false;
                            if (!myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1))
                                return false;
                            if (!myComm.LeggiTastiereVocali(ref _ram.TTY_SONDETEMP))
                                return false;
                        }
                        else
                            return false;

                        break;

                    case "TAPPA":
                        if (myComm.LeggiDescrizioniTapparelle(ref _ram, UInt16.MaxValue, ref toolStripProgressBar1))
                        {
                            if (!myComm.LeggiTapparelleConfigurate(ref _ram))
                                return false;
                            if (!myComm.LeggiTapparelleScomparse(ref _ram))
                                return false;
                        }
                        else
                            return false;

                        break;

                    // The nested ifs reach break only when all six reads succeed, which leads to
                    // return true; the first failure drops through to return false. This group
                    // reads no descriptions.
                    case "ALL":
                        if (myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                            if (myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1))
                                if (myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1))
                                    if (myComm.LeggiProxiScomparsi(ref _ram, ref toolStripProgressBar1))
                                        if (myComm.LeggiExpanderConfigurati(ref _ram))
                                            if (myComm.LeggiExpanderScomparsi(ref _ram, ref toolStripProgressBar1))
                                                break;
                        return false;
                }
                return true;
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
        }
        #endregion
    }
}
