using System;
using System.Collections.Generic;

namespace Centrale5
{
    // Radio enrolment members that frmArruolaManViaradio*, frmArruolaManViaradio_REPEATER, Living_Wizard and
    // Living_Home call on Comm, and the input kinds Comm.VerificaProgrammazione normalises.
    public partial class Comm
    {
        /// <summary>
        /// Input kinds and balancings of a domotic expander's terminals (inferred: from frmAggiungiDispositiviBus,
        /// which normalises the same five terminals with literals: types 0 and 2 are inputs, 1 an output, 3 a
        /// pulse counter turned back into type 0; balancing 0 or 1, else 1).
        /// </summary>
        public enum TipiIngrKyoto : byte
        {
            REED = 0,
            F_LIN1 = 1,
            TAMP = 2,
            PRV = 3,
            R1K = 0,
            R2K2 = 1,
        }

        /// <summary>
        /// Pulse settings of a terminal. DUAL_L = 0 is inferred (frmAggiungiDispositiviBus resets the pulse
        /// type to 0). The other values are placeholder data, set above every pulse type the screens use (0-2),
        /// so Comm.VerificaProgrammazione resets any other type to DUAL_L, as frmAggiungiDispositiviBus does, until they are known.
        /// </summary>
        public static class Pulse_settings_wide
        {
            public enum tipo : byte
            {
                DUAL_L = 0,
                DUAL_H = 0xFB,
                TAMPER_L = 0xFC,
                TAMPER_R = 0xFD,
                TAMPER_TERR = 0xFE,
            }
        }

        /// <summary>
        /// Expander types of VettoreTipoEspansioni (inferred: 59 is the domotic expander, "Tipo ragnetto" in
        /// Living_Terminali.DisegnaImpianto, custype.TY_DIMMER).
        /// </summary>
        public enum TipiPeriferica : byte
        {
            SCS_ESP = 59,
        }

        // Placeholder data: the panel addresses of the repeater's programming and of its presence flag and
        // description are not known.
        private const int EXF_PRG_REPEATER = 0;
        private const int EXF_PRESENZA_REPEATER = 0;
        private const int EXF_DESCR_REPEATER = 0;

        /// <summary>
        /// Firmware 1.0 and 2.0 are read block by block as 3.0 is: each read picks its own per-firmware layout
        /// from the panel firmware.
        /// </summary>
        public byte LetturaGenerale_10_20(frmMain _Mainform)
        {
            return LetturaGenerale_30(_Mainform);
        }

        // The enrolment screens call these in the form without the receiver that was used.
        public bool ArruolaSensore(ref general.Tag_RAM_Globale _ram, byte indicefisco, byte type)
        {
            byte usato = 0;
            return ArruolaSensore(ref _ram, indicefisco, type, ref usato);
        }

        public byte VerificaArruolamento()
        {
            byte usato = 0;
            return VerificaArruolamento(ref usato);
        }

        public bool AnnullaArruolaSensore(ref general.Tag_RAM_Globale _ram, int IndiceTerminale, byte Tipo_Dispositivo)
        {
            byte usato = 0;
            return AnnullaArruolaSensore(ref _ram, IndiceTerminale, Tipo_Dispositivo, ref usato);
        }

        public bool ArruolaTastiera(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo)
        {
            byte usato = 0;
            return ArruolaTastiera(ref _ram, Ricevitore, Indirizzo, ref usato);
        }

        public bool AnnullaArruolaTastiera(ref general.Tag_RAM_Globale _ram, byte IndiceTastiera, byte Ricevitore)
        {
            byte usato = 0;
            return AnnullaArruolaTastiera(ref _ram, IndiceTastiera, Ricevitore, ref usato);
        }

        /// <summary>
        /// Enrols a siren by product code: the internal siren (receiver code 5) is sent with isSirena 1, the
        /// others as the external default 0.
        /// </summary>
        public bool ArruolaSirena(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo, string TipoDispositivo)
        {
            byte usato = 0;
            byte isSirena = (byte)(general.CodificaDispositivoPerRicevitore(TipoDispositivo) == 5 ? 1 : 0);
            return ArruolaSirena(ref _ram, Ricevitore, Indirizzo, isSirena, ref usato);
        }

        public bool AnnullaArruolaSirena(ref general.Tag_RAM_Globale _ram, byte IndiceSirena, byte Ricevitore)
        {
            byte usato = 0;
            return AnnullaArruolaSirena(ref _ram, IndiceSirena, Ricevitore, ref usato);
        }

        /// <summary>
        /// Starts enrolment of the repeater on the receiver, as ArruolaSensore does for a detector, with the
        /// repeater's receiver code (1, "R01").
        /// </summary>
        public bool ArruolaRepeater(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo)
        {
            byte usato = 0;
            byte tipo = general.CodificaDispositivoPerRicevitore(general.RIVELATORE_VIA_RADIO_REPEATER);
            return EseguiComando_VIARADIO(5, Ricevitore, Indirizzo, 0, 0, tipo, 255, ref usato) != 1;
        }

        /// <summary>
        /// Polls the repeater's enrolment: 0 enrolled (the repeater is then present), 1 timeout, as
        /// VerificaArruolamento.
        /// </summary>
        public byte VerificaArruolamentoRepeater()
        {
            byte usato = 0;
            byte esito = EseguiComando_VIARADIO(7, 255, 0, 0, 0, 0, 255, ref usato);
            if (esito == 0) _ram.DevPresenti.Repater = 1;
            return esito;
        }

        /// <summary>
        /// Stops the repeater's enrolment with command 6, then 8, as the other AnnullaArruola methods do.
        /// </summary>
        public bool AnnullaArruolaRepeater(ref general.Tag_RAM_Globale _ram, byte Ricevitore)
        {
            byte usato = 0;
            byte tipo = general.CodificaDispositivoPerRicevitore(general.RIVELATORE_VIA_RADIO_REPEATER);
            if (EseguiComando_VIARADIO(6, Ricevitore, 0, 0, 0, tipo, 0xFF, ref usato) == 0)
                return EseguiComando_VIARADIO(8, Ricevitore, 0, 0, 0, tipo, 0xFF, ref usato) == 0;
            return false;
        }

        /// <summary>
        /// Reads the repeater's presence flag and its programming: the mask of the receiver slots it serves, then
        /// its two options.
        /// </summary>
        public bool LeggiPRGRepeater(ref general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xFF) return false;
            int n = general.MAX_NUM_SENSORI_RICEVITORE;
            byte[] presenza = new byte[1];
            byte[] buffer = new byte[n + 2];
            byte err = read_d_d(presenza, 1, EXF_PRESENZA_REPEATER, 1, 0xFF, 0, PortaSeriale);
            if (err == 0) err = read_d_d(buffer, n + 2, EXF_PRG_REPEATER, n + 2, 0xFF, 0, PortaSeriale);
            if (err != 0) { MessaggioErrore(err, 1); return false; }
            _ram.DevPresenti.Repater = presenza[0];
            byte[] mask = new byte[n];
            Array.Copy(buffer, mask, n);
            _ram.prgRepeater.MaskDevice = mask;
            _ram.prgRepeater.Options.DisableTamper = buffer[n];
            _ram.prgRepeater.Options.DisableLed = buffer[n + 1];
            return true;
        }

        /// <summary>
        /// Writes the repeater's programming in the layout LeggiPRGRepeater reads.
        /// </summary>
        public bool ScriviPRGRepeater(general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xFF) return false;
            int n = general.MAX_NUM_SENSORI_RICEVITORE;
            byte[] buffer = new byte[n + 2];
            Array.Copy(_ram.prgRepeater.MaskDevice, buffer, Math.Min(n, _ram.prgRepeater.MaskDevice.Length));
            buffer[n] = _ram.prgRepeater.Options.DisableTamper;
            buffer[n + 1] = _ram.prgRepeater.Options.DisableLed;
            byte err = write_d_d(buffer, n + 2, EXF_PRG_REPEATER, n + 2, 0xFF, 0, PortaSeriale);
            if (err != 0) { MessaggioErrore(err, 1); return false; }
            return true;
        }

        /// <summary>
        /// Writes the repeater's presence (1 byte, DevPresenti.Repater).
        /// </summary>
        public bool ScriviPresenzaRepeater(general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xFF) return false;
            byte[] buffer = { _ram.DevPresenti.Repater };
            byte err = write_d_d(buffer, 1, EXF_PRESENZA_REPEATER, 1, 0xFF, 0, PortaSeriale);
            if (err != 0) { MessaggioErrore(err, 1); return false; }
            return true;
        }

        /// <summary>
        /// Writes the repeater's description, 16 characters as the other descriptions.
        /// </summary>
        public bool ScriviDescrizioneRepeater(general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xFF) return false;
            byte[] descrizione = MyGetBytes(_ram.Descrizioni.repeater.descrizione ?? "", 16);
            byte err = write_d_d(descrizione, 16, EXF_DESCR_REPEATER, 16, 0xFF, 0, PortaSeriale);
            if (err != 0) { MessaggioErrore(err, 1); return false; }
            return true;
        }

        /// <summary>
        /// The keypad and siren part of LeggiInformazioniEnroll, in its order.
        /// </summary>
        public bool LeggiInformazioniEnroll_Lite_T_S(frmMain Mainform)
        {
            if (!FindRadioInterface(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiTastiereConfigurate(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiTastiere(ref _ram, general.LEGGI_TUTTI, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiDescrizioniTastiere(ref _ram, general.LEGGI_TUTTI, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiWLSDevice_Tastiere(ref _ram)) { return false; }
            if (!LeggiSireneConfigurate(ref _ram)) { return false; }
            if (!LeggiDescrizioniSirene(ref _ram, general.LEGGI_TUTTI, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiWLSDevice_Sirene(ref _ram)) { return false; }
            return true;
        }

        /// <summary>
        /// The detector part of LeggiInformazioniEnroll (terminals, their radio options, expanders and
        /// receivers), in its order.
        /// </summary>
        public bool LeggiInformazioniEnroll_Lite_D(frmMain Mainform)
        {
            if (!LeggiTerminali(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiPrgGenericTerm(ref _ram, general.LEGGI_TUTTI, ref Mainform.toolStripProgressBar1)) { return false; }
            if (!LeggiExpanderConfigurati(ref _ram)) { return false; }
            if (!FindRadioInterface(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!FindRadioExpander(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            return true;
        }

        /// <summary>
        /// A device as the enrolment screens list it: a 14-character code (type, serial, HW at 11, layout flag
        /// at 13, as frmScansioneQRCode reads it), then the description, on the given receiver. The codes the
        /// enrolment form builds (product code, serial, firmware, description) start with the product code.
        /// </summary>
        private frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde DispositivoDaCodice(string Codice, byte IDRic)
        {
            var d = new frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde();
            d.CodiceQR = Codice.Length > 14 ? Codice.Substring(0, 14) : Codice;
            if (general.CodiceConTipoATreCaratteri(Codice))
            {
                d.TipoPerifierica = Codice.Substring(0, 3).Trim();
                d.SerialNumber = Codice.Substring(3, 8);
                d.HW = Codice.Substring(11, 1);
            }
            else
            {
                d.TipoPerifierica = Codice.Substring(0, 2);
                d.SerialNumber = Codice.Substring(2, 6).PadLeft(8, '0');
                d.HW = "";
            }
            d.Brand = "0";
            d.Descrizione = Codice.Length > 14 ? Codice.Substring(14, Math.Min(16, Codice.Length - 14)).Trim() : "";
            d.IsViaRadio = true;
            d.IDRicevitoreVR = general.IndirizzoRicevitore[IDRic];
            d.Indirizzo = IndirizzoLibero(general.TipoDaCodiceDispositivo(Codice), IDRic);
            return d;
        }

        /// <summary>
        /// The place a new device of that receiver code takes, as frmAggiungiDispositivi_QRCode assigns them:
        /// the first free keypad (6) or siren (5, 7, 17), the repeater (1) its one place 0, a detector the
        /// first free terminal of the receiver (DeterminaPrimoTerminaleLibero). -1 when none is free.
        /// </summary>
        private int IndirizzoLibero(byte codice, byte IDRic)
        {
            switch (codice)
            {
                case 1:
                    return 0;
                case 6:
                    for (byte i = 0; i < general.MAX_NUM_TASTIERE && i < 32; i++)
                        if (!myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i)) return i;
                    return -1;
                case 5:
                case 7:
                case 17:
                    for (byte i = 0; i < general.MAX_NUM_SIRENE && i < 16; i++)
                        if (!myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i)) return i;
                    return -1;
                default:
                    return DeterminaPrimoTerminaleLibero(_ram, IDRic);
            }
        }

        /// <summary>
        /// Adds a manually enrolled device to the configuration by its receiver code, through the
        /// product-code form of AggiungiDispositivoInConf; nDisp gets the place it took.
        /// </summary>
        public bool AggiungiDispositivoInConf(byte IDRic, byte CodiceRicevitore, bool Direzionale, byte IDT1, byte MC300TT, string sDescrizione, string sAree, ref short nDisp, frmMain Mainform)
        {
            var d = new frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde();
            d.TipoPerifierica = "R" + CodiceRicevitore.ToString("X2");
            d.Brand = "0";
            d.Descrizione = sDescrizione ?? "";
            d.IsViaRadio = true;
            d.IDRicevitoreVR = general.IndirizzoRicevitore[IDRic];
            d.Indirizzo = IndirizzoLibero(CodiceRicevitore, IDRic);
            if (!AggiungiDispositivoInConf(_ram, ref d, Mainform)) return false;
            nDisp = (short)d.Indirizzo;
            return true;
        }

        /// <summary>
        /// Writes one keypad's description and its programming (which holds its areas).
        /// </summary>
        public bool Scrivi_Descrizione_Aree_Tastiera(general.Tag_RAM_Globale _ram, short IDTastiera)
        {
            var pb = new System.Windows.Forms.ToolStripProgressBar();
            bool descrizione = ScriviDescrizioniTastiere(ref _ram, IDTastiera, ref pb);
            bool tastiera = ScriviTastiere(ref _ram, IDTastiera, ref pb);
            return descrizione && tastiera;
        }

        /// <summary>
        /// Enrols one device by its code through ArruolamentoManuale. deviceID gets the device number the
        /// receiver gives it; through the repeater, the device's slot is set in the repeater's mask (the
        /// caller writes it with ScriviPRGRepeater).
        /// </summary>
        public bool ArruolamentoConCodice(byte IDRic, bool ViaRepeater, ref short deviceID, string Codice, string sAree, bool Direzionale, byte IDT1, byte MC300TT, frmMain Mainform)
        {
            var d = DispositivoDaCodice(Codice, IDRic);
            // The MC300 variant picks the contact's input kind, as SottoTipoPerifericaVR does for "R03" in
            // AggiungiDispositivoInConf (inferred: the form's MC300 choice is the variant digit the wizard sends).
            d.SottoTipoPerifericaVR = MC300TT;
            byte[] tipo = new byte[2];
            general.ConvertiTipoPeriferica(d.TipoPerifierica, ref tipo);
            byte ric = Convert.ToByte(d.IDRicevitoreVR);
            deviceID = DeterminaNumeroDispositivo_Ricevitore(_ram, ric, tipo[0], tipo[1]);
            byte posizione = DeterminaPrimaPosizioneLibera_BufferDispositivi_Chiavi(_ram, ric, tipo);
            if (!ArruolamentoManuale(_ram, d, sAree, Mainform)) return false;
            if (tipo[0] == general.CodificaDispositivoPerRicevitore(general.RIVELATORE_VIA_RADIO_REPEATER))
                _ram.DevPresenti.Repater = 1;
            if (ViaRepeater && posizione < _ram.prgRepeater.MaskDevice.Length)
                _ram.prgRepeater.MaskDevice[posizione] = 1;
            return true;
        }

        /// <summary>
        /// Enrols every device of the list (entries as lstCodici holds them) on the receiver, or through the
        /// repeater.
        /// </summary>
        public bool ArruolaSensori_ViaRadio(ref general.Tag_RAM_Globale _ram, byte IDRic, bool ViaRepeater, string[] ListaDispositivi, frmMain Mainform, Living_Home FrmHome)
        {
            return ArruolaSensori_ViaRadio_NoReset(ref _ram, IDRic, ViaRepeater, ListaDispositivi, Mainform, FrmHome);
        }

        public bool ArruolaSensori_ViaRadio_REPEATER(ref general.Tag_RAM_Globale _ram, byte IDRic, string[] ListaDispositivi, frmMain Mainform, Living_Home FrmHome)
        {
            return ArruolaSensori_ViaRadio_NoReset(ref _ram, IDRic, true, ListaDispositivi, Mainform, FrmHome);
        }

        public bool ArruolaSensori_ViaRadio_NoReset(ref general.Tag_RAM_Globale _ram, byte IDRic, bool ViaRepeater, string[] ListaDispositivi, frmMain Mainform, Living_Home FrmHome)
        {
            short numero = 0;
            try
            {
                // Each entry ends with two flag digits (Living_Wizard: the R09 variant, then the R03 variant).
                foreach (string codice in ListaDispositivi)
                {
                    bool direzionale = codice.Length >= 32 && codice[30] == '1';
                    byte mc300 = (byte)(codice.Length >= 32 && char.IsDigit(codice[31]) ? codice[31] - '0' : 0);
                    if (!ArruolamentoConCodice(IDRic, ViaRepeater, ref numero, codice, "", direzionale, 0, mc300, Mainform))
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes the listed devices of a receiver from the configuration and writes it: Modo 1 the radio keys,
        /// 2 the detectors, 3 the sirens, 4 the keypads, 5 all of them (Living_Home's buttons). Keys are revoked
        /// with RimuoviChiave, detectors freed with RimuoviSensoreDaConf; a siren or keypad loses its presence
        /// bit and its radio data. The writes run inside programming mode, left when all succeeded.
        /// </summary>
        public bool RimuoviTuttiDispositivi_ViaRadio(ref general.Tag_RAM_Globale _ram, byte Modo, byte Ricevitore, byte[] Sensori, byte[] Sirene, byte[] Tastiere, ushort[] RadioChiavi, frmMain Mainform)
        {
            bool esito = true;
            bool tutti = Modo == 5;
            if ((tutti || Modo == 1) && RadioChiavi.Length > 0)
                esito &= RimuoviChiave(RadioChiavi);
            if (Programmazione_ON_OFF("ON") != 0) return false;
            if ((tutti || Modo == 2) && Sensori.Length > 0)
            {
                foreach (byte s in Sensori)
                    esito &= RimuoviSensoreDaConf(s);
                esito &= ScriviTerminali(ref _ram, ref Mainform.toolStripProgressBar2);
                esito &= ScriviPrgGenericTerm(ref _ram, general.LEGGI_TUTTI, ref Mainform.toolStripProgressBar2);
            }
            if ((tutti || Modo == 3) && Sirene.Length > 0)
            {
                foreach (byte s in Sirene)
                {
                    _ram.DevPresenti.Sirene = (ushort)(_ram.DevPresenti.Sirene & ~(1 << s));
                    _ram.SireneViaRadio[s] = new general.t_wls_device();
                }
                esito &= ScriviConfigurazioneSirene(_ram);
                esito &= ScriviWLSDevice_Sirene(ref _ram);
            }
            if ((tutti || Modo == 4) && Tastiere.Length > 0)
            {
                foreach (byte t in Tastiere)
                {
                    _ram.DevPresenti.Tastiere = _ram.DevPresenti.Tastiere & ~(1u << t);
                    _ram.TastiereViaRadio[t] = new general.t_wls_device();
                }
                esito &= ScriviConfigurazioneTastiere(_ram);
                esito &= ScriviWLSDevice_TASTIERE(ref _ram);
            }
            if (esito) Programmazione_ON_OFF("OFF");
            return esito;
        }

        // Placeholder data: the panel address of the optional-module bytes frmAggFirmwareSOL reads (board
        // type, GSM present, GSM type) is not known.
        private const int EXF_MODULI_OPZIONALI_SOL = 0;

        /// <summary>
        /// A firmware "x.yz" as frmAggFirmwareSOL compares it: the four characters without the dot (102).
        /// 0 when they are not a number.
        /// </summary>
        private static ushort VersioneSenzaPunto(string versione)
        {
            ushort v;
            return ushort.TryParse(versione.Replace(".", "").Trim(), out v) ? v : (ushort)0;
        }

        /// <summary>
        /// Firmware of a bus peripheral: its 7-byte information block at 8192, firmware in bytes 2-5, as
        /// LeggiInfoDevices reads it. False when the read fails.
        /// </summary>
        private bool LeggiFWDispositivo(byte Device, byte Indice, int Lunghezza, ref ushort FW)
        {
            if (PortaSeriale == 0xFF) return false;
            byte[] buffer = new byte[Lunghezza];
            if (read_d_d(buffer, Lunghezza, 8192, Lunghezza, Device, Indice, PortaSeriale) != 0) return false;
            FW = VersioneSenzaPunto(System.Text.Encoding.ASCII.GetString(buffer, 2, 4));
            return true;
        }

        /// <summary>
        /// The panel's own firmware, from its revision string (k_revision, as LeggiRevisioneFirmware reads it).
        /// </summary>
        public bool Leggi_FW_Centrale(ref ushort FW_Centrale)
        {
            if (PortaSeriale == 0xFF) return false;
            byte[] buffer = new byte[mappaRam.MAX_STRUCT_REVISION];
            string revisione = "";
            if (read_d_d(buffer, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale) != 0) return false;
            byteToStr(buffer, (byte)mappaRam.MAX_STRUCT_REVISION, ref revisione);
            if (revisione.Length < 4) return false;
            FW_Centrale = VersioneSenzaPunto(revisione.Substring(0, 4));
            return true;
        }

        // Keypads are bus device 2, readers 1 and the GSM module 7 (its block is 22 bytes), as LeggiInfoDevices
        // addresses them; input is the device's number.
        public bool Leggi_FW_Tastiere(int input, ref ushort FW_Tastiera)
        {
            return LeggiFWDispositivo(2, (byte)input, 7, ref FW_Tastiera);
        }

        public bool Leggi_FW_Lettori(int input, ref ushort FW_Lettore)
        {
            return LeggiFWDispositivo(1, (byte)input, 7, ref FW_Lettore);
        }

        public bool Leggi_FW_SOL3G(ref ushort FW_3G)
        {
            return LeggiFWDispositivo(7, 0, 22, ref FW_3G);
        }

        /// <summary>
        /// The board type and GSM module bytes of the optional modules.
        /// </summary>
        public bool LeggiPresenza_ADD_SOL(ref general.ModuliOpzionali ModOpz)
        {
            if (PortaSeriale == 0xFF) return false;
            byte[] buffer = new byte[3];
            byte err = read_d_d(buffer, 3, EXF_MODULI_OPZIONALI_SOL, 3, 0, 0, PortaSeriale);
            if (err != 0) { MessaggioErrore(err, 1); return false; }
            ModOpz.TipoCentrale = buffer[0];
            ModOpz.GSM = buffer[1];
            ModOpz.GSM_TIPO = buffer[2];
            return true;
        }

        /// <summary>
        /// Reads which keypads and readers are configured and hands back the presence masks.
        /// </summary>
        public bool LeggDispositiviConfigurate(ref general.t_dev_presenti DevPres)
        {
            var pb = new System.Windows.Forms.ToolStripProgressBar();
            if (!LeggiTastiereConfigurate(ref _ram, ref pb)) return false;
            if (!LeggiProxiConfigurati(ref _ram, ref pb)) return false;
            DevPres = _ram.DevPresenti;
            return true;
        }

        /// <summary>
        /// Sets the kind (0-4) of one of the two terminals (Living_Home's T1/T2 menus).
        /// </summary>
        public void InserisciTerminale(int Terminale, byte Tipo)
        {
            _ram.Terminali[Terminale].tipo_term = Tipo;
        }
    }
}
