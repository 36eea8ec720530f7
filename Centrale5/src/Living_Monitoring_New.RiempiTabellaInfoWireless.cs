/*
 * Rebuilds a grid of wireless status for the panel's devices and polls the panel for walk-test and
 * fault data. RiempiTabellaInfoWireless clears the data source ultraDataZoneWirelesInfo and adds
 * rows in four passes: terminals, sirens, keypads, then temperature probes. After each row is
 * added, it colours cells by indexing the last row of grdZoneWirelesInfo, so the code relies on
 * that grid row being the one just added. AggiornaWT and AggiornaGuasti both check the firmware
 * revision first and stop timer1 if that check fails. They then read real-time data into a shared
 * buffer and, on first use, allocate the matching "Pred" buffer with the same length.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale5
{
	public partial class Living_Monitoring_New : System.Windows.Forms.Form
	{
        /// <summary>
        /// Each device's helper returns an empty string when there is nothing to show, and fills
        /// link text, jamming text and their colour codes through ref parameters. The previously
        /// selected row index is reapplied at the end.
        /// </summary>
        private void RiempiTabellaInfoWireless()
        {
            // -1 means no row was selected. The index is saved before the rows are cleared,
            // because clearing drops the active row.
            int LastSelRow = -1;
            // 255 marks "no signal value"; the reader column then shows "--". These working
            // variables are declared once and reused for every device, so each helper call
            // receives whatever the previous device left in them.
            byte isWirelessSignalRssi = 255;
            string isWireless = "";
            string isWirelessText = "";
            string  isWirelessJammings = "";
            byte isWirelessRawColor = 0;
            byte isWirelessJammingsColor = 0;

            // Only the row position is kept, not the device identity. After the rebuild, the same
            // index may point to a different device.
            if (grdZoneWirelesInfo.ActiveRow != null)
                LastSelRow = grdZoneWirelesInfo.ActiveRow.Index;


            ultraDataZoneWirelesInfo.Rows.Clear();

            // Terminals are indexed from 0 to MAX_NUM_TERMINALI_FISICI - 1, and the same index i
            // is shown in the code column.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Type 4 terminals get no rows at all, and their helper is never called.
                if (_ram.Terminali[i].tipo_term == 4)
                    continue;

                // The helper fills the text, colours and RSSI for terminal i. An empty return
                // skips the terminal entirely, including the extra type 3 row.
                isWireless = ImmagineLivelloWireless(i, ref isWirelessText, ref isWirelessJammings, ref isWirelessRawColor, ref isWirelessJammingsColor, ref isWirelessSignalRssi);

                if (isWireless != "")
                {
                    // The condition is true only for tipo_term 0, 1, 2 or 3. For example, type 2
                    // makes the bracketed AND false, so the negation is true; type 3 makes the AND
                    // true, but the trailing "== 3" still passes. Any other type except 4 reaches
                    // this point but adds no row here.
                    if (!((_ram.Terminali[i].tipo_term != 0) && (_ram.Terminali[i].tipo_term != 1) && (_ram.Terminali[i].tipo_term != 2)) || (_ram.Terminali[i].tipo_term == 3))
                    {
                        // Columns in order: code, description, link text, jamming text and reader
                        // label. The reader label is string 9561 from the global string table plus
                        // the RSSI shifted to one-based, so a value of 0 shows as "... 1".
                        ultraDataZoneWirelesInfo.Rows.Add(i,   //COD_IMPIANTO
                                                    _ram.Descrizioni.logici[i].descrizione,    //DESCR_IMPIANTO
                                                    isWirelessText,
                                                    isWirelessJammings,
                                                    isWirelessSignalRssi != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (isWirelessSignalRssi + 1).ToString() : "--"
                                                    );
                        // Link colour: raw colour code 0 is green, and any other value is red. No
                        // colour is set when the text is empty.
                        if (isWirelessText != "")
                        {
                            if (isWirelessRawColor == 0)
                                grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                            else
                                grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;

                        }

                        if (isWirelessJammings != "")
                        {
                            // Jamming colour codes 0, 1 and 2 map to green, orange and red. Any
                            // other value leaves the cell's existing appearance unchanged.
                            switch (isWirelessJammingsColor)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                    break;
                                case 1:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                    break;
                                case 2:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                    break;
                            }


                        }
                    }

                        // This second row uses index i + MAX_NUM_TERMINALI_LOGICI for both the
                        // code and the description lookup, so Descrizioni.logici must extend past
                        // that offset. It repeats the same wireless values as the terminal's first
                        // row.
                        if (_ram.Terminali[i].tipo_term == 3) //per le capacitive mostriamo anche il Group
                        {
                            ultraDataZoneWirelesInfo.Rows.Add(i + general.MAX_NUM_TERMINALI_LOGICI,               //COD_IMPIANTO
                                                        _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,                     //DESCR_IMPIANTO
                                                        isWirelessText,
                                                        isWirelessJammings,
                                                        isWirelessSignalRssi != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (isWirelessSignalRssi + 1).ToString() : "--"
                                                        );
                            if (isWirelessText != "")
                            {
                                if (isWirelessRawColor == 0)
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                                else
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;


                            }

                            if (isWirelessJammings != "")
                            {
                                switch (isWirelessJammingsColor)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                        break;
                                    case 1:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                        break;
                                    case 2:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                        break;
                                }


                            }

                        }
                }
            }

            // The siren pass runs only if the read into _ram succeeds. On failure, sirens are left
            // out of the grid without any message.
            if (myComm.LeggiWLSDevice_Sirene(ref _ram))
            {
                // Siren codes restart at 0, so the code column can repeat values already used by
                // terminals.
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    if (_ram.SireneViaRadio[i].is_wireless)
                    {
                        // Unlike the terminal helper, this one takes no RSSI. The reader column
                        // below comes from the siren's own lettore field instead.
                        isWireless = ImmagineLivelloWireless_Sirena(i, ref isWirelessText, ref isWirelessJammings, ref isWirelessRawColor, ref isWirelessJammingsColor);

                        // The reader label uses lettore + 1, with 255 shown as "--", in the same
                        // way as the terminal RSSI.
                        if (isWireless != "")
                        {
                            ultraDataZoneWirelesInfo.Rows.Add(i,   //COD_IMPIANTO
                                                    _ram.Descrizioni.sirene[i].descrizione,    //DESCR_IMPIANTO
                                                    isWirelessText,
                                                    isWirelessJammings,
                                                    _ram.SireneViaRadio[i].lettore != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.SireneViaRadio[i].lettore + 1).ToString() : "--"
                                                    );
                            if (isWirelessText != "")
                            {
                                if (isWirelessRawColor == 0)
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                                else
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;


                            }

                            if (isWirelessJammings != "")
                            {
                                switch (isWirelessJammingsColor)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                        break;
                                    case 1:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                        break;
                                    case 2:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                        break;
                                }


                            }
                        }
                    }
                }
            }

            // The keypad pass depends on its own read succeeding, independently of the siren read.
            if (myComm.LeggiWLSDevice_Tastiere(ref _ram))
            {
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if (_ram.TastiereViaRadio[i].is_wireless)
                    {
                        // The keypad's reader number is passed to the helper, along with the
                        // keypad index.
                        isWireless = ImmagineLivelloWireless_Tastiera(_ram.TastiereViaRadio[i].lettore, i, ref isWirelessText, ref isWirelessJammings, ref isWirelessRawColor, ref isWirelessJammingsColor);

                        if (isWireless != "")
                        {
                            ultraDataZoneWirelesInfo.Rows.Add(i,   //COD_IMPIANTO
                                                    _ram.Descrizioni.tastiere[i].descrizione,    //DESCR_IMPIANTO
                                                    isWirelessText,
                                                    isWirelessJammings,
                                                     _ram.TastiereViaRadio[i].lettore != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.TastiereViaRadio[i].lettore + 1).ToString() : "--"
                                                    );
                            if (isWirelessText != "")
                            {
                                if (isWirelessRawColor == 0)
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                                else
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
                            }

                            if (isWirelessJammings != "")
                            {
                                switch (isWirelessJammingsColor)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                        break;
                                    case 1:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                        break;
                                    case 2:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                        break;
                                }


                            }
                        }
                    }
                }
            }

            if (myComm.LeggiWLSDevice_SondeTermiche(ref _ram))
            {
                // Probe slots run from 0 to MAX_NUM_SONDATERMICA_EVENTI - 1, and each index is
                // converted to a byte for the bit test.
                for (byte i = 0; i < general.MAX_NUM_SONDATERMICA_EVENTI; i++)
                {
                    // A probe is listed only when its presence bit is set in the 16-bit
                    // SensoriTemperatura mask and it is flagged as wireless. Either condition
                    // alone is not enough.
                    if ((myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i))) && _ram.SensoreTemperaturaViaRadio[i].is_wireless)
                    {
                        // The probe's reader number and index are passed to the helper, as in the
                        // keypad pass.
                        isWireless = ImmagineLivelloWireless_Sonda(_ram.SensoreTemperaturaViaRadio[i].lettore, i, ref isWirelessText, ref isWirelessJammings, ref isWirelessRawColor, ref isWirelessJammingsColor);


                        if (isWireless != "")
                        {
                            ultraDataZoneWirelesInfo.Rows.Add(i,   //COD_IMPIANTO
                                                    _ram.Descrizioni.sondatermica[i].descrizione,    //DESCR_IMPIANTO
                                                    isWirelessText,
                                                    isWirelessJammings,
                                                    _ram.SensoreTemperaturaViaRadio[i].lettore != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.SensoreTemperaturaViaRadio[i].lettore + 1).ToString() : "--"
                                                    );
                            if (isWirelessText != "")
                            {
                                if (isWirelessRawColor == 0)
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                                else
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
                            }

                            if (isWirelessJammings != "")
                            {
                                switch (isWirelessJammingsColor)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                        break;
                                    case 1:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                        break;
                                    case 2:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                        break;
                                }


                            }
                        }
                    }
                }
            }

           

            // Selection is restored only if the rebuilt grid still has a row at the saved
            // position. With fewer rows, nothing is selected.
            if (LastSelRow != -1 && grdZoneWirelesInfo.Rows.Count > LastSelRow)
                grdZoneWirelesInfo.ActiveRow = grdZoneWirelesInfo.Rows[LastSelRow];
        }

        /// <summary>
        /// Returns true only when the panel is reachable and the walk-test read reports status 0.
        /// </summary>
        private bool AggiornaWT()
        {
            // If the firmware revision cannot be read, periodic polling is stopped and false is
            // returned, without reading the walk-test data.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // Both Stop and Enabled = false are set, which leaves timer1 inactive until some
                // other code re-enables it.
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }

            // Fills WTZoneRealTime with the current walk-test state, and 0 means success. The
            // buffer setup below still runs when the status is nonzero.
            byte RetValFunz = myComm.WalkTest_Check(ref WTZoneRealTime);

            // On first use, the previous-state buffer is created with the same length as the
            // buffer just read. TRWTZone must therefore be non-null after WalkTest_Check.
            if (PredWTZoneRealTime.TRWTZone == null)
            {
                PredWTZoneRealTime.TRWTZone = new byte[WTZoneRealTime.TRWTZone.Length];

                // TimeStamps gets two slots per terminal (2 * MAX_NUM_TERMINALI), all set to empty
                // strings so later code can test them without null checks. They are created only
                // together with the first previous-state buffer.
                TimeStamps = new string[2 * general.MAX_NUM_TERMINALI];
                for (int i = 0; i < TimeStamps.Length; i++)
                    TimeStamps[i] = "";
            }

            if (RetValFunz == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Walk-test setup consists only of building the walk-test table.
        /// </summary>
        private void InizializzaWT()
        {
            RiempitabellaWT();
        }

        /// <summary>
        /// Returns true only when the firmware check passes and the fault read reports status 0. It
        /// follows the same sequence as AggiornaWT.
        /// </summary>
        private bool AggiornaGuasti()
        {
            // A failed firmware revision read stops timer1 and skips the fault read.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }

            // Fills GuastiRealTime with the current faults, and 0 means success.
            byte RetValFunz = myComm.GuastiRealTime_New(ref GuastiRealTime);

            // Sized from the buffer just read, so TRGuasti must be set by GuastiRealTime_New even
            // when the call fails. The allocation happens only once and is never resized
            // afterwards.
            if (PredGuastiRealTime.TRGuasti == null)
                PredGuastiRealTime.TRGuasti = new byte[GuastiRealTime.TRGuasti.Length];


            // Any nonzero status from the fault read becomes false. The previous-state buffer is
            // still allocated before this check.
            if (RetValFunz == 0)
                return true;
            else
                return false;
        }
	}
}
