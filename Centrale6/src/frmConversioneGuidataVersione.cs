using myLib;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Centrale6
{
    /// <summary>
    /// Guided conversion of a saved solution of this panel family to a newer firmware and/or the
    /// larger model; the result is stored as a new solution and the source stays as it was.
    /// Written from its caller (IxraVex.frmApriSoluzione) with Centrale5's frmConversioneGuidataVersione
    /// as the model: the same three pages (1 = choose target, 2 = run, 3 = finished) and the same
    /// three steps (load, convert through the panel memory image, save). This family has firmware
    /// 4.0x and 5.0x only, and the models PR020 (0) and PR040 (1).
    /// </summary>
    public partial class frmConversioneGuidataVersione : Form
    {
        private const byte TIPO_20 = 0;
        private const byte TIPO_40 = 1;
        /// <summary>
        /// The native converter numbers this family's models after the four of Centrale5 (inferred:
        /// from IxraVex.frmImportSmartLiving, which hands the native library 4 and 5 for models 0
        /// and 1 of this family).
        /// </summary>
        private const int MODELLO_DLL_BASE = 4;
        private byte CurrentPage = 1;
        private bool gAnnullaOperazione;
        private bool _isUltimaVersione;
        private Personal.personalSettings personalsettings = new Personal.personalSettings();
        private byte TipoCentraleSelezionata;
        private string FirmwareCentraleSelezionata = "";
        private globaldef.globaldatatype _DatiGlobali;
        private DataRow _dr;
        private string _NomeData;
        private globaldef.globaldatatype.DatiAnagrafici _ClienteSRC;
        private globaldef.globaldatatype.DatiAnagrafici _ClienteDST;
        private byte _TipoCentraleSOURCE;
        private byte _TipoCentraleDEST;
        private string _FirmwareSOURCE;
        private string _FirmwareDEST;
        private general.Tag_RAM_Globale _RamGlobaleSOURCE;
        private general.Tag_RAM_Globale _RamGlobaleDEST;
        private byte[] BuffPrgSOURCE_EEP;
        private byte[] BuffPrgSOURCE_EXF;
        private byte[] BuffPrgSOURCE_Nexus;
        private byte[] BuffPrgDEST_EEP;
        private byte[] BuffPrgDEST_EXF;

        [DllImport("libdriver.dll", EntryPoint = "dll_convert_prog_data", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int dll_convert_prog_data(int from, int to, byte[] exf_buffer_in, byte[] exf_buffer_out, byte[] eep_buffer_in, byte[] eep_buffer_out, int par_paese, int prime_model_src, int prime_model_dst);

        /// <summary>
        /// dr is the customer row of the solution (NUMEROSERIE, FIRMWARE, MODELLO). The selected
        /// panel type and firmware are kept so that the globals can be put back after the save.
        /// </summary>
        public frmConversioneGuidataVersione(globaldef.globaldatatype DatiGlobali, DataRow dr)
        {
            InitializeComponent();
            TipoCentraleSelezionata = general.TIPO_CENTRALE_SELEZIONATA;
            FirmwareCentraleSelezionata = general.FIRMWARE_CENTRALE_SELEZIONATA;
            _DatiGlobali = DatiGlobali;
            _dr = dr;
            _NomeData = _DatiGlobali.path_data + "INIMDATA.fdb";
            _TipoCentraleSOURCE = Convert.ToByte(dr["MODELLO"]);
            _FirmwareSOURCE = Convert.ToString(dr["FIRMWARE"]);
            myLib.general.LoadCliente(ref _ClienteSRC, dr, _DatiGlobali.CommSettings, _DatiGlobali);
            myLib.general.LoadCliente(ref _ClienteDST, dr, _DatiGlobali.CommSettings, _DatiGlobali);
            ImpostaLingua();
        }

        private void ImpostaLingua()
        {
            Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 112, true);
            lblMsg_1_1.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x65, true);
            lblMsg_1_2.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x72, true) + " " + myLib.general.CodificaVersioneFW(personalsettings, _FirmwareSOURCE, _ClienteSRC.TipoCentrale);
            lblMsg_1_3.Text = StringheFunct.CercaStringa(9853, _DatiGlobali.StringheGlobali, 100, true);
            rbVDest40.Text = StringheFunct.CercaStringa(9886, _DatiGlobali.StringheGlobali, 0x68, true);
            rbVDest50.Text = StringheFunct.CercaStringa(9886, _DatiGlobali.StringheGlobali, 0x69, true);
            lblMsg_1_4.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x67, true);
            lblMsg_2_1.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x68, true);
            lblMsg_2_21.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x69, true);
            lblMsg_2_22.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x6a, true);
            lblMsg_2_23.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x6b, true);
            lblMsg_3_1.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x6c, true);
            btnPrev.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x6d, true);
            btnNext.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 110, true);
            btnFine.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x6f, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 0x71, true);
            // A 4.0x source may go to 4.0x (larger model) or 5.0x; 5.0x, or any other prefix, is
            // the newest, so only 5.0x is offered and the source model is left out of the list.
            _isUltimaVersione = _FirmwareSOURCE.Length < 3 || _FirmwareSOURCE.Substring(0, 3) != "4.0";
            rbVDest40.Visible = !_isUltimaVersione;
            rbVDest50.Visible = true;
            rbVDest50.Checked = true;
            CaricaComboModelli();
        }

        /// <summary>
        /// The source model and the larger one, TIPO_20 &lt; TIPO_40; on the newest version the
        /// source model itself is left out. An empty list keeps Next disabled on page 1.
        /// </summary>
        private void CaricaComboModelli()
        {
            cmbModelli.Items.Clear();
            if (_TipoCentraleSOURCE == TIPO_20 && !_isUltimaVersione)
                cmbModelli.Items.Add(TIPO_20, personalsettings.nomecentrale2 + " " + personalsettings.nomecentrale2_mod1);
            if (_TipoCentraleSOURCE == TIPO_20 || (_TipoCentraleSOURCE == TIPO_40 && !_isUltimaVersione))
                cmbModelli.Items.Add(TIPO_40, personalsettings.nomecentrale2 + " " + personalsettings.nomecentrale2_mod2);
            if (cmbModelli.Items.Count > 0)
                cmbModelli.SelectedIndex = 0;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            if (CurrentPage == 2)
                gAnnullaOperazione = true;
            else
                Close();
        }

        private void frmConversioneGuidataVersione_Load(object sender, EventArgs e)
        {
            Wizard_Page();
        }

        /// <summary>
        /// Page 2 does the three steps synchronously; Cancel is honoured only between them.
        /// </summary>
        private void Wizard_Page()
        {
            try
            {
                switch (CurrentPage)
                {
                    case 1:
                        panel1.Visible = true;
                        panel2.Visible = false;
                        panel3.Visible = false;
                        btnPrev.Enabled = false;
                        btnNext.Enabled = cmbModelli.Value != null;
                        btnAnnulla.Enabled = true;
                        btnFine.Visible = false;
                        break;
                    case 2:
                        gAnnullaOperazione = false;
                        _FirmwareDEST = rbVDest40.Checked ? "4.0x" : "5.0x";
                        _TipoCentraleDEST = Convert.ToByte(cmbModelli.Value);
                        pbOp1_0.Visible = pbOp1_1.Visible = pbOp2_0.Visible = pbOp2_1.Visible = pbOp3_0.Visible = pbOp3_1.Visible = false;
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                        panel1.Visible = false;
                        panel2.Visible = true;
                        panel3.Visible = false;
                        btnPrev.Enabled = false;
                        btnNext.Enabled = false;
                        btnAnnulla.Enabled = true;
                        btnFine.Visible = false;
                        Application.DoEvents();
                        EseguiPasso(pbOp1_0, pbOp1_1, EseguiCaricamentoSoluzione);
                        EseguiPasso(pbOp2_0, pbOp2_1, EseguiConversioneSoluzione);
                        // The save runs only if the conversion produced a destination image.
                        if (_RamGlobaleDEST != null)
                            EseguiPasso(pbOp3_0, pbOp3_1, EseguiSalvataggioSoluzione);
                        else if (!gAnnullaOperazione)
                            pbOp3_1.Visible = true;
                        progressBar1.Visible = false;
                        btnNext.Enabled = true;
                        btnAnnulla.Enabled = false;
                        break;
                    case 3:
                        panel1.Visible = false;
                        panel2.Visible = false;
                        panel3.Visible = true;
                        btnPrev.Enabled = false;
                        btnNext.Enabled = false;
                        btnAnnulla.Enabled = false;
                        btnFine.Visible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (CurrentPage == 2)
                {
                    progressBar1.Visible = false;
                    btnPrev.Enabled = true;
                    btnAnnulla.Enabled = true;
                }
            }
        }

        /// <summary>
        /// One step of page 2: skipped after a cancel, shown as running (pbRun) and then done
        /// (pbFatto), one tick of progressBar1.
        /// </summary>
        private void EseguiPasso(PictureBox pbRun, PictureBox pbFatto, Action passo)
        {
            Application.DoEvents();
            if (gAnnullaOperazione)
                return;
            pbRun.Visible = true;
            progressBar1.Value++;
            Application.DoEvents();
            Cursor = Cursors.WaitCursor;
            passo();
            Cursor = Cursors.Default;
            pbRun.Visible = false;
            pbFatto.Visible = true;
            Application.DoEvents();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            CurrentPage++;
            Wizard_Page();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            CurrentPage--;
            Wizard_Page();
        }

        private void btnFine_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmConversioneGuidataVersione_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                Close();
        }

        /// <summary>
        /// Step 1: the source image, built for the source model and firmware, is filled from the
        /// database with the solution's stored programming.
        /// </summary>
        private void EseguiCaricamentoSoluzione()
        {
            _RamGlobaleSOURCE = new general.Tag_RAM_Globale(_TipoCentraleSOURCE, _DatiGlobali, _FirmwareSOURCE);
            general.Inizializza(ref _RamGlobaleSOURCE, _DatiGlobali, ref _ClienteSRC);
            new Database(_DatiGlobali.StringheGlobali, _DatiGlobali).LoadProgrammazione_No_Progress(ref _ClienteSRC, _DatiGlobali, _NomeData, ref _RamGlobaleSOURCE, _dr);
        }

        /// <summary>
        /// Step 2: the source image is written to the panel memory images (EEP and EXF), which are
        /// copied when the version stays and otherwise converted by the native library; a fresh
        /// destination image for the target model and firmware then reads them back. What the
        /// panel images do not carry (voice messages, keypad graphics and maps, the LAN module,
        /// the phone module and the radio lists) is copied from the source image.
        /// </summary>
        private void EseguiConversioneSoluzione()
        {
            // The PrimeLAN/PrimeX block is left out of the images (no licence is assumed here);
            // its data reach the destination with the LAN module copy below.
            general.CopiaProgrammazioneSuBuffer(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, _TipoCentraleSOURCE, ref _ClienteSRC, ref BuffPrgSOURCE_EEP, ref BuffPrgSOURCE_EXF, ref BuffPrgSOURCE_Nexus, false);
            BuffPrgDEST_EEP = new byte[BuffPrgSOURCE_EEP.Length];
            BuffPrgDEST_EXF = new byte[BuffPrgSOURCE_EXF.Length];
            int Inizio = VersioneDll(_FirmwareSOURCE);
            int Fine = VersioneDll(_FirmwareDEST);
            if (Inizio == Fine)
            {
                BuffPrgSOURCE_EEP.CopyTo(BuffPrgDEST_EEP, 0);
                BuffPrgSOURCE_EXF.CopyTo(BuffPrgDEST_EXF, 0);
            }
            else
            {
                dll_convert_prog_data(Inizio, Fine, BuffPrgSOURCE_EXF, BuffPrgDEST_EXF, BuffPrgSOURCE_EEP, BuffPrgDEST_EEP, 0, _TipoCentraleSOURCE + MODELLO_DLL_BASE, _TipoCentraleDEST + MODELLO_DLL_BASE);
            }

            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, _FirmwareDEST);
            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, ref _ClienteDST);
            for (int i = 0; i < _RamGlobaleDEST.Terminali.Length; i++)
                _RamGlobaleDEST.Terminali[i].tipo_term = globaldef.TERM_TYPE.TERM_PIN;

            LeggiProgrammazioneDaBuffer();
            CopiaDatiFuoriBuffer();
        }

        /// <summary>
        /// "4.0x" gives 400 and "5.0x" 500, the version numbers the native converter takes (the
        /// Centrale5 wizard passes 100 for 1.0x and 310 for 3.1x).
        /// </summary>
        private static int VersioneDll(string Firmware)
        {
            return Convert.ToInt32(Firmware.Substring(0, 1)) * 100 + Convert.ToInt32(Firmware.Substring(2, 1)) * 10;
        }

        /// <summary>
        /// Reads the converted images into the destination image, section by section in the
        /// order the panel is written; a section that fails ends the read, and what was read so
        /// far stays. An exception is passed on to the caller.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer()
        {
            const int S = comandi.dll_seriale.ComDLL.SENDIDLE;
            MemoryCopy mc = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, _FirmwareSOURCE, "R", _TipoCentraleSOURCE, _TipoCentraleDEST, ref BuffPrgDEST_EEP, ref BuffPrgDEST_EXF);
            try
            {
                if (!(mc.LeggiParametriCentrale(ref _RamGlobaleDEST) && mc.LeggiInfoTelefono(ref _RamGlobaleDEST) && mc.LeggiParametriTelefono(ref _RamGlobaleDEST)
                    && mc.LeggiParametriTastiere(ref _RamGlobaleDEST) && mc.LeggiParametriLettori(ref _RamGlobaleDEST) && mc.LeggiMessTast(ref _RamGlobaleDEST)))
                    return;
                if (!(mc.LeggiPartizioni(ref _RamGlobaleDEST, S) && mc.LeggiDescrizioniAree(ref _RamGlobaleDEST, S)
                    && mc.LeggiModiInserimento(ref _RamGlobaleDEST, S) && mc.LeggiDescrizioniModins(ref _RamGlobaleDEST, S)
                    && mc.LeggiMacro(ref _RamGlobaleDEST, S) && mc.LeggiCodici(ref _RamGlobaleDEST, S) && mc.LeggiDescrizioniCodici(ref _RamGlobaleDEST, S)))
                    return;
                mc.LeggiUserCodeEnabled(ref _RamGlobaleDEST);
                mc.LeggiPinCodici(S, ref _RamGlobaleDEST);
                if (!(mc.LeggiChiavi(ref _RamGlobaleDEST, S) && mc.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, S)))
                    return;
                mc.LeggiUserKeyEnabled(ref _RamGlobaleDEST);
                mc.LeggiUserKeyAcquisite(ref _RamGlobaleDEST);
                mc.LeggiKeySerial(ref _RamGlobaleDEST);
                Application.DoEvents();
                if (!(mc.LeggiTimer(ref _RamGlobaleDEST, S) && mc.LeggiDescrizioniTimers(ref _RamGlobaleDEST, S) && mc.LeggiEventi(ref _RamGlobaleDEST, S)
                    && mc.LeggiEventiProgrammabili(ref _RamGlobaleDEST, S) && mc.LeggiContatori(ref _RamGlobaleDEST) && mc.LeggiTemporizzatori(ref _RamGlobaleDEST)
                    && mc.LeggiDescrizioniEvProg(ref _RamGlobaleDEST, S) && mc.LeggiScenariUsciteDimming(ref _RamGlobaleDEST)
                    && mc.LeggiTelefono(ref _RamGlobaleDEST, S) && mc.LeggiDescrizioniNumtel(ref _RamGlobaleDEST, S) && mc.LeggiTerminali(ref _RamGlobaleDEST)))
                    return;
                // The radio terminals are read only when keypads, proximity readers and expanders
                // could all be read.
                if (mc.LeggiTastiereConfigurate(ref _RamGlobaleDEST) && mc.LeggiProxiConfigurati(ref _RamGlobaleDEST) && mc.LeggiExpanderConfigurati(ref _RamGlobaleDEST)
                    && !(mc.FindRadioExpander(ref _RamGlobaleDEST) && mc.LeggiPrgGenericTerm(ref _RamGlobaleDEST, S)))
                    return;
                Application.DoEvents();
                if (!(mc.LeggiIcone(ref _RamGlobaleDEST, S) && mc.LeggiTastiereConfigurate(ref _RamGlobaleDEST)
                    && mc.LeggiTastiere_No_Scomparse(ref _RamGlobaleDEST, S) && mc.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, S)))
                    return;
                mc.LeggiVettoreIsteresi(ref _RamGlobaleDEST, S);
                mc.LeggiWLSDevice_Tastiere(ref _RamGlobaleDEST);
                if (!(mc.LeggiProxiConfigurati(ref _RamGlobaleDEST) && mc.LeggiProxi(ref _RamGlobaleDEST, S) && mc.LeggiDescrizioniProxi(ref _RamGlobaleDEST, S)
                    && mc.LeggiExpanderConfigurati(ref _RamGlobaleDEST) && mc.LeggiDescrizioniExpander(ref _RamGlobaleDEST, S)))
                    return;
                mc.LeggiVettoreOpzioniEspansioni(ref _RamGlobaleDEST, S);
                if (!(mc.LeggiSireneConfigurate(ref _RamGlobaleDEST) && mc.LeggiDescrizioniSirene(ref _RamGlobaleDEST, S)))
                    return;
                mc.LeggiWLSDevice_Sirene(ref _RamGlobaleDEST);
                mc.LeggiPrgSirena_VR(ref _RamGlobaleDEST, S);
                if (!(mc.LeggiPatternSirene(ref _RamGlobaleDEST) && mc.LeggiLedSirena(ref _RamGlobaleDEST, S)
                    && mc.LeggiTapparelleConfigurate(ref _RamGlobaleDEST) && mc.LeggiTapparelle(ref _RamGlobaleDEST, S) && mc.LeggiDescrizioniTapparelle(ref _RamGlobaleDEST, S)
                    && mc.LeggiSensoriTemperaturaConfigurati(ref _RamGlobaleDEST) && mc.LeggiDescrizioniSensoriTemperatura(ref _RamGlobaleDEST, S)))
                    return;
                for (int i = 0; i < general.N_MAX_BS200; i++)
                {
                    mc.LeggiRicevitore_ALL(ref _RamGlobaleDEST, Convert.ToByte(i));
                    mc.LeggiSharedKey_SequenceNumber(ref _RamGlobaleDEST, Convert.ToByte(i));
                }
            }
            catch
            {
                throw;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// The parts that travel outside the EEP/EXF images: voice messages, keypad graphics and
        /// maps, the LAN module, the phone module (Nexus, whose image the native converter does
        /// not take), the radio lists and the probe settings. Tables sized by model or firmware are
        /// copied up to the smaller length; the source image is dropped after the save, so the
        /// other arrays are handed on, not copied.
        /// </summary>
        private void CopiaDatiFuoriBuffer()
        {
            Copia(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg);
            // As in Centrale5: a message without a description keeps the destination's default.
            for (int i = 0; i < _RamGlobaleSOURCE.MessaggiVocali.messaggi.Length && i < _RamGlobaleDEST.MessaggiVocali.messaggi.Length; i++)
            {
                if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
                    _RamGlobaleDEST.MessaggiVocali.messaggi[i] = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i];
            }
            for (int i = 0; i < _RamGlobaleSOURCE.tastiere.Length && i < _RamGlobaleDEST.tastiere.Length; i++)
            {
                _RamGlobaleDEST.tastiere[i].TipoTastiera = _RamGlobaleSOURCE.tastiere[i].TipoTastiera;
                _RamGlobaleDEST.tastiere[i].skin = _RamGlobaleSOURCE.tastiere[i].skin;
                _RamGlobaleDEST.tastiere[i].img_alien_S_1 = _RamGlobaleSOURCE.tastiere[i].img_alien_S_1;
                _RamGlobaleDEST.tastiere[i].img_alien_S_2 = _RamGlobaleSOURCE.tastiere[i].img_alien_S_2;
                _RamGlobaleDEST.tastiere[i].img_alien_S_3 = _RamGlobaleSOURCE.tastiere[i].img_alien_S_3;
                _RamGlobaleDEST.tastiere[i].img_alien_G_1 = _RamGlobaleSOURCE.tastiere[i].img_alien_G_1;
                _RamGlobaleDEST.tastiere[i].img_alien_G_2 = _RamGlobaleSOURCE.tastiere[i].img_alien_G_2;
                _RamGlobaleDEST.tastiere[i].img_alien_G_3 = _RamGlobaleSOURCE.tastiere[i].img_alien_G_3;
                _RamGlobaleDEST.tastiere[i].MapAlien = _RamGlobaleSOURCE.tastiere[i].MapAlien;
                _RamGlobaleDEST.tastiere[i].MapObjectAlien = _RamGlobaleSOURCE.tastiere[i].MapObjectAlien;
            }
            // The e-mail actions are one per event, so they keep the destination's tables.
            general.T_SmartLan_Email[] EMailA = _RamGlobaleDEST.SmartLan.EMailA;
            general.T_SmartLan_Email[] EMailR = _RamGlobaleDEST.SmartLan.EMailR;
            _RamGlobaleDEST.SmartLan = _RamGlobaleSOURCE.SmartLan;
            _RamGlobaleDEST.SmartLan.EMailA = EMailA;
            _RamGlobaleDEST.SmartLan.EMailR = EMailR;
            Copia(_RamGlobaleSOURCE.SmartLan.EMailA, EMailA);
            Copia(_RamGlobaleSOURCE.SmartLan.EMailR, EMailR);
            _RamGlobaleDEST.NumTelSmartlink = _RamGlobaleSOURCE.NumTelSmartlink;
            _RamGlobaleDEST.MacroSmartLink = _RamGlobaleSOURCE.MacroSmartLink;
            _RamGlobaleDEST.smsSmartLink = _RamGlobaleSOURCE.smsSmartLink;
            _RamGlobaleDEST.altripar = _RamGlobaleSOURCE.altripar;
            _RamGlobaleDEST.controllocredito = _RamGlobaleSOURCE.controllocredito;
            _RamGlobaleDEST.smartlinkopzioni = _RamGlobaleSOURCE.smartlinkopzioni;
            _RamGlobaleDEST.smartlinkvolume = _RamGlobaleSOURCE.smartlinkvolume;
            _RamGlobaleDEST.gprs = _RamGlobaleSOURCE.gprs;
            Copia(_RamGlobaleSOURCE.RadioTypes, _RamGlobaleDEST.RadioTypes);
            Copia(_RamGlobaleSOURCE.Radiointerfaces, _RamGlobaleDEST.Radiointerfaces);
            Copia(_RamGlobaleSOURCE.RadioReleases, _RamGlobaleDEST.RadioReleases);
            _RamGlobaleDEST.TTY_SONDETEMP = _RamGlobaleSOURCE.TTY_SONDETEMP;
        }

        private static void Copia<T>(T[] Da, T[] A)
        {
            if (Da != null && A != null)
                Array.Copy(Da, A, Math.Min(Da.Length, A.Length));
        }

        /// <summary>
        /// Step 3: the destination is stored as a new solution (serial -1) under a free code, then
        /// the globals are put back for the panel type and firmware that were selected before.
        /// </summary>
        private void EseguiSalvataggioSoluzione()
        {
            long Seriale = -1;
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
            _ClienteDST.Datacreazione = DateTime.Now;
            new Database(_DatiGlobali.StringheGlobali, _DatiGlobali).SaveProgrammazione(_ClienteDST, ref Seriale, _NomeData, _RamGlobaleDEST);
            if (FirmwareCentraleSelezionata != "")
                general.InizializzaVariabili(TipoCentraleSelezionata, FirmwareCentraleSelezionata);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
