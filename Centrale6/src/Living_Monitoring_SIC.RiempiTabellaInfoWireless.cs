/*
 * Rebuilds a grid of wireless devices and polls the panel for walk-test and fault data.
 * RiempiTabellaInfoWireless clears the data source and walks terminals, then the sections headed
 * SIRENE, TASTIERE and SONDE TERMICHE. For each device it calls an ImmagineLivelloWireless* helper
 * that fills shared locals by ref, appends a row, and colors the signal and battery cells of the
 * grid's last row. AggiornaWT and AggiornaGuasti first re-read the firmware revision as a
 * connection check and stop timer1 if that fails. They then fetch real-time data into form fields
 * and allocate the matching Pred* buffers on the first successful pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using a = globaldef;
using b = Centrale6.general;
using System.Resources;
using System.Net.NetworkInformation;


namespace Centrale6
{
    public partial class Living_Monitoring_SIC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clears and refills the wireless info grid, then reselects the previously active row by
        /// position.
        /// </summary>
        private void RiempiTabellaInfoWireless()
        {
            // Stays -1 when no row was active, which skips the restore at the end.
            int nrigaselezionata = -1;
            // 255 means no lettore: the last column then shows "--". Otherwise it shows string
            // 9561 followed by lettore + 1, so lettore 0 is displayed as 1.
            byte lettore = 255;
            // These locals are shared by every device in every section. Each helper call
            // overwrites them by ref, and the row and colors are built from whatever values they
            // hold after the call.
            string marca = "";
            string batteria = "";
            byte _qualita = 0;
            byte _batteria = 0;

            if (grdZoneWirelesInfo.ActiveRow != null)
            {
                nrigaselezionata = grdZoneWirelesInfo.ActiveRow.Index;
            }

            // Each Add below is immediately followed by coloring grdZoneWirelesInfo.Rows[Count -
            // 1]. That relies on the grid showing every added row at its end, so rows must be
            // added in this order and one at a time.
            ultraDataZoneWirelesInfo.Rows.Clear();
            for (int i = 0; i < b.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Because of short-circuit evaluation, the helper runs only for terminals whose
                // tipo_term is not 4. Its result must be non-empty for any row to be added.
                if (_ram.Terminali[i].tipo_term != 4 && ImmagineLivelloWireless(i,ref marca,ref batteria,ref _qualita, ref _batteria , ref lettore) != "")
                {
                    // Types 0 to 3 get one row keyed by the physical index i.
                    if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
                    {
                        // Columns are index, description, marca, batteria and the lettore label;
                        // the two colored cells follow from this order.
                        ultraDataZoneWirelesInfo.Rows.Add(new object[] { i, _ram.Descrizioni.logici[i].descrizione, marca, batteria, (lettore != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (lettore + 1).ToString() : "--")});
                        if (marca != "")
                        {
                            // _qualita 0 gives green and any other value gives red. The color is
                            // applied only when marca is non-empty.
                            switch (_qualita)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }

                        if (batteria != "")
                        {
                            // _batteria 0 gives green, 1 gives orange and anything else gives red.
                            // The color is applied only when batteria is non-empty.
                            switch (_batteria)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                    break;
                                case 1:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }
                    }
                    // Type 3 also matched the block above, so it gets a second row. This row is
                    // keyed i + MAX_NUM_TERMINALI_LOGICI and takes its description from that
                    // logical slot. For example, terminal 5 yields rows 5 and 5 +
                    // MAX_NUM_TERMINALI_LOGICI, and both carry the same marca, batteria and
                    // colors.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        ultraDataZoneWirelesInfo.Rows.Add(new object[] { (i + b.MAX_NUM_TERMINALI_LOGICI), _ram.Descrizioni.logici[(i + b.MAX_NUM_TERMINALI_LOGICI)].descrizione, marca, batteria, (lettore != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (lettore + 1).ToString() : "--") });
                        if (marca != "")
                        {
                            switch (_qualita)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }

                        if (batteria != "")
                        {
                            switch (_batteria)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                    break;
                                case 1:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }
                    }
                }
            }

            //******************************
            // SIRENE
            //******************************
            if (myComm.LeggiWLSDevice_Sirene(ref _ram))
            {
                // Runs only when reading the siren devices returned true; otherwise no siren rows
                // are added. Indices restart at 0, so the first column is not unique across
                // sections.
                for (byte i = 0; i < b.MAX_NUM_SIRENE; i++)
                {
                    // Only wireless sirens reach the helper. The lettore label comes from
                    // SireneViaRadio[i].lettore, not from the local lettore.
                    if (_ram.SireneViaRadio[i].is_wireless && ImmagineLivelloWireless_Sirena(i,ref marca,ref batteria,ref _qualita,ref _batteria) != "")
                    {
                        // Same column layout as the terminal rows, so the same coloring code
                        // applies.
                        ultraDataZoneWirelesInfo.Rows.Add(new object[] { i, _ram.Descrizioni.sirene[i].descrizione, marca, batteria, (_ram.SireneViaRadio[i].lettore != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.SireneViaRadio[i].lettore + 1).ToString() : "--") });
                        if (marca != "")
                        {
                            switch (_qualita)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }

                        if (batteria != "")
                        {
                            switch (_batteria)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                    break;
                                case 1:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }
                    }
                }
            }

            //******************************
            // TASTIERE
            //******************************
            if (myComm.LeggiWLSDevice_Tastiere(ref _ram))
            {
                // Keypad section, added only if the keypad read succeeded. Here the helper is
                // given the keypad's own lettore.
                for (byte i = 0; i < b.MAX_NUM_TASTIERE; i++)
                {
                    // Requires is_wireless and a non-empty helper result. The helper fills marca,
                    // batteria and the two levels for keypad i.
                    if (_ram.TastiereViaRadio[i].is_wireless && ImmagineLivelloWireless_Tastiera(_ram.TastiereViaRadio[i].lettore, i, ref marca, ref batteria, ref _qualita, ref _batteria) != "")
                    {
                        // The row is keyed by keypad index i, and its description comes from
                        // Descrizioni.tastiere.
                        ultraDataZoneWirelesInfo.Rows.Add(new object[] { i, _ram.Descrizioni.tastiere[i].descrizione, marca , batteria, (_ram.TastiereViaRadio[i].lettore != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.TastiereViaRadio[i].lettore + 1).ToString() : "--") });
                        if (marca != "")
                        {
                            switch (_qualita)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }

                        if (batteria != "")
                        {
                            switch (_batteria)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                    break;
                                case 1:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }
                    }
                }
            }

            //******************************
            // SONDE TERMICHE
            //******************************
            if (myComm.LeggiWLSDevice_SondeTermiche(ref _ram))
            {
                // Probe section, added only if the probe read succeeded and only for indices below
                // MAX_NUM_SONDATERMICA_EVENTI.
                for (byte i = 0; i < b.MAX_NUM_SONDATERMICA_EVENTI; i++)
                {
                    // Three conditions must all hold: bit i of the 16-bit SensoriTemperatura
                    // presence mask, is_wireless, and a non-empty helper result. A present but
                    // wired probe is skipped.
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)) && _ram.SensoreTemperaturaViaRadio[i].is_wireless && ImmagineLivelloWireless_Sonda(_ram.SensoreTemperaturaViaRadio[i].lettore, i, ref marca, ref batteria, ref _qualita, ref _batteria) != "")
                    {
                        // The lettore label is built from SensoreTemperaturaViaRadio[i].lettore.
                        ultraDataZoneWirelesInfo.Rows.Add(new object[] { i, _ram.Descrizioni.sondatermica[i].descrizione, marca, batteria, (_ram.SensoreTemperaturaViaRadio[i].lettore != 255 ? myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.SensoreTemperaturaViaRadio[i].lettore + 1).ToString() : "--") });
                        if (marca != "")
                        {
                            switch (_qualita)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }

                        if (batteria != "")
                        {
                            switch (_batteria)
                            {
                                case 0:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
                                    break;
                                case 1:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
                                    break;
                                default:
                                    grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
                                    break;
                            }
                        }
                    }
                }
            }

            // Restores the selection by index only. If the list changed, a different device may
            // end up selected. The Count check avoids indexing past a shorter list.
            if (nrigaselezionata != -1 && grdZoneWirelesInfo.Rows.Count > nrigaselezionata)
            {
                grdZoneWirelesInfo.ActiveRow = grdZoneWirelesInfo.Rows[nrigaselezionata];
            }
        }
        /// <summary>
        /// Returns true only when WalkTest_Check returns 0. It returns false for any other code or
        /// when the firmware read fails.
        /// </summary>
        private bool AggiornaWT()
        {
            // Se non sono collegato tramite LAN
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // Stops polling entirely. The timer is not restarted here, so later updates need
                // something else to enable timer1 again.
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }

            // WalkTest_Check fills WTZoneRealTime by ref before its TRWTZone length is read below.
            byte ret = myComm.WalkTest_Check(ref WTZoneRealTime);
            // Runs on the first successful pass only. It sizes the previous-state buffer from the
            // freshly read array, so WTZoneRealTime.TRWTZone must be non-null at this point.
            if (PredWTZoneRealTime.TRWTZone == null)
            {
                PredWTZoneRealTime.TRWTZone = new byte[WTZoneRealTime.TRWTZone.Length];
                // Two entries per terminal, each starting as an empty string. This array is
                // created only together with the first allocation of PredWTZoneRealTime.TRWTZone.
                TimeStamps = new string[2 * b.MAX_NUM_TERMINALI];

                for (int i = 0; i < TimeStamps.Length; i++)
                {
                    TimeStamps[i] = "";
                }
            }

            // A return code of 0 maps to true; every other code falls through to false.
            if (ret == 0)
            {
                return true;
            }

            // non ci sono aggiornamenti
            return (false);
        }
        /// <summary>
        /// Walk-test setup consists only of filling the walk-test table.
        /// </summary>
        private void InizializzaWT()
        {
            RiempitabellaWT();
        }
        /// <summary>
        /// Same pattern as AggiornaWT: check the connection, fetch the data, allocate the
        /// previous-state buffer once, and map a return code of 0 to true.
        /// </summary>
        private bool AggiornaGuasti()
        {
            // Se non sono collegato tramite LAN
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // Stopping timer1 here also stops walk-test polling if both run on the same timer.
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }

            // GuastiRealTime_New fills GuastiRealTime by ref, and its TRGuasti length is then used
            // for the allocation.
            byte ret = myComm.GuastiRealTime_New(ref GuastiRealTime);
            if (PredGuastiRealTime.TRGuasti == null)
            {
                // Allocated once, with the same length as the current fault array. Later calls
                // reuse it, so the length is fixed by the first read.
                PredGuastiRealTime.TRGuasti = new byte[GuastiRealTime.TRGuasti.Length];
            }

            // Any nonzero return code yields false.
            if (ret == 0)
            {
                return true;
            }

            // non ci sono aggiornamenti
            return (false);
        }

    }
}
