/*
 * Refreshes the monitoring form from the panel's state. It fills the area combo once, brings the
 * zone, output and timer grids in line with freshly computed states, and derives terminal status
 * codes and texts from the ZoneRealTime flags. It also reads the lists and details of one
 * peripheral family and adds or removes overlay icons beside device pictures. Grid updates share
 * one pattern: compute the state, compare it with the cell the grid shows, and write to the bound
 * data source only when they differ. The status overload of DeterminaStatoTerminale that returns a
 * text stores the code back into ZoneRealTime, and the one-argument overload only reads that
 * stored code.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

using Infragistics.Shared;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {

        #region AGGIORNA CONTROLLI
        /// <summary>
        /// Fills cmbAree only while it has no items, so later calls keep the existing list and
        /// whatever the user selected.
        /// </summary>
        private void InizializzaAreeZone()
        {
            if (cmbAree.Items.Count == 0)
            {
                cmbAree.Items.Clear();
                // Key 0 goes first with a text from the global string table, so area keys start at
                // 1.
                cmbAree.Items.Add(0, myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 126, true));
                // One entry per partition, keyed k + 1: for k = 0 the key is 1 and the text is
                // aree[0].descrizione with its spaces trimmed.
                for (Int16 k = 0; k < general.MAX_NUM_PARTIZIONI; k++)
                {
                    cmbAree.Items.Add(Convert.ToByte(k + 1), _ram.Descrizioni.aree[k].descrizione.Trim());
                }
                // Selects the key-0 entry after the list is built.
                cmbAree.Value = 0;
            }
        }

        /// <summary>
        /// Walks the zone grid rows and asks DeterminaStatoZona for each zone's state. Each of the
        /// seven flags is copied into ultraDataZone only where it differs from the grid cell. Grid
        /// rows and data-source rows are addressed by the same index i, so the two row lists must
        /// hold the same zones in the same order.
        /// </summary>
        private void AggiornaPagina_Zone()
        {
            StatoMonitorZona stato = new StatoMonitorZona();
            int j;

            for (int i = 0; i < grdZone.Rows.Count; i++)
            {
                // A new StatoMonitorZona for each row means any field DeterminaStatoZona leaves
                // unset starts from its default rather than from the previous zone's value.
                stato = new StatoMonitorZona();
                // The zone number comes from the row's _ID value rather than from i, so rows need
                // not be in zone order.
                j = Convert.ToInt32(ultraDataZone.Rows[i]["_ID"]);
                DeterminaStatoZona(j, ref stato);

                //stato riposo
                if (Convert.ToBoolean(grdZone.Rows[i].Cells["_RIPOSO"].Value) != stato.isZonaRiposo)
                    ultraDataZone.Rows[i]["_RIPOSO"] = stato.isZonaRiposo;

                //stato allarme
                if (Convert.ToBoolean(grdZone.Rows[i].Cells["_ALLARME"].Value) != stato.isZonaAllarme)
                    ultraDataZone.Rows[i]["_ALLARME"] = stato.isZonaAllarme;

                //stato sabotaggio
                if (Convert.ToBoolean(grdZone.Rows[i].Cells["_SABOTAGGIO"].Value) != stato.isZonaSabotaggio)
                    ultraDataZone.Rows[i]["_SABOTAGGIO"] = stato.isZonaSabotaggio;

                //stato MemAllarme
                if (Convert.ToBoolean(grdZone.Rows[i].Cells["_MEMALLARME"].Value) != stato.isZonaMemAllarme)
                    ultraDataZone.Rows[i]["_MEMALLARME"] = stato.isZonaMemAllarme;

                //stato MemSabotaggio
                if (Convert.ToBoolean(grdZone.Rows[i].Cells["_MEMSABOTAGGIO"].Value) != stato.isZonaMemSabotaggio)
                    ultraDataZone.Rows[i]["_MEMSABOTAGGIO"] = stato.isZonaMemSabotaggio;

                //stato test
                if (Convert.ToBoolean(grdZone.Rows[i].Cells["_TEST"].Value) != stato.isZonaTest)
                    ultraDataZone.Rows[i]["_TEST"] = stato.isZonaTest;

                //stato esclusione
                if (Convert.ToBoolean(grdZone.Rows[i].Cells["_ESCLUSIONE"].Value) != stato.isZonaEsclusa)
                    ultraDataZone.Rows[i]["_ESCLUSIONE"] = stato.isZonaEsclusa;

                //aggironamento riga
                grdZone.Rows[i].Update();
            }
        }

        /// <summary>
        /// Uses the same compare-then-write pattern for outputs, with one boolean per row in _STATO
        /// computed by DeterminaStatoUscita from the row's _ID.
        /// </summary>
        private void AggiornaPagina_Uscite()
        {
            bool stato = false;
            int j = 0;
            // An exception ends the pass at the failing row without any report. Rows before it
            // keep their new values and later rows keep their old ones.
            try
            {


                // The loop bound comes from ultraDataUscite, while the cell is read from grdUscite
                // at the same j, so both row lists must match one to one.
                for (j = 0; j < ultraDataUscite.Rows.Count; j++)
                {
                    DeterminaStatoUscita(Convert.ToInt32(ultraDataUscite.Rows[j]["_ID"]), ref stato);
                    if (Convert.ToBoolean(grdUscite.Rows[j].Cells["_STATO"].Value) != stato)
                        ultraDataUscite.Rows[j]["_STATO"] = stato;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Zones are refreshed before outputs. Only the output pass catches exceptions, so an
        /// exception in the zone pass skips the output pass.
        /// </summary>
        private void AggiornaPagina_ZONEUSCITE()
        {
            AggiornaPagina_Zone();
            AggiornaPagina_Uscite();
        }


        #endregion

        #region DETERMINA STATO TERMINALE
        /// <summary>
        /// Turns one terminal's memory flags into a status code, writes that code into the
        /// terminal's stato field and returns it, with its text in DescStato. When punt is below
        /// MAX_NUM_ZONE the code uses zone[0] of ZoneRealTime[punt]. From MAX_NUM_ZONE upward it
        /// uses zone[1] of ZoneRealTime[punt - MAX_NUM_ZONE], so punt = MAX_NUM_ZONE + 3 reads
        /// ZoneRealTime[3].zone[1]. The index after the subtraction must lie inside ZoneRealTime.
        /// </summary>
        private byte DeterminaStatoTerminale(int punt, ref string DescStato)
        {
            // The initial 1 is always replaced, because both branches assign Stato.
            byte Stato = 1;

            if (punt >= general.MAX_NUM_ZONE)
            {
                // Flags are tested in the order mem_corto, mem_allarme, mem_sabotaggio, and the
                // first one set wins. With mem_corto 0 and both mem_allarme and mem_sabotaggio 1,
                // the code is 2. When no flag is set, the code is 1.
                if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_corto == 1)
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 0;
                else if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme == 1)
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 2;
                else if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio == 1)
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 3;
                else
                    ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 1;

                Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato;
            }
            else
            {

                // The zone[0] branch keeps the same priority as the zone[1] branch above.
                if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_corto == 1)
                    ZoneRealTime[punt].zone[0].stato = 0;
                else if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme == 1)
                    ZoneRealTime[punt].zone[0].stato = 2;
                else if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_sabotaggio == 1)
                    ZoneRealTime[punt].zone[0].stato = 3;
                else
                    ZoneRealTime[punt].zone[0].stato = 1;

                Stato = ZoneRealTime[punt].zone[0].stato;
            }

            // Stato can only be 0 to 3 here, so every call sets DescStato, and each code has its
            // own entry in the string table.
            switch (Stato)
            {
                case 0:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 132, true);
                    break;

                case 1:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 133, true);
                    break;

                case 2:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 134, true);
                    break;

                case 3:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 135, true);
                    break;
            }

            return Stato;
        }

        /// <summary>
        /// Returns the stored stato without recomputing it. The result is whatever the last call of
        /// the text overload wrote, or whatever ZoneRealTime held before any such call.
        /// </summary>
        private byte DeterminaStatoTerminale(int punt)
        {
            byte retVal = 1;

            if (punt >= general.MAX_NUM_ZONE)
                retVal = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato;
            else
                retVal = ZoneRealTime[punt].zone[0].stato;

            return retVal;
        }

        /// <summary>
        /// Returns the raw esclusa flag of the terminal, addressed by punt in the same way as
        /// DeterminaStatoTerminale. DescStato is set only for 0 and 1; any other value leaves the
        /// caller's string unchanged.
        /// </summary>
        private byte DeterminaStatoEsclusioneTerminale(int punt, ref string DescStato)
        {
            byte retVal = 1;

            if (punt >= general.MAX_NUM_ZONE)
            {
                retVal = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.esclusa;
            }
            else
            {
                retVal = ZoneRealTime[punt].zone[0].zone_answ_flags.esclusa;
            }

            // Flag 0 and flag 1 each take their own string-table entry.
            switch (retVal)
            {
                case 0:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 136, true);
                    break;

                case 1:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 137, true);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the same esclusa flag as the text overload and leaves every string alone.
        /// </summary>
        private byte DeterminaStatoEsclusioneTerminale(int punt)
        {
            byte retVal = 1;

            if (punt >= general.MAX_NUM_ZONE)
            {
                retVal = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.esclusa;
            }
            else
            {
                retVal = ZoneRealTime[punt].zone[0].zone_answ_flags.esclusa;
            }

            return retVal;
        }

        /// <summary>
        /// Returns the raw test flag of the terminal, with the same punt addressing and the same
        /// rule that DescStato changes only for 0 and 1.
        /// </summary>
        private byte DeterminaStatoTestTerminale(int punt, ref string DescStato)
        {
            byte retVal = 1;

            if (punt >= general.MAX_NUM_ZONE)
            {
                retVal = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.test;
            }
            else
            {
                retVal = ZoneRealTime[punt].zone[0].zone_answ_flags.test;
            }

            // Here flag 1 takes the lower of the two string-table entries and flag 0 the higher,
            // the reverse of the exclusion lookup.
            switch (retVal)
            {
                case 0:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 139, true);
                    break;

                case 1:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 138, true);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// The test flag read without any text.
        /// </summary>
        private byte DeterminaStatoTestTerminale(int punt)
        {
            byte retVal = 1;

            if (punt >= general.MAX_NUM_ZONE)
            {
                retVal = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.test;
            }
            else
            {
                retVal = ZoneRealTime[punt].zone[0].zone_answ_flags.test;
            }

            return retVal;
        }

        /// <summary>
        /// Returns the raw mem_allarme flag, addressed like the other terminal lookups. DescStato
        /// is set only when the flag is 0 or 1.
        /// </summary>
        private byte DeterminaStatoMemoriaAllarmeTerminale(int punt, ref string DescStato)
        {
            byte retVal = 1;

            if (punt >= general.MAX_NUM_ZONE)
            {
                retVal = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme;
            }
            else
            {
                retVal = ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme;
            }


            switch (retVal)
            {
                case 0:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 141, true);
                    break;

                case 1:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 140, true);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// The mem_allarme flag read without any text.
        /// </summary>
        private byte DeterminaStatoMemoriaAllarmeTerminale(int punt)
        {
            byte retVal = 1;

            if (punt >= general.MAX_NUM_ZONE)
            {
                retVal = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme;
            }
            else
            {
                retVal = ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme;
            }

            return retVal;
        }

        /// <summary>
        /// TerminaleFisico plays the role of punt in the other lookups: values from MAX_NUM_ZONE
        /// upward select zone[1] of the entry MAX_NUM_ZONE lower down.
        /// </summary>
        private byte DeterminaStatoMemoriaSabotaggioTerminale(int TerminaleFisico, ref string DescStato)
        {
            byte retVal = 1;

            if (TerminaleFisico >= general.MAX_NUM_ZONE)
            {
                retVal = ZoneRealTime[TerminaleFisico - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio;
            }
            else
            {
                retVal = ZoneRealTime[TerminaleFisico].zone[0].zone_answ_flags.mem_sabotaggio;
            }

            // As with the alarm memory, flag 1 takes the lower entry and flag 0 the higher.
            switch (retVal)
            {
                case 0:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 143, true);
                    break;

                case 1:
                    DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 142, true);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Copies TerminaleFisico into punt and reads mem_sabotaggio with the same addressing,
        /// setting no text.
        /// </summary>
        private byte DeterminaStatoMemoriaSabotaggioTerminale(int TerminaleFisico)
        {
            byte retVal = 1;
            Int32 punt = TerminaleFisico;

            if (punt >= general.MAX_NUM_ZONE)
            {
                retVal = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio;
            }
            else
            {
                retVal = ZoneRealTime[punt].zone[0].zone_answ_flags.mem_sabotaggio;
            }

            return retVal;
        }
        #endregion

        #region FUNZOINI GENERICHE
       
        /// <summary>
        /// Checks the panel's firmware revision first. If that check fails, timer1 is stopped and
        /// disabled and StopTaskLettura runs before false is returned. Otherwise the timer bitmaps
        /// are read into TimerRealTime, and true is returned only when that read reports 0.
        /// </summary>
        private bool AggiornaTimer()
        {
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
                return false;
            }

            byte Esito;

            Esito = myComm.TimerRealTime(ref TimerRealTime);

            // The PredTimerRealTime arrays are created only while null, sized like the arrays just
            // read, and not filled here. This allocation also happens when Esito is nonzero.
            if (PredTimerRealTime.TRTimer == null)
                PredTimerRealTime.TRTimer = new byte[TimerRealTime.TRTimer.Length];

            if (PredTimerRealTime.ENTimer == null)
                PredTimerRealTime.ENTimer = new byte[TimerRealTime.ENTimer.Length];

            if (Esito == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// For each timer, the enable bit and the active bit come from byte i / 8, bit i % 8 of
        /// ENTimer and TRTimer: timer 13 reads bit 5 of byte 1. TimerRealTime must already be
        /// filled by AggiornaTimer, and grdTimer and ultraDataSourceTimer need at least
        /// MAX_NUM_TIMERS rows.
        /// </summary>
        private void AggiornaPagina_TIMER()
        {
            bool isAbilitato, isAttivo;
            for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                int posIdx = i / 8;
                int bitIdx = i % 8;

                isAbilitato = myLib.general.IsBitSet(TimerRealTime.ENTimer[posIdx], Convert.ToByte(bitIdx));
                isAttivo = myLib.general.IsBitSet(TimerRealTime.TRTimer[posIdx], Convert.ToByte(bitIdx));

                // The data source is written only when the grid shows a different enable state.
                if (Convert.ToBoolean(grdTimer.Rows[i].Cells["_ABILITATO"].Value) != isAbilitato)
                    ultraDataSourceTimer.Rows[i]["_ABILITATO"] = isAbilitato;

                // An active state is shown only for enabled timers. A disabled timer is set
                // inactive on every pass, even when the cell already holds false.
                if (isAbilitato)
                {
                    if (Convert.ToBoolean(grdTimer.Rows[i].Cells["_ATTIVO"].Value) != isAttivo)
                        ultraDataSourceTimer.Rows[i]["_ATTIVO"] = isAttivo;
                }
                else
                    ultraDataSourceTimer.Rows[i]["_ATTIVO"] = false;
            }
        }

        /// <summary>
        /// Reads one device family, chosen by Tipo, from the panel into _ram, then reads detail
        /// info for each device of that family that is present and has not vanished. The list reads
        /// run in a fixed order; the first one that fails returns false and leaves the later reads
        /// undone. A Tipo matching no case reads nothing after the firmware check and returns true.
        /// </summary>
        private bool AggiornaPeriferiche(string Tipo)
        {
            bool Esito;
            Int16 i;

            // Uses the same firmware gate as AggiornaTimer: on failure polling by timer1 stops and
            // the read task is ended.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
                return false;
            }

            switch (Tipo)
            {
                case "TTX":
                   
                    // The configured and vanished keypad bitmaps must both be current before the
                    // loop below filters on them.
                    Esito = myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    // A keypad is queried only when its bit is set in DevPresenti and clear in
                    // DevScomparsi. LeggiInfoDevices results are not checked, so a failed detail
                    // read leaves the return value true.
                    for (i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        if ((myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i))) &&
                            (!myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i))))
                            myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref Info_TTX[i]);
                    }
                    break;

                case "PRO":
                   
                    // Reads descriptions, configured and vanished lists for proximity readers in
                    // that order, each step stopping the method on failure.
                    Esito = myComm.LeggiDescrizioniProxi(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }
                 
                    Esito = myComm.LeggiProxiScomparsi(ref _ram, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    // Proximity bitmaps are tested with 64-bit bit checks, so the index may range
                    // over more devices than the 32-bit keypad mask.
                    for (i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        if ((myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i))) &&
                            (!myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, Convert.ToByte(i))))
                            myComm.LeggiInfoDevices("PR", Convert.ToByte(i), ref Info_PROXI[i]);
                    }
                    break;

                case "EXP":

                    // Expanders follow the same sequence. Their presence masks are tested through
                    // IsBitSet_Array, and the configured list is read without the progress bar.
                    Esito = myComm.LeggiDescrizioniExpander(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiExpanderConfigurati(ref _ram);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiExpanderScomparsi(ref _ram, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    for (i = 0; i < general.MAX_NUM_EXPANDER; i++)
                    {
                        if ((myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(i))) &&
                            (!myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, Convert.ToByte(i))))
                            myComm.LeggiInfoDevices("EX", Convert.ToByte(i), ref Info_EX[i]);
                    }
                    break;

                // TERMO reads both the temperature probe lists and the keypad lists, because
                // Info_Termo holds details for both kinds of device.
                case "TERMO":
                    Esito = myComm.LeggiDescrizioniSensoriTemperatura(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiSensoriTemperaturaConfigurati(ref _ram);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiSensoriTemperaturaScomparsi(ref _ram);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    // TTY_SONDETEMP is a keypad bitmask checked below, so it must be read before
                    // the keypad loop.
                    Esito = myComm.LeggiTastiereVocali(ref _ram.TTY_SONDETEMP);
                    if (!Esito)
                    {
                        return false;
                    }

                    myComm.LeggiInfoDevices_Termo(ref InfoTermo);

                    // Slots 0 to MAX_NUM_TASTIERE_EVENTI - 1 of Info_Termo belong to keypads. The
                    // i < MAX_NUM_TASTIERE test keeps the keypad bitmap checks within the keypad
                    // range. A keypad must also be flagged in TTY_SONDETEMP to be queried here.
                    for (i = 0; i < general.MAX_NUM_TASTIERE_EVENTI; i++)
                    {
                        if ((i < general.MAX_NUM_TASTIERE) && (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i))) &&
                            (!myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i))) &&
                            (myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, Convert.ToByte(i))))
                            myComm.LeggiInfoDevices("TX", Convert.ToByte(i), ref Info_Termo[i]);
                    }

                    for (i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)) &&
                            (!myLib.general.IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, Convert.ToByte(i))))
                        {
                            // Probes are stored after the keypad slots: probe 2 lands in
                            // Info_Termo[MAX_NUM_TASTIERE_EVENTI + 2].
                            myComm.LeggiInfoDevices("TE", Convert.ToByte(i), ref Info_Termo[i + general.MAX_NUM_TASTIERE_EVENTI]);
                        }
                    }

                    // The block runs only when FirmwareMaggioreDi reports the panel firmware above
                    // the given threshold. The buffer holds two bytes per keypad and probe entry,
                    // and each pair is combined low byte first: bytes 0x34 then 0x12 give 0x1234.
                    // prg_ntc is filled only when LeggiPrgNTC returns 0, and its result never
                    // changes the return value.
                    if (myLib.general.FirmwareMaggioreDi(_ram.firmware, "4.0"))
                    {
                        //Leggo le risposte automatiche alle soglie.
                        byte[] rcvbuf = new byte[(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
                        if (myComm.LeggiPrgNTC(ref rcvbuf) == 0)
                            for (int z = 0; z < (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI); z++)
                                _ram.prg_ntc[z] = (UInt16)(Convert.ToUInt16(rcvbuf[z * 2]) + (Convert.ToUInt16(rcvbuf[(z * 2) + 1]) << 8));
                    }

                    break;
                case "TAPPA":

                    // Shutters follow the description, configured and vanished order. Their
                    // presence masks are 32-bit and are checked in the loop below with a separate
                    // short index.
                    Esito = myComm.LeggiDescrizioniTapparelle(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiTapparelleConfigurate(ref _ram);
                    if (!Esito)
                    {
                        return false;
                    }

                    Esito = myComm.LeggiTapparelleScomparse(ref _ram);
                    if (!Esito)
                    {
                        return false;
                    }

                    for (short i1 = 0; i1 < general.MAX_NUM_TAPPARELLA; i1++)
                    {
                        if ((myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, System.Convert.ToByte(i1))) &&
                            (!myLib.general.IsBitSet32(_ram.DevScomparsi.Tapparella, System.Convert.ToByte(i1))))
                            myComm.LeggiInfoDevices("TA", Convert.ToByte(i1), ref Info_Tappa[i1]);
                    }

                    break;
            }

            return true;
        }

        /// <summary>
        /// Adds the vanished-device overlay for a keypad at most once, so repeated refreshes do not
        /// stack icons. The name is "_pbTX_SC" + (i + 1): i = 0 gives "_pbTX_SC1", which the
        /// leading underscore keeps distinct from the template pbTX_SC1. The image and size come
        /// from that template. The icon sits 5 pixels below the top and 45 to the right of the left
        /// edge of pbTX(i+1). Find(...)[0] throws if that keypad picture is absent from
        /// GrpTastierePER.
        /// </summary>
        private void AggiungiIMGTXScomparsa(byte i)
        {
            string DescStato = "";
            PictureBox pbTX;


            if (GrpTastierePER.Controls.Find("_pbTX_SC" + (i + 1).ToString(), false).Length == 0)
            {
                pbTX = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];

                PictureBox pbTX_SC = new PictureBox();
                pbTX_SC.Image = pbTX_SC1.Image;
                pbTX_SC.Name = "_pbTX_SC" + (i + 1).ToString();
                pbTX_SC.Width = pbTX_SC1.Width;
                pbTX_SC.Height = pbTX_SC1.Height;
                pbTX_SC.Top = pbTX.Top + 5;
                pbTX_SC.Left = pbTX.Left + 45;
                // Tag keeps the zero-based index while the name uses the one-based number.
                pbTX_SC.Tag = i;
                DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pbTX_SC, DescStato);
                GrpTastierePER.Controls.Add(pbTX_SC);
            }
        }

        /// <summary>
        /// Removes the vanished overlay when it is present; when it is absent, nothing happens.
        /// </summary>
        private void TogliIMGTXScomparsa(byte i)
        {
            if (GrpTastierePER.Controls.Find("_pbTX_SC" + (i + 1).ToString(), false).Length != 0)
            {
                PictureBox pbTX_SC = (PictureBox)GrpTastierePER.Controls.Find("_pbTX_SC" + (i + 1).ToString(), false)[0];
                GrpTastierePER.Controls.RemoveByKey(pbTX_SC.Name);
            }
        }

        /// <summary>
        /// Works like the vanished overlay but uses the sabotage template and a 65-pixel offset, so
        /// the two icons sit side by side without overlapping.
        /// </summary>
        private void AggiungiIMGTXSabotaggio(byte i)
        {
            string DescStato = "";
            PictureBox pbTX;


            if (GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false).Length == 0)
            {
                pbTX = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];

                PictureBox pbTX_SA = new PictureBox();
                pbTX_SA.Image = pbTX_SA1.Image;
                pbTX_SA.Name = "_pbTX_SA" + (i + 1).ToString();
                pbTX_SA.Width = pbTX_SA1.Width;
                pbTX_SA.Height = pbTX_SA1.Height;
                pbTX_SA.Top = pbTX.Top + 5;
                pbTX_SA.Left = pbTX.Left + 65;
                pbTX_SA.Tag = i;
                DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pbTX_SA, DescStato);
                GrpTastierePER.Controls.Add(pbTX_SA);
            }
        }

        /// <summary>
        /// Removes the keypad sabotage overlay if present.
        /// </summary>
        private void TogliIMGTXSabotaggio(byte i)
        {
            if (GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false).Length != 0)
            {
                PictureBox pbTX_SA = (PictureBox)GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false)[0];
                GrpTastierePER.Controls.RemoveByKey(pbTX_SA.Name);
            }
        }

        /// <summary>
        /// Adds the keypad activation overlay once, 87 pixels to the right of the keypad picture,
        /// after the vanished and sabotage icons.
        /// </summary>
        private void AggiungiIMGTXAttivazione(byte i)
        {
            string DescStato = "";

            PictureBox pbTX;
            if (GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false).Length == 0)
            {
                pbTX = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];

                PictureBox pbTX_AT = new PictureBox();
                pbTX_AT.Image = pbTX_AT1.Image;
                pbTX_AT.Name = "_pbTX_AT" + (i + 1).ToString();
                pbTX_AT.Width = pbTX_AT1.Width;
                pbTX_AT.Height = pbTX_AT1.Height;
                pbTX_AT.Top = pbTX.Top + 5;
                pbTX_AT.Left = pbTX.Left + 87;
                pbTX_AT.Tag = i;
                DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(pbTX_AT, DescStato);
                GrpTastierePER.Controls.Add(pbTX_AT);
            }
        }

        /// <summary>
        /// Removes the keypad activation overlay if present.
        /// </summary>
        private void TogliIMGTXAttivazione(byte i)
        {
            if (GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false).Length != 0)
            {
                PictureBox pbTX_AT = (PictureBox)GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false)[0];
                GrpTastierePER.Controls.RemoveByKey(pbTX_AT.Name);
            }
        }

        /// <summary>
        /// Proximity overlays reuse the keypad templates' images and sizes. They live in
        /// GrpProxyPER and are anchored to "pbPR" + (i + 1) with a 40-pixel offset.
        /// </summary>
        private void AggiungiIMGPRScomparsa(byte i)
        {
            string DescStato = "";
            PictureBox pbPR;


            if (GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false).Length == 0)
            {
                pbPR = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];

                PictureBox pbPR_SC = new PictureBox();
                pbPR_SC.Image = pbTX_SC1.Image;
                pbPR_SC.Name = "_pbPR_SC" + (i + 1).ToString();
                pbPR_SC.Width = pbTX_SC1.Width;
                pbPR_SC.Height = pbTX_SC1.Height;
                pbPR_SC.Top = pbPR.Top + 5;
                pbPR_SC.Left = pbPR.Left + 40;
                pbPR_SC.Tag = i;
                DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pbPR_SC, DescStato);
                GrpProxyPER.Controls.Add(pbPR_SC);
            }
        }

        /// <summary>
        /// Removes the proximity vanished overlay if present.
        /// </summary>
        private void TogliIMGPRScomparsa(byte i)
        {
            if (GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false).Length != 0)
            {
                PictureBox pbPR_SC = (PictureBox)GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false)[0];
                GrpProxyPER.Controls.RemoveByKey(pbPR_SC.Name);
            }
        }

        /// <summary>
        /// Proximity sabotage overlay, 62 pixels right of the reader picture, added only once.
        /// </summary>
        private void AggiungiIMGPRSabotaggio(byte i)
        {
            string DescStato = "";
            PictureBox pbPR;


            if (GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false).Length == 0)
            {
                pbPR = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];

                PictureBox pbPR_SA = new PictureBox();
                pbPR_SA.Image = pbTX_SA1.Image;
                pbPR_SA.Name = "_pbPR_SA" + (i + 1).ToString();
                pbPR_SA.Width = pbTX_SA1.Width;
                pbPR_SA.Height = pbTX_SA1.Height;
                pbPR_SA.Top = pbPR.Top + 5;
                pbPR_SA.Left = pbPR.Left + 62;
                pbPR_SA.Tag = i;
                DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pbPR_SA, DescStato);
                GrpProxyPER.Controls.Add(pbPR_SA);
            }
        }

        /// <summary>
        /// Removes the proximity sabotage overlay if present.
        /// </summary>
        private void TogliIMGPRSabotaggio(byte i)
        {
            if (GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false).Length != 0)
            {
                PictureBox pbPR_SA = (PictureBox)GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false)[0];
                GrpProxyPER.Controls.RemoveByKey(pbPR_SA.Name);
            }
        }

        /// <summary>
        /// Proximity activation overlay at the same 87-pixel offset the keypads use.
        /// </summary>
        private void AggiungiIMGPRAttivazione(byte i)
        {
            string DescStato = "";

            PictureBox pbPR;
            if (GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false).Length == 0)
            {
                pbPR = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];

                PictureBox pbPR_AT = new PictureBox();
                pbPR_AT.Image = pbTX_AT1.Image;
                pbPR_AT.Name = "_pbPR_AT" + (i + 1).ToString();
                pbPR_AT.Width = pbTX_AT1.Width;
                pbPR_AT.Height = pbTX_AT1.Height;
                pbPR_AT.Top = pbPR.Top + 5;
                pbPR_AT.Left = pbPR.Left + 87;
                pbPR_AT.Tag = i;
                DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(pbPR_AT, DescStato);
                GrpProxyPER.Controls.Add(pbPR_AT);
            }
        }

        /// <summary>
        /// Removes the proximity activation overlay if present.
        /// </summary>
        private void TogliIMGPRAttivazione(byte i)
        {
            if (GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false).Length != 0)
            {
                PictureBox pbPR_AT = (PictureBox)GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false)[0];
                GrpProxyPER.Controls.RemoveByKey(pbPR_AT.Name);
            }
        }

        /// <summary>
        /// Expander vanished overlay in GrpExpanderPER, using the keypad template and a 46-pixel
        /// offset from "pbEX" + (i + 1), added only once.
        /// </summary>
        private void AggiungiIMGEXScomparsa(byte i)
        {
            string DescStato = "";
            PictureBox pbEX;


            if (GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false).Length == 0)
            {
                pbEX = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];

                PictureBox pbEX_SC = new PictureBox();
                pbEX_SC.Image = pbTX_SC1.Image;
                pbEX_SC.Name = "_pbEX_SC" + (i + 1).ToString();
                pbEX_SC.Width = pbTX_SC1.Width;
                pbEX_SC.Height = pbTX_SC1.Height;
                pbEX_SC.Top = pbEX.Top + 5;
                pbEX_SC.Left = pbEX.Left + 46;
                pbEX_SC.Tag = i;
                DescStato = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pbEX_SC, DescStato);
                GrpExpanderPER.Controls.Add(pbEX_SC);
            }
        }

        /// <summary>
        /// Removes the expander vanished overlay if present.
        /// </summary>
        private void TogliIMGEXScomparsa(byte i)
        {
            if (GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false).Length != 0)
            {
                PictureBox pbEX_SC = (PictureBox)GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false)[0];
                GrpExpanderPER.Controls.RemoveByKey(pbEX_SC.Name);
            }
        }
        #endregion
    }
}
