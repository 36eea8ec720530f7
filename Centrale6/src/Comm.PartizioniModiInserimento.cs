using System;
using System.IO.Ports;
using System.Windows.Forms;
using General = myLib.general;

namespace Centrale6
{
    /// <summary>
    /// funzioni per la gestione della comunicazione seriale o su modem
    /// </summary>
    public partial class Comm
    {
        /// <summary>
        /// Disabilita il Rolling Code su di un determinato ricevitore
        /// </summary>
        /// <param name="quale">Numero del ricevitore su cui disabilitare la funzionalità di Rolling Code</param>
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool DisabilitaRollingCode(byte quale)
        {
            byte[] numero = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];
            byte resp = 255;
            bool gest = false;
            // Each receiver owns a block of MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 bytes, so the block
            // for receiver quale starts quale blocks after exf_prg_bs200.
            int startAddr = mappaRam.exf_prg_bs200 + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale; //cerco l'inizio dei dati
            // The whole block is read first so that only bit 1 of byte 1 changes and the other
            // bytes are written back as they were.
            resp = read_d_d(numero, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, startAddr, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);
            if (resp == 0)
            {
                //resetto lo stato della funzione di Rolling Code
                numero[1] = General.SetBit(numero[1], (byte)1, true);
                resp = write_d_d(numero, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, startAddr, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 0xFE, quale, PortaSeriale);
                if (resp == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(resp);
                    return false;
                }
            }
            // When the read fails, gest is still false and no error message is shown.
            return gest;
        }

        /// <summary>
        /// Writes the fixed byte 0x7E to address 0x506 of the receiver passed in. The result is
        /// true only when write_d_d returns 0.
        /// </summary>
        public bool ImmunitaAttenuazioneWLS(byte Ricevitore)
        {
            byte resp = 255;
            byte[] data = new byte[1];
            data[0] = 0x7E;
            resp = write_d_d(data, 1, 0x506, 1, 1, (byte)Ricevitore, PortaSeriale);
            if (resp == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(resp);
                return false;
            }
        }

        /// <summary>
        /// Legge i valori relativi ai boss dei ricevitori e li inserisce nella ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool LeggiBossRicevitori(ref general.Tag_RAM_Globale _ram)
        {
            try
            {
                byte resp = 255;
                byte[] appo = new byte[mappaRam.MAX_NUM_PRG_BOSS];
                //leggo il programma
                resp = read_d_d(appo, mappaRam.MAX_NUM_PRG_BOSS, mappaRam.exf_bs200_boss, mappaRam.MAX_NUM_PRG_BOSS, 0xFE, 0, PortaSeriale);
                if (resp == 0)
                {
                    for (int i = 0; i < general.MAX_NUM_EXPANDER_RICEVITORE; i++)
                    {
                        // Each receiver's value is stored as 4 bytes, least significant first;
                        // bytes 0x78,0x56,0x34,0x12 give 0x12345678. The loop assumes
                        // MAX_NUM_PRG_BOSS holds at least MAX_NUM_EXPANDER_RICEVITORE * 4 bytes.
                        _ram.Boss_Ricevitore_viaradio[i] = (uint)(appo[3 + i * 4] << 24) + (uint)(appo[2 + i * 4] << 16) + (uint)(appo[1 + i * 4] << 8) + appo[0 + i * 4];
                    }
                    return true;
                }
                else
                {
                    MessaggioErrore(resp);
                    return false;
                }
            }
            catch
            {
                MessaggioErrore(1);
                return false;
            }
        }

        /// <summary>
        /// Scrive i valori relativi ai boss dei ricevitori prelevandoli dalla ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool ScriviBossRicevitori(general.Tag_RAM_Globale _ram)
        {
            try
            {
                bool daScrivere = false;
                byte[] appo = new byte[mappaRam.MAX_NUM_PRG_BOSS];

                for (int i = 0; i < general.MAX_NUM_EXPANDER_RICEVITORE; i++)
                {
                    // Packs each value as 4 bytes, least significant first, which is the same
                    // layout LeggiBossRicevitori decodes.
                    appo[i * 4] = (byte)_ram.Boss_Ricevitore_viaradio[i];
                    appo[i * 4 + 1] = (byte)(_ram.Boss_Ricevitore_viaradio[i] >> 8);
                    appo[i * 4 + 2] = (byte)(_ram.Boss_Ricevitore_viaradio[i] >> 16);
                    appo[i * 4 + 3] = (byte)(_ram.Boss_Ricevitore_viaradio[i] >> 24);
                }
                //controllo se ho qualchce valore diverso da 0,
                //chiedo conferma
                for (int i = 0; i < general.MAX_NUM_EXPANDER_RICEVITORE * 4; i++)
                {
                    if (appo[i] != 0)
                    {
                        daScrivere = true;
                    }
                }
                // When every value is zero nothing is sent and the method still returns true, so
                // an all-zero table never overwrites what the panel already holds.
                if (daScrivere)
                {
                    if (write_d_d(appo, mappaRam.MAX_NUM_PRG_BOSS, mappaRam.exf_bs200_boss, mappaRam.MAX_NUM_PRG_BOSS, 0xFE, 0, PortaSeriale) == 0)
                    {
                        return true;
                    }
                    else
                    {
                        // This path reports the fixed code 1 instead of the value returned by
                        // write_d_d.
                        MessaggioErrore(1);
                        return false;
                    }
                }
                else
                {
                    return true;
                }

            }
            catch
            {
                MessaggioErrore(1);
                return false;
            }
        }

        /// <summary>
        /// Legge i valori relativi alle partizioni e li inserisce nella ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <param name="quale">Numero della partizione o MMR</param>
        /// <param name="pb1">oggetto barra progressiva</param>
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool LeggiPartizioni(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            //controllo che la porta sia aperta
            if (PortaSeriale == 255)
            {
                return false;
            }
            // The value 0xFFFF means all partitions. Any other value is used as an index both into
            // the panel address range and into _ram.Aree, so it must be below MAX_NUM_PARTIZIONI.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appo = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The maximum allows for one extra step beyond the partitions, but only
                // MAX_NUM_PARTIZIONI steps are added after the starting value of 1.
                pb1.Maximum = general.MAX_NUM_PARTIZIONI + 1; //devo leggere anche le mmr
                pb1.Value = 1;
                resp = read_d_d(appo, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, mappaRam.eep_prg_aree, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 0xFF, 0, PortaSeriale);
                if (resp == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        // Each partition occupies MAX_NUM_DATI_PARTIZIONI bytes. Offsets 0 to 6
                        // hold the timers and offset 9 holds the option bits, and offsets 4, 7 and
                        // 8 are not decoded.
                        _ram.Aree[i].tempo_uscita = appo[i * general.MAX_NUM_DATI_PARTIZIONI + 0];
                        _ram.Aree[i].tempo_ingresso = appo[i * general.MAX_NUM_DATI_PARTIZIONI + 1];
                        _ram.Aree[i].tempo_ingresso2 = appo[i * general.MAX_NUM_DATI_PARTIZIONI + 2];
                        _ram.Aree[i].tempo_preavviso = appo[i * general.MAX_NUM_DATI_PARTIZIONI + 3];
                        // Byte 4 is never read; tempo_and is always set to 0 here.
                        _ram.Aree[i].tempo_and = 0;
                        _ram.Aree[i].tempo_ronda = appo[i * general.MAX_NUM_DATI_PARTIZIONI + 5];
                        _ram.Aree[i].timer = appo[i * general.MAX_NUM_DATI_PARTIZIONI + 6];
                        _ram.Aree[i].opzioni.autoreset = Convert.ToByte(General.IsBitSet(appo[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_AUTORESET));
                        _ram.Aree[i].opzioni.self_arm = Convert.ToByte(General.IsBitSet(appo[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_SELF_ARM));
                        _ram.Aree[i].opzioni.reset_tel = Convert.ToByte(General.IsBitSet(appo[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_RESET_TEL));
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(resp);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] appo = new byte[general.MAX_NUM_DATI_PARTIZIONI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                if (PortaSeriale == 255)
                {
                    return false;
                }
                // Reads only the block for this partition, at eep_prg_aree +
                // MAX_NUM_DATI_PARTIZIONI * quale.
                resp = read_d_d(appo, general.MAX_NUM_DATI_PARTIZIONI, mappaRam.eep_prg_aree + general.MAX_NUM_DATI_PARTIZIONI * quale, general.MAX_NUM_DATI_PARTIZIONI, 0xFF, 0, PortaSeriale);
                if (resp == 0)
                {
                    _ram.Aree[quale].tempo_uscita = appo[0];
                    _ram.Aree[quale].tempo_ingresso = appo[1];
                    _ram.Aree[quale].tempo_ingresso2 = appo[2];
                    _ram.Aree[quale].tempo_preavviso = appo[3];
                    _ram.Aree[quale].tempo_and = 0;
                    _ram.Aree[quale].tempo_ronda = appo[5];
                    _ram.Aree[quale].timer = appo[6];
                    _ram.Aree[quale].opzioni.autoreset = Convert.ToByte(General.IsBitSet(appo[9], general.PART_AUTORESET));
                    _ram.Aree[quale].opzioni.self_arm = Convert.ToByte(General.IsBitSet(appo[9], general.PART_SELF_ARM));
                    _ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(General.IsBitSet(appo[9], general.PART_RESET_TEL));
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(resp);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Scrive i valori relativi alle partizioni sulla base della ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <param name="quale">Numero della partizione o MMR</param>
        /// <param name="pb1">oggetto barra di avanzamento</param>      
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool ScriviPartizioni(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            if (PortaSeriale == 255)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appo = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    // A stored value of 128 for the exit and the two entry times is written to the
                    // panel as 0. Every other value is copied unchanged.
                    if (_ram.Aree[i].tempo_uscita == 128) appo[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = 0; else appo[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = _ram.Aree[i].tempo_uscita;
                    if (_ram.Aree[i].tempo_ingresso == 128) appo[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0; else appo[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[i].tempo_ingresso;
                    if (_ram.Aree[i].tempo_ingresso2 == 128) appo[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = 0; else appo[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[i].tempo_ingresso2;
                    appo[i * general.MAX_NUM_DATI_PARTIZIONI + 3] = _ram.Aree[i].tempo_preavviso;
                    // Offset 4 is always sent as 0, which matches tempo_and always being read back
                    // as 0.
                    appo[i * general.MAX_NUM_DATI_PARTIZIONI + 4] = 0;
                    appo[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[i].tempo_ronda;
                    appo[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = _ram.Aree[i].timer;
                    // appo starts zeroed, so offset 9 carries only the three option bits. Offsets
                    // 7 and 8, and any other bits of offset 9 on the panel, are overwritten with
                    // 0.
                    appo[i * general.MAX_NUM_DATI_PARTIZIONI + 9] = General.SetBit(appo[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset));
                    appo[i * general.MAX_NUM_DATI_PARTIZIONI + 9] = General.SetBit(appo[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
                    appo[i * general.MAX_NUM_DATI_PARTIZIONI + 9] = General.SetBit(appo[i * general.MAX_NUM_DATI_PARTIZIONI + 9], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel));
                }
                pb1.Value = 1;
                if (PortaSeriale == 255)
                {
                    return false;
                }
                // The whole partition table is written in a single transfer, so the progress bar
                // only needs three states: 0, 1 and 2.
                resp = write_d_d(appo, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, mappaRam.eep_prg_aree, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (resp == 0)
                {
                    return true;
                }
                else
                {
                    // The extra argument 1 to MessaggioErrore appears on every write path of the
                    // partition, mode and macro methods; the read paths call it without it.
                    MessaggioErrore(resp, 1);
                    return false;
                }
            }
            else
            {
                // In single-partition mode, offsets 4, 7 and 8 of this partition's block are
                // written as 0 because the new array starts zeroed.
                byte[] appo = new byte[general.MAX_NUM_DATI_PARTIZIONI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                if (_ram.Aree[quale].tempo_uscita == 128) appo[0] = 0; else appo[0] = _ram.Aree[quale].tempo_uscita;
                if (_ram.Aree[quale].tempo_ingresso == 128) appo[1] = 0; else appo[1] = _ram.Aree[quale].tempo_ingresso;
                if (_ram.Aree[quale].tempo_ingresso2 == 128) appo[2] = 0; else appo[2] = _ram.Aree[quale].tempo_ingresso2;
                appo[3] = _ram.Aree[quale].tempo_preavviso;
                appo[5] = _ram.Aree[quale].tempo_ronda;
                appo[6] = _ram.Aree[quale].timer;
                appo[9] = General.SetBit(appo[9], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
                appo[9] = General.SetBit(appo[9], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
                appo[9] = General.SetBit(appo[9], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));
                pb1.Value = 1;
                if (PortaSeriale == 255)
                {
                    return false;
                }
                resp = write_d_d(appo, general.MAX_NUM_DATI_PARTIZIONI, mappaRam.eep_prg_aree + general.MAX_NUM_DATI_PARTIZIONI * quale, general.MAX_NUM_DATI_PARTIZIONI, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (resp == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(resp, 1);
                    return false;
                }

            }
        }

        /// <summary>
        /// Legge i valori relativi ai modi inserimento e li inserisce nella ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <param name="quale">Numero del modo inserimento</param>
        /// <param name="pb1">oggetto barra progressiva</param>
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool LeggiModiInserimento_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            //controllo che la porta sia aperta
            if (PortaSeriale == 255)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appo = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_MODI_INS;
                pb1.Value = 0;
                resp = read_d_d(appo, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.exf_prg_scenari, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF, 0, PortaSeriale);
                if (resp == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        // The first MAX_NUM_PARTIZIONI / 2 + 1 bytes of each record hold the
                        // partition modes. For example, 8 partitions give 5 bytes.
                        for (byte k = 0; k < general.MAX_NUM_PARTIZIONI / 2 + 1; k++)
                        {
                            _ram.ModoIns[i].modo[k] = appo[i * general.MAX_NUM_DATI_MODI_INS + k];
                        }
                        // The last three bytes of each record of MAX_NUM_DATI_MODI_INS bytes hold
                        // the icon and then the output, least significant byte first. For record
                        // i, that is bytes (i+1)*N-3 to (i+1)*N-1.
                        _ram.ModoIns[i].icona = appo[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 3];
                        // The output is 16 bits, low byte first; bytes 0x34,0x12 give 0x1234.
                        _ram.ModoIns[i].uscita = (ushort)(appo[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 2] + (appo[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 1] << 8));
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(resp);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] appo = new byte[general.MAX_NUM_DATI_MODI_INS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Reads only record quale, at exf_prg_scenari + MAX_NUM_DATI_MODI_INS * quale.
                resp = read_d_d(appo, general.MAX_NUM_DATI_MODI_INS, mappaRam.exf_prg_scenari + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;
                if (resp == 0)
                {
                    for (byte k = 0; k < general.MAX_NUM_PARTIZIONI / 2 + 1; k++)
                    {
                        _ram.ModoIns[quale].modo[k] = appo[k];
                    }
                    _ram.ModoIns[quale].icona = appo[general.MAX_NUM_DATI_MODI_INS - 3];
                    _ram.ModoIns[quale].uscita = (ushort)(appo[general.MAX_NUM_DATI_MODI_INS - 2] + (appo[general.MAX_NUM_DATI_MODI_INS - 1] << 8));
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(resp);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Legge i valori relativi ai modi inserimento e li inserisce nella ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <param name="quale">Numero del modo inserimento</param>
        /// <param name="pb1">oggetto barra progressiva</param>
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool LeggiModiInserimento(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool ret;
            // Substring(0, 3) throws if Firmware has fewer than 3 characters. Both branches
            // currently call the same method.
            string Fw = _cliente.Firmware.Substring(0, 3);
            if (Fw == "4.0" || Fw == "5.0")
            {
                ret = LeggiModiInserimento_40(ref _ram, quale, ref pb1);
            }
            else
            {
                ret = LeggiModiInserimento_40(ref _ram, quale, ref pb1);
            }
            return ret;
        }

        /// <summary>
        /// Scrive i valori relativi ai modi inserimento sulla base della ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <param name="quale">Numero del modo inserimento</param>
        /// <param name="pb1">oggetto barra di avanzamento</param>      
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool ScriviModiInserimento_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            if (PortaSeriale == 255)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appo = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    for (byte k = 0; k < general.MAX_NUM_PARTIZIONI / 2 + 1; k++)
                    {
                        appo[i * general.MAX_NUM_DATI_MODI_INS + k] = _ram.ModoIns[i].modo[k];
                    }
                    appo[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 3] = _ram.ModoIns[i].icona;
                    // Splits the 16-bit output low byte first, which is the same order
                    // LeggiModiInserimento_40 reads it back.
                    appo[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 2] = (byte)(_ram.ModoIns[i].uscita & 255);
                    appo[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = (byte)((_ram.ModoIns[i].uscita & 65280) >> 8);
                }
                pb1.Value = 1;
                resp = write_d_d(appo, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.exf_prg_scenari, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (resp == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(resp, 1);
                    return false;
                }
            }
            else
            {
                byte[] appo = new byte[general.MAX_NUM_DATI_MODI_INS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte k = 0; k < general.MAX_NUM_PARTIZIONI / 2 + 1; k++)
                {
                    appo[k] = _ram.ModoIns[quale].modo[k];
                }
                appo[general.MAX_NUM_DATI_MODI_INS - 3] = _ram.ModoIns[quale].icona;
                appo[general.MAX_NUM_DATI_MODI_INS - 2] = (byte)(_ram.ModoIns[quale].uscita & 255);
                appo[general.MAX_NUM_DATI_MODI_INS - 1] = (byte)((_ram.ModoIns[quale].uscita & 65280) >> 8);
                pb1.Value = 1;
                resp = write_d_d(appo, general.MAX_NUM_DATI_MODI_INS, mappaRam.exf_prg_scenari + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (resp == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(resp, 1);
                    return false;
                }

            }
        }
        /// <summary>
        /// Scrive i valori relativi ai modi inserimento sulla base della ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <param name="quale">Numero del modo inserimento</param>
        /// <param name="pb1">oggetto barra di avanzamento</param>      
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool ScriviModiInserimento(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool ret;
            // Substring(0, 3) throws if Firmware has fewer than 3 characters. Both branches
            // currently call the same method.
            string Fw = _cliente.Firmware.Substring(0, 3);
            if (Fw == "4.0" || Fw == "5.0")
            {
                ret = ScriviModiInserimento_40(ref _ram, quale, ref pb1);
            }
            else
            {
                ret = ScriviModiInserimento_40(ref _ram, quale, ref pb1);
            }
            return ret;
        }

        /// <summary>
        /// Legge i valori relativi alle macro e li inserisce nella ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <param name="quale">Numero della macro</param>
        /// <param name="pb1">oggetto barra progressiva</param>
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool LeggiMacro(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            //controllo che la porta sia aperta
            if (PortaSeriale == 255)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appo = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_MACRO;
                pb1.Value = 0;
                resp = read_d_d(appo, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.exf_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 0xFF, 0, PortaSeriale);
                if (resp == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
                    {
                        // One byte per macro: macro i is at exf_prg_macro + i and holds only the
                        // icon.
                        _ram.Macro[i].icona = appo[i];
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(resp);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] appo = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                resp = read_d_d(appo, 1, mappaRam.exf_prg_macro + quale, 1, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;
                if (resp == 0)
                {
                    _ram.Macro[quale].icona = appo[0];
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(resp);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }


        /// <summary>
        /// Scrive i valori relativi alle macro sulla base della ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <param name="quale">Numero della macro</param>
        /// <param name="pb1">oggetto barra di avanzamento</param>      
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool ScriviMacro(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            if (PortaSeriale == 255)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] appo = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                    appo[i] = _ram.Macro[i].icona;
                }
                pb1.Value = 1;
                resp = write_d_d(appo, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.exf_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (resp == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(resp, 1);
                    return false;
                }
            }
            else
            {
                byte[] appo = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                appo[0] = _ram.Macro[quale].icona;
                pb1.Value = 1;
                resp = write_d_d(appo, 1, mappaRam.exf_prg_macro + quale, 1, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (resp == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(resp, 1);
                    return false;
                }

            }
        }

        /// <summary>
        /// Legge i valori relativi alla data/ora dalla centrale
        /// </summary>
        /// <param name="_ram">ram centrale</param>
        /// <returns>DateTime: data-ora attuale (se c'è qualche errore ritorna la stessa presente nella ram)</returns>
        public DateTime LeggiDataOra(ref general.Tag_RAM_Globale _ram)
        {
            uint appo = 0;
            DateTime dt;
            byte[] appo1 = new byte[4];
            if (read_d_d(appo1, 4, mappaRam.time_cnt, 4, 0, 0, PortaSeriale) == 0)
            {
                // The 4 bytes form a seconds counter, least significant byte first.
                appo = (uint)(appo1[3] << 24) + (uint)(appo1[2] << 16) + (uint)(appo1[1] << 8) + appo1[0];
                //uso il 1/1/2000 come punto di partenza per ricalcolare l'attuale data-ora
                dt = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                dt = dt.AddSeconds(appo);
            }
            else
            {
                // When the read fails, the value already in _ram is returned and no error is
                // shown, so the caller cannot tell a failed read from a real time.
                dt = _ram.Centrale.DataOra;
            }
            return dt;
        }

        /// <summary>
        /// Legge i parametri relativi alla configurazione del telefono e li inserisce nella ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>        
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool LeggiParametriTelefono(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            byte[] appo = new byte[6];
            byte[] appo1 = new byte[1];
            byte[] appo2 = new byte[1];
            //controllo che la porta sia aperta
            if (PortaSeriale == 255)
            {
                return false;
            }
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // Reads the first 6 bytes of the shared option block. The keypad, reader and service
            // readers below use the same area at eep_options.
            byte resp1 = read_d_d(appo, 6, mappaRam.eep_options, 6, 0xFF, 0, PortaSeriale);//locale
            resp = read_d_d(appo1, 1, mappaRam.exf_sensib_squillo, 1, 0xFF, 0, PortaSeriale);//locale
            // The result of this read is never checked, so appo2 stays 0 when it fails and
            // ritardo_tel_OFF becomes 0.
            read_d_d(appo2, 1, mappaRam.exf_ritardo_mancanza_linea, 1, 0xFF, 0, PortaSeriale);//locale
            pb1.Value = 1;
            // Only the bits listed here are copied into Opzioni. Bit n of byte b maps to Opzioni
            // bit b*8+n; for example, byte 5 bit 2 maps to 42. All other Opzioni bits keep their
            // current value.
            if (resp1 == 0 & resp == 0)
            {
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 0, General.IsBitSet(appo[0], 0));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 1, General.IsBitSet(appo[0], 1));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 2, General.IsBitSet(appo[0], 2));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 3, General.IsBitSet(appo[0], 3));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 4, General.IsBitSet(appo[0], 4));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 5, General.IsBitSet(appo[0], 5));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 6, General.IsBitSet(appo[0], 6));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 8, General.IsBitSet(appo[1], 0));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 9, General.IsBitSet(appo[1], 1));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 14, General.IsBitSet(appo[1], 6));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 16, General.IsBitSet(appo[2], 0));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 17, General.IsBitSet(appo[2], 1));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 29, General.IsBitSet(appo[3], 5));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 30, General.IsBitSet(appo[3], 6));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 31, General.IsBitSet(appo[3], 7));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 40, General.IsBitSet(appo[5], 0));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 42, General.IsBitSet(appo[5], 2));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 43, General.IsBitSet(appo[5], 3));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 45, General.IsBitSet(appo[5], 5));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 46, General.IsBitSet(appo[5], 6));
                _ram.Centrale.SensSquilli = appo1[0];
                _ram.Centrale.ritardo_tel_OFF = appo2[0];
                pb1.Value = 2;
                pb1.Visible = false;
                return true;
            }
            else
            {
                // Shows the generic code 1 whichever of the two reads failed.
                MessaggioErrore(1);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Legge i parametri relativi alla configurazione delle tastiere e li inserisce nella ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>        
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool LeggiParametriTastiere(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            byte[] appo = new byte[5];
            //controllo che la porta sia aperta
            if (PortaSeriale == 255)
            {
                return false;
            }
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            resp = read_d_d(appo, 5, mappaRam.eep_options, 5, 0xFF, 0, PortaSeriale);
            pb1.Value = 1;
            if (resp == 0)
            {
                // Byte 1 bits 3 and 4 map to Opzioni bits 11 and 12, and byte 4 bit 2 maps to bit
                // 34.
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 11, General.IsBitSet(appo[1], 3));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 12, General.IsBitSet(appo[1], 4));
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 34, General.IsBitSet(appo[4], 2));
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore(resp);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Legge i parametri relativi alla configurazione dei lettori di prossimità e li inserisce nella ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>        
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool LeggiParametriLettori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            byte[] appo = new byte[3];
            //controllo che la porta sia aperta
            if (PortaSeriale == 255)
            {
                return false;
            }
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            resp = read_d_d(appo, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale);
            pb1.Value = 1;
            if (resp == 0)
            {
                // Only Opzioni bit 10, taken from byte 1 bit 2, is updated here.
                _ram.Centrale.Opzioni = General.SetBit64(_ram.Centrale.Opzioni, 10, General.IsBitSet(appo[1], 2));
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore(resp);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Legge i parametri relativi ai messaggi locali e li inserisce nella ram
        /// </summary>
        /// <param name="_ram">ram centrale</param>  
        /// <returns>True se tutto va a buon fine, False se si verifica un errore</returns>
        public bool LeggiMessTast(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte resp = 255;
            byte[] appo = new byte[1];
            //controllo che la porta sia aperta
            if (PortaSeriale == 255)
            {
                return false;
            }
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            resp = read_d_d(appo, 1, mappaRam.exf_time_mess_on_kbd, 1, 0xFF, 0, PortaSeriale);
            pb1.Value = 1;
            if (resp == 0)
            {
                _ram.Centrale.t_mess_locale = appo[0];
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore(resp);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Legge se la centrale è in modalità servizio e ritorna un booleano al chiamante
        /// </summary>
        /// <returns>True se la centrale è in servizio, False altrimenti o se si verifica un errore</returns>
        public bool LeggiServizio()
        {
            byte[] appo = new byte[6];
            bool ret = false;
            // A failed read returns false, the same as "not in service", and no error message is
            // shown.
            if (read_d_d(appo, 6, mappaRam.eep_options, 6, 0xFF, 0, PortaSeriale) == 0)
            {
                // The service flag is bit 1 of option byte 4.
                ret = General.IsBitSet64(appo[4], 1);
            }
            return ret;
        }
    }
}
