/*
 * Builds and fills the zone, output and timer views of the monitoring form from the panel's
 * real-time data. AggiornaZone checks the firmware revision and then reloads the ZoneRealTime
 * array. InizializzaZONE fills the area combo and rebuilds the zone and output tables, taking each
 * row's images from the Immagine* helpers, which read flags through the Determina* helpers. In
 * those helpers an index at or above MAX_NUM_ZONE reads zone[1] of entry index - MAX_NUM_ZONE; a
 * lower index reads zone[0] of its own entry. The Crea* methods must run before the matching fill,
 * because rows are added as positional object arrays.
 */
using myLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {
        private void CreaTabellaZoneWT()
        {
            // Old rows are cleared before the columns are added, so the band never holds rows
            // without values for the new columns.
            ultraDataZoneWT.Rows.Clear();
            ultraDataZoneWT.Band.Key = "RIGHE";
            // Column order matters: any row added to this source as an object array has to follow
            // _ID, _DESCRIZIONE, _STATO, _TIMESTAMP.
            ultraDataZoneWT.Band.Columns.Add("_ID");
            ultraDataZoneWT.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWT.Band.Columns.Add("_STATO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWT.Band.Columns.Add("_TIMESTAMP").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // The grid is addressed by the same keys as the data source columns, so these lines
            // only work after the Columns.Add calls above. _ID keeps the row key without showing
            // it.
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;

            //Layout
            this.grdZoneWT.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Width = 70;
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Width = 120;

            //intestazione colonne
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            // Header texts come from the shared string table, looked up by group number and index.
            // The description column is left without a caption.
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 127, true);
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Header.Caption = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 102, true);
        }
        //----------------------------------------------------
        private void CreaTabellaZoneWirelessInfo()
        {
            // Same pattern as the WT table: clear rows, add the keyed columns, then set layout and
            // captions on grdZoneWirelesInfo by those keys.
            ultraDataZoneWirelesInfo.Rows.Clear();
            ultraDataZoneWirelesInfo.Band.Key = "RIGHE";
            ultraDataZoneWirelesInfo.Band.Columns.Add("_ID");
            ultraDataZoneWirelesInfo.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWirelesInfo.Band.Columns.Add("_WIRELESS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWirelesInfo.Band.Columns.Add("_WIRELESS1").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWirelesInfo.Band.Columns.Add("_RICEVITORE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

            //Layout
            this.grdZoneWirelesInfo.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Width = 100;
            this.grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Width = 100;
            this.grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Width = 100;

            //intestazione colonne
            this.grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            // The two wireless columns share one string group and differ only by index (101 and
            // 102). The receiver column uses a different group.
            this.grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Header.Caption = StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 101, true);
            this.grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Header.Caption = StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 102, true);
            this.grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 100, true);
        }
        //----------------------------------------------------
        private void CreaTabellaUscite()
        {
            // Columns are added in the order RiempitabellaUscite fills them: _ID, _DESCRIZIONE,
            // _STATO image, _ONOFF_S label text, _ONOFF byte.
            ultraDataUscite.Rows.Clear();
            ultraDataUscite.Band.Key = "RIGHE";
            ultraDataUscite.Band.Columns.Add("_ID");
            ultraDataUscite.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataUscite.Band.Columns.Add("_STATO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataUscite.Band.Columns.Add("_ONOFF_S");
            ultraDataUscite.Band.Columns.Add("_ONOFF");
            this.grdUscite.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            this.grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            // _ONOFF_S shows the on/off text as a centred button cell. The numeric 0/1 copy in
            // _ONOFF is hidden, so code can read the state without parsing text.
            this.grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            this.grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].Hidden = true;

            //Layout
            this.grdUscite.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Width = 100;
            this.grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].Width = 60;

            //intestazione colonne
            this.grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            // The on/off button column gets an empty header, like the description column.
            this.grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 150, true);
            this.grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].Header.Caption = "";
        }

        //----------------------------------------------------
        private Image ImmagineStatoAttivazioneUscita(int Fisico, ref string SOnOff, ref byte OnOff)
        {
            // Returns the ON or OFF image for one output and fills both ref parameters in every
            // path. SOnOff gets the localized on/off text and OnOff gets 1 or 0. A negative Fisico
            // marks a fixed output, and a non-negative one is used directly as the ZoneRealTime
            // index.
            Image IMG;
            byte punt = 0;
            int j = (general.MAX_NUM_TERMINALI_LOGICI * 2) / 8;        //OutOn, OutOff  = [1000/8 + 1000/8]
            int h = (general.MAX_NUM_TERMINALI_LOGICI) / 8;            //OutStatus

            // Fixed outputs are numbered -1, -2, … and are mapped to entries placed right after
            // the zones. For example, Fisico = -3 gives punt = 3 and the index MAX_NUM_ZONE + 2,
            // while -1 maps to MAX_NUM_ZONE itself. Convert.ToByte throws OverflowException if
            // -Fisico is above 255.
            if (Fisico < 0) //Uscita FISSA
            {
                punt = Convert.ToByte((Fisico) * -1);
                Fisico = Convert.ToInt32(general.MAX_NUM_ZONE + punt - 1);
                // An output counts as on when val_analogico is positive. Zero or below gives the
                // OFF image, the off text and OnOff = 0.
                if (ZoneRealTime[Fisico].val_analogico > 0)
                {
                    IMG = pbUscitaON.Image;
                    SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 101, true);
                    OnOff = 1;
                }
                else
                {
                    IMG = pbUscitaOFF.Image;
                    SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 102, true);
                    OnOff = 0;
                }
            }
            else //Uscita normale
            {
                // Same on/off rule as the fixed branch, applied directly to ZoneRealTime[Fisico]
                // with no remapping.
                if (ZoneRealTime[Fisico].val_analogico > 0)
                {
                    IMG = pbUscitaON.Image;
                    SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 101, true);
                    OnOff = 1;
                }
                else
                {
                    IMG = pbUscitaOFF.Image;
                    SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 102, true);
                    OnOff = 0;
                }
            }
            return IMG;
        }

        //----------------------------------------------------
        private Image ImmagineStatoZona(int Fisico)
        {
            // Picks the sensor icon from the state stored in ZoneRealTime. punt is the index
            // reduced by MAX_NUM_ZONE and is used only for the sabotage-memory check.
            Image IMG;
            int punt = 0;

            punt = Fisico;
            // Example: Fisico = MAX_NUM_ZONE + 5 gives punt = 5. The alarm memory is then read
            // from ZoneRealTime[5].zone[1] (via Fisico), and the sabotage memory from
            // ZoneRealTime[5].zone[0] (via punt).
            if (Fisico >= general.MAX_NUM_ZONE)
            {
                punt = Convert.ToInt32(Fisico - general.MAX_NUM_ZONE);
            }
            // Stored state 0 and 3 both show the sabotage icon, and 2 shows the alarm icon. For 1,
            // alarm memory wins over sabotage memory, which wins over the plain sensor icon. Any
            // other value falls back to the plain sensor.
            switch (DeterminaStatoTerminale(Fisico))
            {
                case 0:
                    IMG = pbSensoreSABOTAGGIO.Image;
                    break;
                case 1:
                    if (DeterminaStatoMemoriaAllarmeTerminale(Fisico) == 1)
                    {
                        IMG = pbSensoreMEMALL.Image;
                    }
                    else if (DeterminaStatoMemoriaSabotaggioTerminale(punt) == 1)
                    {
                        IMG = pbSensoreMEMESAB.Image;
                    }
                    else
                    {
                        IMG = pbSensore.Image;
                    }
                    break;
                case 2:
                    IMG = pbSensoreALLARME.Image;
                    break;
                case 3:
                    IMG = pbSensoreSABOTAGGIO.Image;
                    break;
                default:
                    IMG = pbSensore.Image;
                    break;
            }
            return IMG;
        }
        //----------------------------------------------------
        private Image ImmagineStatoEsclusione(int Fisico)
        {
            Image IMG;

            // An excluded flag of 1 gives the excluded icon. 0 or any other value gives null,
            // which leaves the grid cell empty.
            switch (DeterminaStatoEsclusioneTerminale(Fisico))
            {
                case 0:
                    IMG = null;
                    break;
                case 1:
                    IMG = pbZonaEsclusa.Image;
                    break;
                default:
                    IMG = null;
                    break;
            }
            return IMG;
        }
        //----------------------------------------------------
        private Image ImmagineStatoTest(int Fisico)
        {
            Image IMG;

            // Same rule as the exclusion icon: test flag 1 shows the test icon, and anything else
            // leaves the cell empty.
            switch (DeterminaStatoTestTerminale(Fisico))
            {
                case 0:
                    IMG = null;
                    break;
                case 1:
                    IMG = pbZonaTest.Image;
                    break;
                default:
                    IMG = null;
                    break;
            }
            return IMG;
        }
        //----------------------------------------------------
        private void RiempitabellaZone()
        {
            // Rows.Clear discards the row objects. So the active row and the first visible row are
            // saved as indexes here and looked up again in the rebuilt grid; -1 and null mean
            // nothing to restore.
            Infragistics.Win.UltraWinGrid.UltraGridRow currentActiveRowfirstRow = null;
            int currentActiveRowfirstRowIndex = -1;
            int currentActiveRowIndex = -1;
            string DescStatoEsclusione = "";
            if (grdZone.ActiveRow != null)
            {
                currentActiveRowIndex = grdZone.ActiveRow.Index;
            }
            if (grdZone.ActiveRowScrollRegion.FirstRow != null)
            {
                currentActiveRowfirstRow = grdZone.ActiveRowScrollRegion.FirstRow;
                currentActiveRowfirstRowIndex = grdZone.ActiveRowScrollRegion.FirstRow.Index;
            }
            ultraDataZone.Rows.Clear();

            // Every terminal index is scanned. Types 0, 2 and 3 get a row for index k, but only
            // when VettTermArea[k] is true. Each row holds six values: key, description, state
            // icon, exclusion icon, test icon and exclusion text.
            for (int k = 0; k < general.MAX_NUM_TERMINALI; k++)
            {
                //-------------------------------------------------------------------------
                if (_ram.Terminali[k].tipo_term == 0 || _ram.Terminali[k].tipo_term == 2 || _ram.Terminali[k].tipo_term == 3)
                {
                    if (VettTermArea[k])
                    {
                        // An exclusion flag of 0 picks string 103 and any other value picks 104.
                        // Only the text in the last column changes; the icon comes from
                        // ImmagineStatoEsclusione.
                        if (DeterminaStatoEsclusioneTerminale(k) == 0)
                        {
                            DescStatoEsclusione = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 103, true);
                        }
                        else
                        {
                            DescStatoEsclusione = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 104, true);
                        }
                        ultraDataZone.Rows.Add(new object[] { k, _ram.Descrizioni.logici[k].descrizione, ImmagineStatoZona(k), ImmagineStatoEsclusione(k), ImmagineStatoTest(k), DescStatoEsclusione });
                    }
                }
                //-------------------------------------------------------------------------
                //		CONVENZIONALE DUALE
                //-------------------------------------------------------------------------
                if (_ram.Terminali[k].tipo_term == 3)
                {
                    if (VettTermArea[k + general.MAX_NUM_TERMINALI_LOGICI])
                    {
                        if (DeterminaStatoEsclusioneTerminale(k + general.MAX_NUM_TERMINALI_LOGICI) == 0)
                        {
                            DescStatoEsclusione = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 103, true);
                        }
                        else
                        {
                            DescStatoEsclusione = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 104, true);
                        }
                        // The sabotage memory is read from base index k. When it is set and the
                        // second entry's stored state is 1, the memory-sabotage icon is forced;
                        // otherwise the usual ImmagineStatoZona icon is used.
                        if (DeterminaStatoMemoriaSabotaggioTerminale(k) == 1)
                        {
                            //Immagine stato
                            if (DeterminaStatoTerminale(Convert.ToInt32(k + general.MAX_NUM_TERMINALI_LOGICI)) == 1)
                            {
                                ultraDataZone.Rows.Add(new object[] { k + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione, pbSensoreMEMESAB.Image, ImmagineStatoEsclusione(k + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoTest(k + general.MAX_NUM_TERMINALI_LOGICI), DescStatoEsclusione });
                            }
                            else
                            {
                                ultraDataZone.Rows.Add(new object[] { k + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione, ImmagineStatoZona(k + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoEsclusione(k + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoTest(k + general.MAX_NUM_TERMINALI_LOGICI), DescStatoEsclusione });
                            }
                        }
                        else
                        {
                            ultraDataZone.Rows.Add(new object[] { k + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione, ImmagineStatoZona(k + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoEsclusione(k + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoTest(k + general.MAX_NUM_TERMINALI_LOGICI), DescStatoEsclusione });
                        }
                    }
                }
                //-------------------------------------------------------------------------
                //		CONVENZIONALE DUALE
                //-------------------------------------------------------------------------
            }
            // The active row is put back by index after the rebuild, if the rebuilt table still
            // holds it.
            if ((currentActiveRowIndex != -1) && (grdZone.Rows.Count > currentActiveRowIndex))
            {
                grdZone.ActiveRow = grdZone.Rows[currentActiveRowIndex];
            }
            // The scroll position is restored only if the saved first-row index still exists after
            // the rebuild, since the rebuilt table can have fewer rows.
            if ((currentActiveRowfirstRow != null) && (grdZone.Rows.Count > currentActiveRowfirstRowIndex))
            {
                grdZone.ActiveRowScrollRegion.FirstRow = grdZone.Rows[currentActiveRowfirstRowIndex];
            }

        }
        //----------------------------------------------------
        private void RiempitabellaUscite()
        {
            // Same save-and-restore of the active row and the scroll position as in
            // RiempitabellaZone, because the output rows are also rebuilt from scratch.
            Image IMGSTATO = null;
            string DescStatoAttivazione = "";
            byte OnOff = 0;
            Infragistics.Win.UltraWinGrid.UltraGridRow currentActiveRowfirstRow = null;
            int currentActiveRowfirstRowIndex = -1;
            int currentActiveRowIndex = -1;
            if (grdUscite.ActiveRow != null)
            {
                currentActiveRowIndex = grdUscite.ActiveRow.Index;
            }
            if (grdUscite.ActiveRowScrollRegion.FirstRow != null)
            {
                currentActiveRowfirstRow = grdUscite.ActiveRowScrollRegion.FirstRow;
                currentActiveRowfirstRowIndex = grdUscite.ActiveRowScrollRegion.FirstRow.Index;
            }
            ultraDataUscite.Rows.Clear();

            // Fixed outputs come first, with keys -1 to -MAX_NUM_USCITE_FISSE. That is the same
            // negative numbering ImmagineStatoAttivazioneUscita maps back to its ZoneRealTime
            // entry. Their descriptions come from uscitefisse[k].
            for (int k = 0; k < general.MAX_NUM_USCITE_FISSE; k++)
            {
                // DescStatoAttivazione and OnOff are refilled by the call on every pass, so each
                // row gets its own text and 0/1 value. They do not carry over from the previous
                // output.
                IMGSTATO = ImmagineStatoAttivazioneUscita(Convert.ToInt32((k + 1) * -1), ref DescStatoAttivazione, ref OnOff);
                ultraDataUscite.Rows.Add(new object[] { (k + 1) * -1, _ram.Descrizioni.uscitefisse[k].descrizione, IMGSTATO, DescStatoAttivazione, OnOff });
            }
            // Physical terminals of type 1 or 2 follow, keyed by their own index. Type 2 terminals
            // therefore appear in both the zone table and this output table.
            for (int k = 0; k < general.MAX_NUM_TERMINALI_FISICI; k++)
            {
                if ((_ram.Terminali[k].tipo_term == 1) || (_ram.Terminali[k].tipo_term == 2))
                {
                    IMGSTATO = ImmagineStatoAttivazioneUscita(k, ref DescStatoAttivazione, ref OnOff);
                    ultraDataUscite.Rows.Add(new object[] { k, _ram.Descrizioni.logici[k].descrizione, IMGSTATO, DescStatoAttivazione, OnOff });
                }
            }
            // The active row is put back by its saved index when one was saved and the rebuilt
            // grid has rows.
            if ((currentActiveRowIndex != -1) && (grdUscite.Rows.Count > 0))
            {
                grdUscite.ActiveRow = grdUscite.Rows[currentActiveRowIndex];
            }
            if (currentActiveRowfirstRow != null)
            {
                grdUscite.ActiveRowScrollRegion.FirstRow = grdUscite.Rows[currentActiveRowfirstRowIndex];
            }
        }
        //----------------------------------------------------
        private bool AggiornaZone()
        {
            // The firmware revision is read before any zone data. If that read fails, timer1 is
            // stopped and disabled so periodic polling ends, and the zone read is skipped.
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
            // ZoneRealTime is filled by reference. A return code of 0 counts as success, and any
            // other value returns false.
            if (myComm.ZoneRealTime(ref ZoneRealTime) == 0)
            {
                return true;
            }
            return false;
        }
        //----------------------------------------------------
        private void InizializzaAreeZone()
        {
            // The area list is filled only while it is empty, so repeated refreshes keep the
            // user's choice. Value 0 is the "all" entry, and areas get byte values 1 to
            // MAX_NUM_PARTIZIONI with trimmed descriptions.
            if (cmbAree.Items.Count == 0)
            {
                cmbAree.Items.Clear();
                cmbAree.Items.Add(0, StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 126, true));  //Tutte
                for (short k = 0; k < general.MAX_NUM_PARTIZIONI; k++)
                {
                    cmbAree.Items.Add(Convert.ToByte(k + 1), _ram.Descrizioni.aree[k].descrizione.Trim());
                }
                cmbAree.Value = 0;
            }
        }
        //----------------------------------------------------
        private void InizializzaZONE()
        {
            // Does no polling itself. It works from whatever ZoneRealTime held after the last
            // AggiornaZone, filling the combo first and then both tables.
            InizializzaAreeZone();
            RiempitabellaZone();
            RiempitabellaUscite();
        }
        //----------------------------------------------------
        private byte DeterminaStatoTerminale(int punt, ref string DescStato)
        {
            // Rebuilds the stored state from the memory flags and writes it back into
            // ZoneRealTime. The one-argument overload and ImmagineStatoZona read that stored value
            // afterwards. Precedence is short-circuit memory (0), then alarm memory (2), then
            // sabotage memory (3), then rest (1).
            byte Stato = 1;
            // Example: mem_corto 0, mem_allarme 1, mem_sabotaggio 1 gives state 2, because alarm
            // memory is tested before sabotage memory.
            if (punt >= general.MAX_NUM_ZONE)
            {
                if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_corto == 1) //mem corto
                {
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 0;
                }
                else if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme == 1) //mem allarme
                {
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 2;
                }
                else if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio == 1) //mem sabot
                {
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 3;
                }
                else
                {
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 1;
                }
                Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato;
            }
            else
            {
                if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_corto == 1) //mem corto
                {
                    ZoneRealTime[punt].zone[0].stato = 0;
                }
                else if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme == 1) //mem allarme
                {
                    ZoneRealTime[punt].zone[0].stato = 2;
                }
                else if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_sabotaggio == 1) //mem sabot
                {
                    ZoneRealTime[punt].zone[0].stato = 3;
                }
                else
                {
                    ZoneRealTime[punt].zone[0].stato = 1;
                }
                Stato = ZoneRealTime[punt].zone[0].stato;
            }

            // The state is always 0 to 3 here, so DescStato always receives the matching localized
            // text.
            switch (Stato)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 132, true);
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 133, true);
                    break;
                case 2:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 134, true);
                    break;
                case 3:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 135, true);
                    break;
            }
            return Stato;
        }
        //----------------------------------------------------
        private byte DeterminaStatoTerminale(int punt)
        {
            // Returns the stored stato without looking at the flags. The value is whatever was
            // last written into ZoneRealTime.
            byte Stato = 1;
            if (punt >= general.MAX_NUM_ZONE)
            {
                Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato;
            }
            else
            {
                Stato = ZoneRealTime[punt].zone[0].stato;
            }
            return Stato;
        }
        //----------------------------------------------------
        private byte DeterminaStatoEsclusioneTerminale(int punt, ref string DescStato)
        {
            // Returns the raw exclusion flag of the mapped zone. DescStato is written only for 0
            // or 1; any other value leaves the caller's string unchanged.
            byte Stato = 1;
            if (punt >= general.MAX_NUM_ZONE)
            {
                Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.esclusa;
            }
            else
            {
                Stato = ZoneRealTime[punt].zone[0].zone_answ_flags.esclusa;
            }

            switch (Stato)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 136, true);
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 137, true);
                    break;
            }
            return Stato;
        }
        //----------------------------------------------------
        private byte DeterminaStatoEsclusioneTerminale(int punt)
        {
            // Same index mapping and flag read as the overload above, without producing text.
            byte Stato = 1;
            if (punt >= general.MAX_NUM_ZONE)
            {
                Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.esclusa;
            }
            else
            {
                Stato = ZoneRealTime[punt].zone[0].zone_answ_flags.esclusa;
            }
            return Stato;
        }
        //----------------------------------------------------
        private byte DeterminaStatoTestTerminale(int punt, ref string DescStato)
        {
            // punt is reduced in place, so the lookup uses zone[1] of entry punt - MAX_NUM_ZONE.
            // DescStato is set only when the test flag is 0 or 1.
            byte Stato = 1;
            if (punt >= general.MAX_NUM_ZONE)
            {
                punt -= general.MAX_NUM_ZONE;
                Stato = ZoneRealTime[punt].zone[1].zone_answ_flags.test;
            }
            else
            {
                Stato = ZoneRealTime[punt].zone[0].zone_answ_flags.test;
            }

            switch (Stato)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 139, true);
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 138, true);
                    break;
            }
            return Stato;
        }
        //----------------------------------------------------
        private byte DeterminaStatoTestTerminale(int punt)
        {
            // Same test-flag lookup without text. The result is fed to ImmagineStatoTest, where
            // only 1 shows an icon.
            byte Stato = 1;
            if (punt >= general.MAX_NUM_ZONE)
            {
                punt -= general.MAX_NUM_ZONE;
                Stato = ZoneRealTime[punt].zone[1].zone_answ_flags.test;
            }
            else
            {
                Stato = ZoneRealTime[punt].zone[0].zone_answ_flags.test;
            }
            return Stato;
        }
        //----------------------------------------------------
        private byte DeterminaStatoMemoriaAllarmeTerminale(int punt, ref string DescStato)
        {
            // Reads the alarm-memory flag of the mapped zone and sets DescStato only for 0 or 1.
            byte Stato = 1;
            if (punt >= general.MAX_NUM_ZONE)
            {
                Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme;
            }
            else
            {
                Stato = ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme;
            }
            switch (Stato)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 141, true);
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 140, true);
                    break;
            }
            return Stato;
        }
        //----------------------------------------------------
        private byte DeterminaStatoMemoriaAllarmeTerminale(int punt)
        {
            // ImmagineStatoZona calls this with the unreduced index, so second-zone indexes are
            // remapped here to zone[1].
            byte Stato = 1;
            if (punt >= general.MAX_NUM_ZONE)
            {
                Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme;
            }
            else
            {
                Stato = ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme;
            }
            return Stato;
        }
        //----------------------------------------------------
        private byte DeterminaStatoMemoriaSabotaggioTerminale(int TerminaleFisico, ref string DescStato)
        {
            // Sabotage-memory flag with the same mapping. DescStato is left untouched for values
            // other than 0 and 1.
            byte Stato = 1;
            if (TerminaleFisico >= general.MAX_NUM_ZONE)
            {
                Stato = ZoneRealTime[TerminaleFisico - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio;
            }
            else
            {
                Stato = ZoneRealTime[TerminaleFisico].zone[0].zone_answ_flags.mem_sabotaggio;
            }
            switch (Stato)
            {
                case 0:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 143, true);
                    break;
                case 1:
                    DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 142, true);
                    break;
            }
            return Stato;
        }
        //----------------------------------------------------
        private byte DeterminaStatoMemoriaSabotaggioTerminale(int TerminaleFisico)
        {
            // Callers may pass an already reduced index. Such an index is below MAX_NUM_ZONE and
            // reads zone[0] of that entry.
            byte Stato = 1;
            int val = TerminaleFisico;
            if (val >= general.MAX_NUM_ZONE)
            {
                Stato = ZoneRealTime[val - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio;
            }
            else
            {
                Stato = ZoneRealTime[val].zone[0].zone_answ_flags.mem_sabotaggio;
            }
            return Stato;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The button is disabled during the synchronous read, which blocks repeated clicks.
            // The AggiornaZone result is not checked; isAggiornabileZone alone decides whether the
            // tables are rebuilt.
            button4.Enabled = false;
            AggiornaZone();
            if (isAggiornabileZone())
            {
                InizializzaZONE();
            }
            button4.Enabled = true;
        }

        //----------------------------------------------------
        private bool AggiornaTimer()
        {
            // Same firmware check as AggiornaZone. On failure the polling timer stops and no timer
            // data is read.
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
            // The previous-value arrays are allocated even when the read fails. They take the
            // lengths of the current arrays, so TimerRealTime.TRTimer and ENTimer must be non-null
            // at this point or .Length throws.
            byte result = myComm.TimerRealTime(ref TimerRealTime);
            //Mi assicuro che non risulteranno differenze nei confronti
            if (PredTimerRealTime.TRTimer == null)
                PredTimerRealTime.TRTimer = new byte[TimerRealTime.TRTimer.Length];
            if (PredTimerRealTime.ENTimer == null)
                PredTimerRealTime.ENTimer = new byte[TimerRealTime.ENTimer.Length];
            // A return code of 0 from TimerRealTime means success.
            if (result == 0)
            {
                return true;
            }
            return false;
        }
        //----------------------------------------------------
        private void InizializzaTIMER()
        {
            // The AggiornaTimer result is ignored. The icons below use whatever TimerRealTime
            // holds, even if the read did not succeed.
            AggiornaTimer();
            {
                int j = 0;
                PictureBox PB_TIMER;
                Label Lbl;

                for (j = 0; j < general.MAX_NUM_TIMERS; j++)
                {
                    // Find with false searches only the direct children of tabPageTimers. Controls
                    // are named from 1 (pbTimer1, lblTimer1), so timer j uses j + 1. A timer is
                    // drawn only when exactly one picture box and one label match.
                    if (this.tabPageTimers.Controls.Find("pbTimer" + (j + 1).ToString(), false).Length == 1)			// se e' definita la picturebox
                    {
                        if (this.tabPageTimers.Controls.Find("lblTimer" + (j + 1).ToString(), false).Length == 1)		// se e' definita la label
                        {
                            PB_TIMER = (PictureBox)this.tabPageTimers.Controls.Find("pbTimer" + (j + 1).ToString(), false)[0];
                            Lbl = (Label)this.tabPageTimers.Controls.Find("lblTimer" + (j + 1).ToString(), false)[0];

                            PB_TIMER.Visible = true;					// abilito la picturebox 
                            Lbl.Text = _ram.Descrizioni.timers[j].descrizione;
                            Lbl.Visible = true;					// visualizzo il nome del timer

                            // Example: j = 10 gives whichByte = 1 and whichBit = 2, so timer 11 is
                            // bit 2 of the second byte.
                            int whichByte = j / 8;						// un byte in memoria rappresenta lo status di 8 timer (8 bit)
                            int whichBit = j % 8;						// bit corrispondente al timer controllato
                            // The first test picks image 1 for a timer whose enable bit is clear.
                            // An enabled timer gets image 0 here, which the block below may
                            // replace.
                            if (myLib.general.IsBitSet(TimerRealTime.ENTimer[whichByte], Convert.ToByte(whichBit)))	// se il timer e' abilitato (o se c'e' stata abilitazione globale)
                            {
                                PB_TIMER.BackgroundImage = imageListTimers.Images[0];					// definisco l'immagine per timer disattivato
                            }
                            else															// altrimenti
                            {
                                PB_TIMER.BackgroundImage = imageListTimers.Images[1];					// definisco l'immagine per timer disabilitato
                            }
                            // For enabled timers the running bit decides the final image: 2 when
                            // set, 0 when clear. Disabled timers keep image 1.
                            if (myLib.general.IsBitSet(TimerRealTime.ENTimer[whichByte], Convert.ToByte(whichBit)))	// se il timer e' abilitato (o se c'e' stata abilitazione globale)
                            {
                                if (myLib.general.IsBitSet(TimerRealTime.TRTimer[whichByte], Convert.ToByte(whichBit)))	// se il timer e' attivo
                                {
                                    PB_TIMER.BackgroundImage = imageListTimers.Images[2];						// definisco l'immagine per timer attivato
                                }
                                else
                                {
                                    PB_TIMER.BackgroundImage = imageListTimers.Images[0];							// definisco l'immagine per timer disattivato
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
