/*
 * Removes a sensor from the programming held in _ram, and checks the panel's voice status before
 * voice messages are written. RimuoviSensoreDaConf acts only when the terminal resolves to a
 * sensor device. It then calls EliminaTerminale, which resets the terminal's type, icons, contact
 * ID and voice text, and unlinks dimmer outputs and macro events that point at it. After that it
 * clears the sensor's zone and timing fields, and clears its expansion's bits when the expansion
 * has no terminal in use. VerificaPresenzaVox opens the connection, reads the system status byte
 * over cloud or serial, and refuses when one flag bit is set.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    // Members Living_Servizio calls on Comm, written from Centrale6's Comm.InviaFile_Alien on Centrale5's RAM: the
    // voice-message slot and default icons follow Centrale5's general.EliminaTerminale (message 34, icons 4 and 5).
    public partial class Comm
    {
        public bool RimuoviSensoreDaConf(short numDisp)
        {
            bool RetVal = true;
            short dev = 0;
            short Exp = 0;
            short dev_n_system = 0;
            short ValoreTempo = 0;
            // Timing data for a sensor lives in Zone at the sensor index shifted by
            // MAX_NUM_TERMINALI_LOGICI.
            ValoreTempo = (System.Convert.ToInt16(numDisp + general.MAX_NUM_TERMINALI_LOGICI));
            // The device kind and expansion are looked up by ref from firmware, model and index. A
            // terminal of any other kind leaves _ram untouched, and the method still returns true,
            // since RetVal is never changed.
            general.Trova_Device_OrdDevice_Corrispondente(_cliente.Firmware, System.Convert.ToByte(_cliente.Modello), numDisp, ref dev, ref Exp, ref dev_n_system);
            if (dev == (byte)general.MorsettoTipo.Sensore)
            {
                EliminaTerminale(numDisp);
                general.ImpostaNibble(0, ref _ram.prg_generic_term[numDisp].type_amp, 0);
                _ram.Zone[numDisp].opzioni = 0;
                _ram.prg_generic_term[numDisp].sensitivity = 0;
                // These timing fields are written at the shifted index ValoreTempo, not at
                // numDisp.
                _ram.Zone[ValoreTempo].impulsi = 0;
                _ram.Zone[ValoreTempo].durata = 0;
                _ram.Zone[ValoreTempo].sensibilita = 0;

                // The expansion's enabled and present bits are cleared only when none of its five
                // terminals is still in use.
                if (IsEspansioneLibera(Exp))
                {
                    // EliminaTerminale has already marked this terminal unused, so if it is one of
                    // the expansion's five, it counts as free here.
                    myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(Exp), false);
                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(Exp), false);
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Each expansion owns 5 consecutive terminals starting at 10 + 5 * Esp. The expansion counts as
        /// free only when all five have tipo_term 4.
        /// </summary>
        private bool IsEspansioneLibera(short Esp)
        {
            short Idx = Convert.ToInt16(10 + 5 * Esp);
            for (byte i = 0; i < 5; i++)
            {
                if (_ram.Terminali[Idx + i].tipo_term != (byte)general.MorsettoTipo.Inutilizzato)
                    return false;
            }
            return true;
        }

        public void EliminaTerminale(short IndiceFisico)
        {
            // Only indices below 100 have a voice-message slot. That slot's TTS is reset to string
            // 9063 plus the 1-based number, so index 4 gets the text followed by " 5".
            if (IndiceFisico < 100)
                _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(34) + IndiceFisico].TTS = myLib.StringheFunct.CercaStringa(9063, _datiglob.StringheGlobali) + ' ' + Convert.ToString(IndiceFisico + 1);
            _ram.Terminali[IndiceFisico].tipo_term = (byte)general.MorsettoTipo.Inutilizzato;
            _ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;
            _ram.VettoreIconeUscite_ON[IndiceFisico] = 4;
            _ram.VettoreIconeUscite_OFF[IndiceFisico] = 5;
            // The contact ID is reset to the 1-based index, so index 4 becomes 5.
            _ram.VettoreContactIDTerminaliFisici[IndiceFisico] = Convert.ToUInt16(IndiceFisico + 1);
            // Every dimmer-event output that names this terminal is unlinked with 255 and value 0.
            for (int i = 0; i < _ram.uscite_dimmer_eventi.Length; i++)
            {
                for (int j = 0; j < _ram.uscite_dimmer_eventi[i].out_dimm_evt.Length; j++)
                {
                    if (_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita == IndiceFisico)
                    {
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = 255;
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = 0;
                    }
                }
            }
            for (int k = 0; k < _ram.evento4.Length; k++)
            {
                // Only macro types 2, 3, 4, 5, 12 and 13 have their parameter compared with the
                // terminal index. A matching event is cleared to type 0 and parameter 0, while
                // events of other types keep a matching parameter.
                if (_ram.evento4[k].macro_type == 4 || _ram.evento4[k].macro_type == 5 || _ram.evento4[k].macro_type == 2
                    || _ram.evento4[k].macro_type == 3 || _ram.evento4[k].macro_type == 12 || _ram.evento4[k].macro_type == 13)
                {
                    if (_ram.evento4[k].macro_param == IndiceFisico)
                    {
                        _ram.evento4[k].macro_type = 0;
                        _ram.evento4[k].macro_param = 0;
                    }
                }
            }
        }
        /// <summary>
        /// frmScriviMessaggi's check before writing the voice messages, from Centrale6's Comm.WIFIVerifica: false, with
        /// message 9397, when the ucSysFLAG_CEN_CB0 bit of the system status byte is set.
        /// </summary>
        public bool VerificaPresenzaVox()
        {
            bool bOK = true;
            byte[] dati = new byte[1];
            byte[] buffer = null;
            Int32 nLen = 0;

            // A failed ApriConnessione gives false with no message.
            if (this.ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 4)
                {
                    // The cloud path (TipoComm 4) reads the flag at ucByteSystem. The serial path
                    // reads a 54-byte status and uses ucByteSystem - 1, so its buffer is one byte
                    // lower.
                    nLen = mappaRam.k_cb + ((mappaRam.N_CODCENTRIPRI - 1) * general.AUSMAX + 1) + general.N_CENTRALIVOCALI - 1;
                    buffer = new byte[nLen];

                    new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 13, nLen, dati, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                    if (myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem], mappaRam.ucSysFLAG_CEN_CB0))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9397, _datiglob.StringheGlobali)); bOK = false;
                    }
                }
                else
                {
                    buffer = new byte[54];
                    if (read_status(buffer, 3) == 0)
                    {
                        if (myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem - 1], mappaRam.ucSysFLAG_CEN_CB0))
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9397, _datiglob.StringheGlobali)); bOK = false;
                        }
                    }
                    else
                    {
                        // A failed status read returns false without showing a message.
                        bOK = false;
                    }
                }
            }
            else
            {
                bOK = false;
            }

            return bOK;
        }
    }
}
