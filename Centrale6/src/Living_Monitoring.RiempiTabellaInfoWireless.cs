/*
 * Builds a table of radio signal data for every wireless device the panel reports, and provides
 * the refresh steps for the walk-test and fault views. RiempiTabellaInfoWireless reads the device
 * arrays in _ram. It adds one row per physical terminal, siren, keypad and temperature probe to
 * the ultraDataZoneWirelesInfo data source, then colours the matching cells of grdZoneWirelesInfo.
 * AggiornaWT and AggiornaGuasti follow the same pattern: read the firmware revision, then fetch
 * real-time data into a buffer through myComm. On the first pass each one allocates a matching
 * "Pred" buffer. The firmware check is a guard: if it fails, both methods stop and disable timer1
 * and return false.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        /// <summary>
        /// Rebuilds the wireless table from scratch and keeps the user's selected row position
        /// where it can. Each device group adds rows in a fixed order: terminals, then sirens,
        /// keypads and probes. The first column holds the index within the group, so the same
        /// number can appear once per group. Each block colours the row it has just added. This
        /// relies on the grid showing the new data row as its last row (Rows.Count - 1).
        /// </summary>
        private void RiempiTabellaInfoWireless()
        {
            // -1 means no row was active. The restore step at the end checks for this value.
            int RigaAttiva = -1;
            // 255 means no reader is assigned, and the reader column then shows "--". Any other
            // value n is shown as the string looked up by CercaStringa followed by n + 1, so
            // reader 0 appears as 1.
            byte numLettoreWlsMonitor = 255;
            // These result variables are passed by ref to each ImmagineLivelloWireless* call and
            // are reused across every loop. Each row shows whatever the latest call left in them.
            string Attenuazione = "";
            string Numero = "";
            byte percentualeAttenuazione = 0;
            byte livelloSegnale = 0;
            // The index is saved before the data source is cleared, because clearing removes the
            // grid rows and with them the active row.
            if (grdZoneWirelesInfo.ActiveRow != null)
            {
                RigaAttiva = grdZoneWirelesInfo.ActiveRow.Index;
            }
            // Clearing first means each call rebuilds the list in full, rather than adding to the
            // rows from the previous refresh.
            ultraDataZoneWirelesInfo.Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Slots whose type is TERMINALE_NONE are skipped. All other slots are passed to
                // ImmagineLivelloWireless.
                if (_ram.Terminali[i].tipo_term != (byte)general.TipoTerminaleEnum.TERMINALE_NONE)
                {
                    // An empty return string leaves the terminal out of the table. A non-empty one
                    // means the ref outputs are used for the row.
                    if (ImmagineLivelloWireless(i, ref Attenuazione, ref Numero, ref percentualeAttenuazione, ref livelloSegnale, ref numLettoreWlsMonitor) != "")
                    {
                        // Only these four physical types get a row under their own index i. A
                        // configured type outside this list produces no row here.
                        if (_ram.Terminali[i].tipo_term == (byte)general.TipoTerminaleEnum.TERMINALE_FISICO_SEMPLICE ||
                            _ram.Terminali[i].tipo_term == (byte)general.TipoTerminaleEnum.TERMINALE_FISICO_TAPPARELLA ||
                            _ram.Terminali[i].tipo_term == (byte)general.TipoTerminaleEnum.TERMINALE_FISICO_SHUTTER ||
                            _ram.Terminali[i].tipo_term == (byte)general.TipoTerminaleEnum.TERMINALE_FISICO_EVOLUTO
                            )
                        {
                            // The columns are: index, description, attenuation text, signal text
                            // and reader label. The reader label comes from numLettoreWlsMonitor,
                            // which the call above filled through its last ref argument.
                            ultraDataZoneWirelesInfo.Rows.Add(new object[] { i, _ram.Descrizioni.logici[i].descrizione,
                                                                                    Attenuazione,
                                                                                    Numero,
                                                                                     numLettoreWlsMonitor == 255 ? "--" : string.Concat(myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali), " ", (numLettoreWlsMonitor + 1).ToString())
                            });
                            // An empty attenuation string leaves the cell in its default colour.
                            if (Attenuazione != "")
                            {
                                // Attenuation colouring has two states. A value of 0 gives green,
                                // and any other value, for example 5, gives red.
                                switch (percentualeAttenuazione)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Green;
                                        break;
                                    default:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Red;
                                        break;
                                }
                            }
                            // The signal cell is coloured only when the signal text is not empty.
                            if (Numero != "")
                            {
                                // The signal level uses three colours: 0 is green, 1 is orange and
                                // 2 is red. Any other value, such as 3, leaves the default colour.
                                switch (livelloSegnale)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Green;
                                        break;
                                    case 1:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Orange;
                                        break;
                                    case 2:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Red;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // An EVOLUTO terminal already got a row from the block above. This block
                        // adds a second row for it under the index i + MAX_NUM_TERMINALI_LOGICI,
                        // with the description stored at that offset. For example, with
                        // MAX_NUM_TERMINALI_LOGICI = 64, terminal 3 also appears as 67.
                        if (_ram.Terminali[i].tipo_term == (byte)general.TipoTerminaleEnum.TERMINALE_FISICO_EVOLUTO)
                        {
                            // The second row reuses the same attenuation, signal and reader values
                            // as the first, so both rows always show identical radio data.
                            ultraDataZoneWirelesInfo.Rows.Add(new object[] { i + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                                                                    Attenuazione,
                                                                                    Numero,
                                                                                     numLettoreWlsMonitor == 255 ? "--" : string.Concat(myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali), " ", (numLettoreWlsMonitor + 1).ToString())
                            });
                            // The colouring rules match the first row's: a single colour for
                            // attenuation and three levels for signal.
                            if (Attenuazione != "")
                            {
                                switch (percentualeAttenuazione)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Green;
                                        break;
                                    default:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Red;
                                        break;
                                }
                            }
                            if (Numero != "")
                            {
                                switch (livelloSegnale)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Green;
                                        break;
                                    case 1:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Orange;
                                        break;
                                    case 2:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Red;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // Sirens are listed only when this read returns true. Otherwise the whole siren group
            // is missing from the table, and the code does not report why.
            if (myComm.LeggiWLSDevice_Sirene(ref _ram))
            {
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // Only sirens flagged as wireless are considered. Their reader comes from
                    // SireneViaRadio rather than from a ref output.
                    if (_ram.SireneViaRadio[i].is_wireless)
                    {
                        // Unlike the keypad and probe calls, this call is not passed the reader;
                        // the reader column is filled from _ram.SireneViaRadio[i].lettore.
                        if (ImmagineLivelloWireless_Sirena(i, ref Attenuazione, ref Numero, ref percentualeAttenuazione, ref livelloSegnale) != "")
                        {
                            // The siren row uses the siren description table and the siren index
                            // i. The same rule applies here: 255 is shown as "--" and any other
                            // value n as n + 1.
                            ultraDataZoneWirelesInfo.Rows.Add(new object[] { i, _ram.Descrizioni.sirene[i].descrizione,
                                                                                Attenuazione,
                                                                                Numero,
                                                                                 _ram.SireneViaRadio[i].lettore == 255 ? "--" : string.Concat(myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali), " ", (_ram.SireneViaRadio[i].lettore + 1).ToString())
                            });
                            // The same attenuation colour rule as for terminals: 0 is green,
                            // anything else is red.
                            if (Attenuazione != "")
                            {
                                switch (percentualeAttenuazione)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Green;
                                        break;
                                    default:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Red;
                                        break;
                                }
                            }
                            // The same three-level signal colour rule as for terminals. Values
                            // outside 0 to 2 are left uncoloured.
                            if (Numero != "")
                            {
                                switch (livelloSegnale)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Green;
                                        break;
                                    case 1:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Orange;
                                        break;
                                    case 2:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Red;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // Keypads follow the siren pattern. The group is shown only if this read succeeds, and
            // then only for slots flagged as wireless.
            if (myComm.LeggiWLSDevice_Tastiere(ref _ram))
            {
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if (_ram.TastiereViaRadio[i].is_wireless)
                    {
                        // The keypad's reader is passed in along with its index, so the image call
                        // can work from that reader's data.
                        if (ImmagineLivelloWireless_Tastiera(_ram.TastiereViaRadio[i].lettore, i, ref Attenuazione, ref Numero, ref percentualeAttenuazione, ref livelloSegnale) != "")
                        {
                            // The keypad row uses the keypad description table. The reader label
                            // follows the 255 rule seen above.
                            ultraDataZoneWirelesInfo.Rows.Add(new object[] { i, _ram.Descrizioni.tastiere[i].descrizione,
                                                                                Attenuazione,
                                                                                Numero,
                                                                                _ram.TastiereViaRadio[i].lettore == 255 ? "--" : string.Concat(myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali), " ", (_ram.TastiereViaRadio[i].lettore + 1).ToString())
                            });
                            if (Attenuazione != "")
                            {
                                switch (percentualeAttenuazione)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Green;
                                        break;
                                    default:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Red;
                                        break;
                                }
                            }
                            if (Numero != "")
                            {
                                switch (livelloSegnale)
                                {
                                    case 0:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Green;
                                        break;
                                    case 1:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Orange;
                                        break;
                                    case 2:
                                        grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Red;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // Probes have a presence check as well as the wireless flag. Both must be true, and
            // the image call must return a non-empty string, before a row is added.
            if (myComm.LeggiWLSDevice_SondeTermiche(ref _ram))
            {
                for (byte i = 0; i < general.MAX_NUM_SONDATERMICA_EVENTI; i++)
                {
                    // Bit i of the 16-bit SensoriTemperatura mask marks probe i as present. For
                    // example, a mask value of 5 (binary 101) selects probes 0 and 2.
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i)))
                    {
                        if (_ram.SensoreTemperaturaViaRadio[i].is_wireless)
                        {
                            // As with keypads, the probe's own reader is passed in. An empty
                            // return string leaves the probe out.
                            if (ImmagineLivelloWireless_Sonda(_ram.SensoreTemperaturaViaRadio[i].lettore, i, ref Attenuazione, ref Numero, ref percentualeAttenuazione, ref livelloSegnale) != "")
                            {
                                // The probe row uses the sondatermica description table, and the
                                // reader label follows the 255 rule.
                                ultraDataZoneWirelesInfo.Rows.Add(new object[] { i, _ram.Descrizioni.sondatermica[i].descrizione,
                                                                                    Attenuazione,
                                                                                    Numero,
                                                                                    _ram.SensoreTemperaturaViaRadio[i].lettore == 255 ? "--" : string.Concat(myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali), " ", (_ram.SensoreTemperaturaViaRadio[i].lettore + 1).ToString())
                                });
                                if (Attenuazione != "")
                                {
                                    switch (percentualeAttenuazione)
                                    {
                                        case 0:
                                            grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Green;
                                            break;
                                        default:
                                            grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = System.Drawing.Color.Red;
                                            break;
                                    }
                                }
                                if (Numero != "")
                                {
                                    switch (livelloSegnale)
                                    {
                                        case 0:
                                            grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Green;
                                            break;
                                        case 1:
                                            grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Orange;
                                            break;
                                        case 2:
                                            grdZoneWirelesInfo.Rows[grdZoneWirelesInfo.Rows.Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = System.Drawing.Color.Red;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The row is restored by position, not by device. If the list changed, the same index
            // may now point to a different device.
            if (RigaAttiva != -1)
            {
                // The saved index is used only if it still exists. For example, if row 5 was
                // active and the new table has only 4 rows, no row is made active.
                if (grdZoneWirelesInfo.Rows.Count > RigaAttiva)
                {
                    grdZoneWirelesInfo.ActiveRow = grdZoneWirelesInfo.Rows[RigaAttiva];
                }
            }
        }

        /// <summary>
        /// Returns true only when the firmware revision read succeeds and WalkTest_Check returns 0.
        /// A false result does not say which step failed; only the firmware failure also stops
        /// timer1.
        /// </summary>
        private bool AggiornaWT()
        {
            // If the firmware revision read fails, timer1 is stopped and disabled before
            // returning. Restarting it is left to other code.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
            // WTZoneRealTime is filled by reference. The check below reads its TRWTZone length, so
            // this call must run first.
            byte res = myComm.WalkTest_Check(ref WTZoneRealTime);
            // A null previous buffer marks the first pass. Allocation happens here whether or not
            // res reports success, and it happens only once.
            if (PredWTZoneRealTime.TRWTZone == null)
            {
                // The previous buffer gets the same length as the current one, so the two can be
                // compared index by index.
                PredWTZoneRealTime.TRWTZone = new byte[WTZoneRealTime.TRWTZone.Length];
                // TimeStamps gets two entries per terminal, all set to empty strings. With
                // MAX_NUM_TERMINALI = 32, for example, that is 64 entries.
                TimeStamps = new string[2 * general.MAX_NUM_TERMINALI];
                for (int i = 0; i < TimeStamps.Length; i++)
                {
                    TimeStamps[i] = "";
                }
            }
            // 0 is the only result treated as success. Every other byte value returns false.
            if (res == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only fills the walk-test table. It does not read the panel first, so it works from
        /// whatever data AggiornaWT last loaded.
        /// </summary>
        private void InizializzaWT()
        {
            RiempitabellaWT();
        }

        /// <summary>
        /// Works like AggiornaWT, but with fault data. Returns true only when the firmware read
        /// succeeds and GuastiRealTime_New returns 0.
        /// </summary>
        private bool AggiornaGuasti()
        {
            // A failed firmware read stops and disables timer1, and the method returns false
            // without reading any fault data.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
            // GuastiRealTime is filled by reference before the allocation below, which takes its
            // TRGuasti length.
            byte res = myComm.GuastiRealTime_New(ref GuastiRealTime);
            // On the first pass, the previous fault buffer is allocated with the same length as
            // the current one, whether or not res reports success.
            if (PredGuastiRealTime.TRGuasti == null)
            {
                PredGuastiRealTime.TRGuasti = new byte[GuastiRealTime.TRGuasti.Length];
            }
            // As in AggiornaWT, only a result of 0 counts as success.
            if (res == 0)
            {
                return true;
            }
            return false;
        }
    }
}
