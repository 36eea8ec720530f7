using System;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Writes the whole programming held in _ram to the panel, in the order of the full write
        /// of the other module, with the blocks that LetturaGenerale reads for the firmware family
        /// (the first three characters of the firmware, as LetturaGenerale picks them; unlisted
        /// versions are written as 5.0). Returns 0 when every block is written. Otherwise the
        /// sequence stops at the first block that fails and returns its number, counted from 1
        /// (the firmware check) over the whole sequence; the connection is closed on every path
        /// except the stop from the voice message language check.
        /// </summary>
        public byte ScritturaGenerale(frmMain _Mainform)
        {
            string fw = _cliente.Firmware.Substring(0, 3);
            bool fw10_20 = fw == "1.0" || fw == "2.0";
            bool da31 = !fw10_20 && fw != "3.0";
            bool da40 = da31 && fw != "3.1";
            bool fw50 = da40 && fw != "4.0";
            ToolStripProgressBar pb = _Mainform.toolStripProgressBar1;
            byte nBlocco = 1;
            byte esito;
            bool programmazione_attiva = false;

            try
            {
                if (!LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab))
                    return FineScritturaGenerale(_Mainform, nBlocco);

                bool bCheckLingua = false;
                new IxraVex.UpdateDatabase(_datiglob).CaricaCheckLinguaMessaggi(ref bCheckLingua);
                if (bCheckLingua)
                {
                    string sLingua = "";
                    if (VerificaCoerenzaLinguaMessaggiVocali(ref sLingua) == 1)
                    {
                        new frmScriviMessaggi(ref _ram, _datiglob, _cliente, _Mainform, 0, sLingua).ShowDialog();
                        return nBlocco;
                    }
                }

                Programmazione_ON_OFF("ON");
                programmazione_attiva = true;

                // Not written, having no Scrivi* here: InfoTelefono, ParametriTelefono.
                if ((esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 100,
                        () => ScriviParametriCentrale(ref _ram, ref pb),
                        () => ScriviParametriTastiera(ref _ram, ref pb),
                        () => ScriviParametriLettore(ref _ram, ref pb),
                        () => ScriviMessTast(ref _ram, ref pb))) != 0
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 101,
                        () => ScriviPartizioni(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniAree(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 102,
                        () => ScriviModiInserimento(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniModins(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0
                    // Macro (group 103): no Scrivi* here. UserCodeEnabled: none either.
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 104,
                        () => ScriviCodici(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniCodici(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0
                    // UserKeyEnabled, UserKeyAcquisite: no Scrivi* here.
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 105,
                        () => ScriviChiavi(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniChiavi(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviKeyserial(_ram))) != 0
                    // Timers in the layouts LeggiTimer reads (1.0 to 3.0 without the astro area).
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 106,
                        () => !da31 ? ScriviTimer_10_30(ref _ram, general.LEGGI_TUTTI, ref pb) : ScriviTimer_40(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniTimers(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0
                    // The 3.0 event record is the layout of 3.1 and later too (as MemoryCopy's
                    // ScriviEventi_40 says). EventiProgrammabili, DescrizioniEvProg,
                    // ScenariUsciteDimming, EventLim: no Scrivi* here.
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 107,
                        () => fw10_20 ? ScriviEventi_10_20(ref _ram, general.LEGGI_TUTTI, ref pb) : ScriviEventi_30(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviContatori(ref _ram, ref pb),
                        () => ScriviTemporizzatori(ref _ram, ref pb))) != 0
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 108,
                        () => ScriviTelefono(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniNumtel(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0
                    // Terminals in the layouts LeggiTerminali reads (3.1 as 3.0).
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 109,
                        () => fw10_20 ? ScriviTerminali_10_20(ref _ram, ref pb) : !da40 ? ScriviTerminali_30(ref _ram, ref pb) : ScriviTerminali(ref _ram, ref pb),
                        () => ScriviPrgGenericTerm(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviRadioExpander(ref _ram, general.LEGGI_TUTTI))) != 0
                    // Icone (group 110): no Scrivi* here. TastiereScomparse and TastiereVocali
                    // are states of the panel, with no Scrivi* either. ScriviTastiere writes the
                    // probes too.
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 111,
                        () => ScriviTastiere(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviConfigurazioneTastiere(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniTastiere(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviVettoreIsteresi(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviWLSDevice_TASTIERE(ref _ram),
                        () => !fw50 || ScriviVettoreTaratureTastiere(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0
                    // ProxiScomparsi: no Scrivi* here.
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 112,
                        () => ScriviProxi(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviConfigurazioneProxi(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniProxi(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0
                    // ExpanderScomparsi, TipiEspansione: no Scrivi* here.
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 113,
                        () => ScriviConfigurazioneExpander(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniExpander(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviVettoreOpzioniEspansioni(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0
                    // PrgSirena_VR_DS100, PatternSirene: no Scrivi* here.
                    || (esito = ScriviGruppo(_Mainform, ref nBlocco, 30053, 114,
                        () => ScriviConfigurazioneSirene(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviDescrizioniSirene(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviPrgSirena_VR(_ram, 0xFFFF, ref pb),
                        () => ScriviWLSDevice_Sirene(ref _ram),
                        () => ScriviLedSirena(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0
                    // 1.0/2.0 have no shutter boards and no temperature probes (their map has no
                    // table for them; the reads skip them too).
                    || (!fw10_20 && (esito = ScriviGruppo(_Mainform, ref nBlocco, 30083, 101,
                        () => ScriviTapparelle(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviTapparelleConfigurate(_ram),
                        () => ScriviDescrizioniTapparelle(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => !da40 || ScriviWLSDevice_Tapparelle(ref _ram))) != 0)
                    || (!fw10_20 && (esito = ScriviGruppo(_Mainform, ref nBlocco, 30083, 103,
                        () => ScriviSensoriTemperaturaConfigurati(_ram),
                        () => ScriviDescrizioniSensoriTemperatura(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => !da31 || ScriviWLSDevice_SondeTermiche(ref _ram))) != 0)
                    // StazioniConfigurate: no Scrivi* here.
                    || (da31 && (esito = ScriviGruppo(_Mainform, ref nBlocco, 30129, 102,
                        () => ScriviDescrizioniStazioni(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0)
                    || (da40 && general.Convert_Vers(_ram.firmware) >= FWNebbiogeni && (esito = ScriviGruppo(_Mainform, ref nBlocco, 30190, 169,
                        () => ScriviNebbiogeni(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviNebbiogeniConfigurati(_ram),
                        () => ScriviDescrizioniNebbiogeni(ref _ram, general.LEGGI_TUTTI, ref pb),
                        () => ScriviWLSDevice_Nebbiogeni(ref _ram))) != 0)
                    // Nor outputs on thermostats.
                    || (!fw10_20 && (esito = ScriviGruppo(_Mainform, ref nBlocco, 30087, 100,
                        () => ScriviUsciteSuTermostati(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0))
                    return FineScritturaGenerale(_Mainform, esito);

                nBlocco++;
                if (!FindRadioInterface(ref _ram, ref pb))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9454, _datiglob.StringheGlobali, 0, true), "");
                    for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
                        _ram.Radiointerfaces[i] = 0;
                    return FineScritturaGenerale(_Mainform, nBlocco);
                }
                // Each receiver as LetturaGenerale reads it; like those reads, the results are
                // not checked. BossRicevitori: no Scrivi* here.
                for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
                    for (byte bit = 0; bit < 8; bit++)
                        if (general.IsBitSet(_ram.Radiointerfaces[i], bit) && bit + 8 * i < general.MAX_NUM_PROXI)
                        {
                            ScriviRicevitore(ref _ram, Convert.ToByte(bit + 8 * i), ref pb);
                            ScriviSharedKey_SequenceNumber(_ram, Convert.ToByte(bit + 8 * i));
                        }
                _Mainform.toolStripProgressBar2.Value++;
                Application.DoEvents();

                // The Nexus blocks (ComandiDaSMS, Comandodachiamata, TestoXinvioSMS, AltriParNexus,
                // GprsNexus, Parametri_Opzioni_Nexus), Parametri_Opzioni_GSM_4G and
                // ParametriPrimeLANPrimeX have no Scrivi* here; nor have 5.0's ZoneAND, NVR and
                // Videoverifica. The APN result is not checked, as in the other module.
                if (da40)
                    ScriviAPNGsm4G(_ram);
                if (da40 && general.Convert_Vers(_ram.firmware) >= FWServizi && VerificaBloccoPrimeLanPrimeX()
                    && (esito = ScriviGruppo(_Mainform, ref nBlocco, 30178, 134,
                        () => ScriviComandiHttpOut(ref _ram, general.LEGGI_TUTTI, ref pb))) != 0)
                {
                    Programmazione_ON_OFF("OFF");
                    return FineScritturaGenerale(_Mainform, esito);
                }

                Programmazione_ON_OFF("OFF");
                programmazione_attiva = false;
                return FineScritturaGenerale(_Mainform, 0);
            }
            catch
            {
                MessaggioErrore(1, 1);
                if (programmazione_attiva)
                    Programmazione_ON_OFF("OFF");
                return FineScritturaGenerale(_Mainform, nBlocco);
            }
        }

        /// <summary>
        /// One group of ScritturaGenerale: shows its status text, then writes its blocks in order,
        /// numbering each in nBlocco. Returns the number of the first block that fails, or 0 after
        /// advancing toolStripProgressBar2 when all are written.
        /// </summary>
        private byte ScriviGruppo(frmMain _Mainform, ref byte nBlocco, int sezione, int indice, params Func<bool>[] blocchi)
        {
            _Mainform.lblInfoProgresso.Text = StringheFunct.CercaStringa(sezione, _datiglob.StringheGlobali, indice, true);
            _Mainform.toolStrip1.Refresh();
            foreach (Func<bool> blocco in blocchi)
            {
                nBlocco++;
                if (!blocco())
                    return nBlocco;
            }
            _Mainform.toolStripProgressBar2.Value++;
            Application.DoEvents();
            return 0;
        }

        /// <summary>Clears the status text, closes the connection and hands back esito.</summary>
        private byte FineScritturaGenerale(frmMain _Mainform, byte esito)
        {
            _Mainform.lblInfoProgresso.Text = "";
            _Mainform.toolStrip1.Refresh();
            ChiudiConnessione();
            return esito;
        }
    }
}
