/*
 * Drives the manual radio-enrollment step of this wizard form. Choosing a device type through a
 * radio button stores its Tag in sTipoDispo, sets the picture boxes and shows the matching option
 * group. The start button then checks the panel firmware and enrolled-device count, gathers a
 * description and area bits from the visible group, and passes control to a per-type enrollment
 * routine. The repeater routine polls the panel every 500 ms while pumping UI messages, so the
 * cancel button can set the shared stop and annulla flags mid-loop. Other handlers rewrite
 * fixed-width entries in lstCodici and swap tab pages.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Centrale5;
using myLib;

using Infragistics.Win.UltraWinEditors;

namespace Centrale5
{
    public partial class frmArruolaManViaradio : Form
    {
        /// <summary>
        /// Shows the option group that belongs to a device type tag such as "R02" and hides the
        /// others. Several tags have the same layout: R02, R08, R0A, R0B, R0C, R0D and R12 all show
        /// only gbRivelatori. R03 adds grpTipologiaMC300 and R09 adds grpTipologiaDT200.
        /// </summary>
        private void SelezionaSezioneDispositivo(string TipoDisp)
        {
            // These four boxes are hidden before the switch, so an unknown tag leaves them hidden.
            // gbRadiochiavi and the two sub-groups are not reset here and keep whatever state they
            // had.
            gbTastiera.Visible = false;
            gbSirena.Visible = false;
            gbRivelatori.Visible = false;
            gbRepeater.Visible = false;

            switch (TipoDisp)
            {
                case "R02":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = true;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R03":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = true;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = true;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R04":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = false;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = true;
                    gbRepeater.Visible = false;
                    break;
                // R05 and R07 leave grpTipologiaDT200 and grpTipologiaMC300 as they were, because
                // those sub-groups sit inside gbRivelatori, which is hidden here.
                case "R05":
                    gbSirena.Visible = true;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = false;

                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                // R06 hides grpTipologiaMC300 but does not touch grpTipologiaDT200.
                case "R06":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = true;
                    gbRivelatori.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R07":
                    gbSirena.Visible = true;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = false;

                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R08":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = true;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R09":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = true;
                    grpTipologiaDT200.Visible = true;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R0A":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = true;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R0B":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = true;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R0C":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = true;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R0D":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = true;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;
                case "R11":
                    gbSirena.Visible = true;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = false;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;

                case "R12":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = true;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = false;
                    break;

                // R01 is the repeater type, and it is the only tag that shows gbRepeater.
                case "R01":
                    gbSirena.Visible = false;
                    gbTastiera.Visible = false;
                    gbRivelatori.Visible = false;
                    grpTipologiaDT200.Visible = false;
                    grpTipologiaMC300.Visible = false;
                    gbRadiochiavi.Visible = false;
                    gbRepeater.Visible = true;
                    break;

            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for the device-type radio buttons. It does not test
        /// Checked, so a button that is being unchecked also runs it. Each button's Tag must be
        /// non-null because ToString is called on it.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            btnNext.Enabled = true;

            // The cast throws if this handler is wired to a control that is not a RadioButton.
            var rbSender = (RadioButton)sender;

            sTipoDispo = rbSender.Tag.ToString();

            pbImage1.Image = TrovaImmagineDispositivo_Esa(sTipoDispo);
            // All three picture boxes share one Image instance, so disposing it would affect all
            // of them.
            pbImage2.Image = pbImage1.Image;
            pbImage3.Image = pbImage1.Image;

            SelezionaSezioneDispositivo(sTipoDispo);
        }

        /// <summary>
        /// Enrolls a repeater through receiver index 0 and stores the outcome in
        /// bEsitoArruolamentoManuale, which btnStartEnroll_Click reads after this returns. It opens
        /// its own Comm connection and closes it on the normal paths.
        /// </summary>
        private void Arruola_Manuale_Repeater(string sTipoDispositivo)
        {
            byte MyRicevitore = 0;

            this.Cursor = Cursors.WaitCursor;

            stop = false;
            annulla = false;
            short nDisp = 0;

            try
            {
                // Index 0 is fixed here. Setting sIDRicevitore to "0" also changes the receiver
                // that btnAnnullaEnroll_Click later looks up through general.IndirizzoRicevitore.
                sIDRicevitore = "0";
                MyRicevitore = general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)];

                Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, (Byte)0, true, myLib.general.TrovaFrmMain(_myForm));
                // If the firmware read fails, the method returns early and
                // bEsitoArruolamentoManuale keeps its previous value.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                {
                    this.Cursor = Cursors.Default;
                    lblInfoEnrollManuale.Text = "";
                    myComm.ChiudiConnessione();
                    return;
                }

                if (ArruolamentoManualeRepeater(myComm, MyRicevitore, Convert.ToByte(sIDRicevitore), sTipoDispositivo, ref nDisp))
                {
                    bEsitoArruolamentoManuale = true;
                }
                else
                {
                    bEsitoArruolamentoManuale = false;
                }

                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                myComm = null;
                System.GC.Collect();
            }
            catch (Exception)
            {
                bEsitoArruolamentoManuale = false;
                lblInfoEnrollManuale.Text = "";
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts repeater enrollment on the panel and then polls until the panel reports an
        /// outcome or the user cancels. It returns true only when the panel reports 0 and no cancel
        /// was requested. A failed description write does not change the result.
        /// </summary>
        private bool ArruolamentoManualeRepeater(Comm myComm, byte MyRicevitore, byte MyIDRicevitore, string sTipoDispositivo, ref short nDisp)
        {
            byte ret;

            bool result = true;
            bool bEsito = true;

            try
            {
                stop = false;
                annulla = false;

                // nDisp is converted to a byte, so any value outside 0 to 255 throws
                // OverflowException. The only caller passes 0.
                if (myComm.ArruolaRepeater(ref _ram, MyRicevitore, System.Convert.ToByte(nDisp)))
                {
                    lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 135, true);

                    // iniziata enables btnAnnullaEnroll_Click. Until it is set, the cancel click
                    // does nothing.
                    iniziata = true;
                    do
                    {
                        // DoEvents runs queued UI events, including the cancel click, on this
                        // thread between polls. That is how stop can become true from outside the
                        // loop. The 500 ms sleep sets the polling interval.
                        Application.DoEvents();
                        ret = myComm.VerificaArruolamentoRepeater();
                        Application.DoEvents();
                        // Status 0 ends the loop as success and 1 as failure. Any other value
                        // keeps polling until stop is set elsewhere.
                        if (ret == 0 || ret == 1) stop = true;
                        Thread.Sleep(500);
                    } while (!stop);

                    if (ret == 1)
                    {
                        result = false;
                        lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 107, true);
                        this.Cursor = Cursors.Default;
                        btnAnnullaEnroll.Visible = false;
                    }
                    if (ret == 0)
                    {
                        // The description is written only between Programmazione_ON_OFF("ON") and
                        // "OFF". If ScriviDescrizioneRepeater fails, "OFF" is not sent.
                        myComm.Programmazione_ON_OFF("ON");

                        // An empty sDescrizione keeps the description already held in _ram.
                        if (sDescrizione != "") _ram.Descrizioni.repeater.descrizione = sDescrizione;

                        bEsito = myComm.ScriviDescrizioneRepeater(_ram);
                        System.Threading.Thread.Sleep(1000);

                        if (bEsito) myComm.Programmazione_ON_OFF("OFF");

                        lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 109, true);
                        this.Cursor = Cursors.Default;
                        btnAnnullaEnroll.Visible = false;
                        btnStartEnroll.Visible = false;
                    }

                    // The cancel button sets annulla together with stop. The panel is then told to
                    // abort, and the result is false even if the last poll returned 0.
                    if (annulla == true)
                    {
                        if (myComm.AnnullaArruolaRepeater(ref _ram, general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)]))
                        {
                            lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 110, true);
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 108, true);
                            this.Cursor = Cursors.Default;
                        }

                        result = false;
                    }
                }
                else
                {
                    lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 108, true);
                    result = false;
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
                result = false;
                throw;
            }

            return result;
        }

        /// <summary>
        /// Cancels a running enrollment by setting the flags that the repeater polling loop checks.
        /// For the "R04" type it also tells the panel to stop acquiring a key.
        /// </summary>
        private void btnAnnullaEnroll_Click(object sender, EventArgs e)
        {
            // These locals back the R04 key-reader stop request. Other types only raise the flags.
            ushort nChiave = 0;
            byte nLettore = 0;
            bool bEsito = false;

            if (iniziata)
            {
                // Raising stop ends the polling loop in ArruolamentoManualeRepeater at its next
                // check.
                stop = true;
                annulla = true;

                // The type tags switched on elsewhere have the form "R04", so the literal here
                // uses the same form.
                if (sTipoDispo == "R04")
                {
                    nLettore = general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)];
                    try
                    {
                        // An empty or non-numeric combo value falls back to key 0.
                        nChiave = Convert.ToUInt16(cmbListaChiavi.Value);
                    }
                    catch
                    {
                        nChiave = 0;
                    }

                    bEsito = StopAcquisizioneChiave(nChiave, nLettore);
                }
            }
        }

        /// <summary>
        /// Opens a separate connection and asks the panel to stop acquiring the given key on the
        /// given reader. It returns true only when the panel replies and reports zero valid bytes.
        /// </summary>
        private bool StopAcquisizioneChiave(ushort chiave, byte lettore)
        {
            // This connection is closed at the end whether or not the firmware read succeeds.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, (Byte)0, true, myLib.general.TrovaFrmMain(_myForm));
            byte[] Buffer = null;
            ushort BytesValidi = 0;
            bool result = false;

            // A panel that does not reply leaves Buffer null, and the result stays false.
            if (myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab)
                && myComm.KeyEnroll(0, lettore, chiave, ref Buffer) == 0)
            {
                // The count is little-endian in bytes 126–127 of the reply. For example, 0x02 and
                // 0x01 give 2 + (1 << 8) = 258.
                BytesValidi = (ushort)(Buffer[126] + (Buffer[127] << 8));
                // Zero valid bytes gives true. Any other count, for example 258, gives false.
                switch (BytesValidi)
                {
                    case 0:
                        {
                            result = true;
                            break;
                        }
                    default:
                        {
                            result = false;
                            break;
                        }
                }
            }
            myComm.ChiudiConnessione();
            myComm = null;
            return result;
        }

        /// <summary>
        /// Maps a device-type tag to the numeric device code used for detector enrollment. R01, R04
        /// and unknown tags return 0, which is also the R02 code. R05, R07 and R11 all map to 12.
        /// </summary>
        private byte CodificaTipo_Enroll(string sTipoDisp)
        {
            byte result = 0;

            switch (sTipoDisp)
            {
                case "R02":
                    {
                        result = 0;
                        break;
                    }
                case "R03":
                    {
                        // The MC300 code comes from the checked radio button, and the IN and OUT
                        // choices of one terminal share a code. For example, with
                        // rbMC300Terminale2_OUT checked the result is 3. If none is checked, the
                        // result stays 0.
                        if (rbMC300Contatto.Checked) result = 1;
                        else if (rbMC300Terminale1_IN.Checked || rbMC300Terminale1_OUT.Checked) result = 2;
                        else if (rbMC300Terminale2_IN.Checked || rbMC300Terminale2_OUT.Checked) result = 3;
                        break;
                    }
                case "R08":
                    {
                        result = 4;
                        break;
                    }
                case "R0A":
                    {
                        result = 5;
                        break;
                    }
                case "R09":
                    {
                        // The DT200 code is 7 when rbDT200Direzionale is checked and 6 otherwise.
                        if (rbDT200Direzionale.Checked) result = 7;
                        else result = 6;
                        break;
                    }
                case "R0B":
                    {
                        result = 8;
                        break;
                    }
                case "R0D":
                    {
                        result = 9;
                        break;
                    }
                case "R0C":
                    {
                        result = 10;
                        break;
                    }
                case "R11":
                    {
                        result = 12;
                        break;
                    }
                case "R12":
                    {
                        result = 15;
                        break;
                    }
                case "R06":
                    {
                        result = 11;
                        break;
                    }
                case "R07":
                    {
                        result = 12;
                        break;
                    }
                case "R05":
                    {
                        result = 12;
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// Runs the whole manual enrollment for the selected type. It checks firmware on a fresh
        /// connection, checks that the firmware accepts this type, refreshes the receiver buffers
        /// and enroll info, and checks the enrolled count. It then collects form input and calls
        /// the per-type routine. On success it waits and advances the wizard.
        /// </summary>
        private void btnStartEnroll_Click(object sender, EventArgs e)
        {
            uint MyAree = 0;
            byte nTipoDisp = 0;
            ushort nChiave = 0;

            // The code is computed for every type, but only the detector branch passes it on.
            nTipoDisp = CodificaTipo_Enroll(sTipoDispo);

            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, (Byte)0, true, myLib.general.TrovaFrmMain(_myForm));
            // When the firmware cannot be read, the connection is closed and nothing else happens,
            // with no message shown.
            if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            else
            {
                if (general.isFWArruolabileDispositivo(this.sTipoDispo, _ram.firmware))
                {
                    // Both receiver buffers and the enroll info are reloaded into _ram before the
                    // count check, so that the check sees the panel's current state.
                    myComm.LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref _ram);
                    myComm.LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref _ram);
                    myComm.LeggiInformazioniEnroll(_myForm);

                    // This uses the current sIDRicevitore. The repeater path later overwrites it
                    // with "0".
                    if (general.VerificaNumeroDispositiviArruolati_Esa(_ram, this.sIDRicevitore, this.sTipoDispo))
                    {
                        switch (sTipoDispo)
                        {
                            case "R01":
                                {
                                    this.sDescrizione = txtDescrizioneRepeater.Text.Trim();

                                    // Arruola_Manuale_Repeater opens its own Comm while myComm
                                    // here is still open.
                                    this.Arruola_Manuale_Repeater(sTipoDispo);
                                    break;
                                }
                            case "R06":
                                {
                                    this.sDescrizione = txtDescr_Tastiera.Text.Trim();
                                    MyAree = 0;
                                    // Each area checkbox sets one bit, from area 1 at bit 0 to
                                    // area 5 at bit 4. For example, areas 1 and 3 checked give 1 +
                                    // 4 = 5, stored as the string "5".
                                    MyAree = myLib.general.SetBit32(MyAree, 0, ucArea1.Checked);
                                    MyAree = myLib.general.SetBit32(MyAree, 1, ucArea2.Checked);
                                    MyAree = myLib.general.SetBit32(MyAree, 2, ucArea3.Checked);
                                    MyAree = myLib.general.SetBit32(MyAree, 3, ucArea4.Checked);
                                    MyAree = myLib.general.SetBit32(MyAree, 4, ucArea5.Checked);
                                    this.sAree = MyAree.ToString();

                                    Arruola_Manuale_Tastiera(sTipoDispo);
                                    break;
                                }
                            case "R05":
                                {
                                    this.sDescrizione = txtDescr_Sirena.Text.Trim();


                                    Arruola_Manuale_Sirena(sTipoDispo);
                                    break;
                                }
                            // R05, R07 and R11 all read the description from txtDescr_Sirena and
                            // use the same siren routine.
                            case "R07":
                                {
                                    this.sDescrizione = txtDescr_Sirena.Text.Trim();

                                    Arruola_Manuale_Sirena(sTipoDispo);
                                    break;
                                }
                            case "R11":
                                {
                                    this.sDescrizione = txtDescr_Sirena.Text.Trim();


                                    Arruola_Manuale_Sirena(sTipoDispo);
                                    break;
                                }
                            case "R04":
                                {
                                    this.sDescrizione = txtDescrizioneRadioChiave.Text.Trim();

                                    try
                                    {
                                        // As in the cancel handler, a missing or non-numeric key
                                        // selection becomes key 0.
                                        nChiave = Convert.ToUInt16(cmbListaChiavi.Value);
                                    }
                                    catch
                                    {
                                        nChiave = 0;
                                    }

                                    Arruola_Manuale_Radiochiavi(nChiave);
                                    break;
                                }
                            case "R02":
                            case "R03":
                            case "R08":
                            case "R09":
                            case "R0A":
                            case "R0B":
                            case "R0C":
                            case "R0D":
                            case "R12":
                                {
                                    // Only Checked is read, so area boxes hidden by
                                    // ControllaMC300_Aree still add their bits if they were left
                                    // checked.
                                    this.sDescrizione = txtDescrizioneRivelatore.Text.Trim();
                                    MyAree = 0;
                                    MyAree = myLib.general.SetBit32(MyAree, 0, ucArea1_Rivelatore.Checked);
                                    MyAree = myLib.general.SetBit32(MyAree, 1, ucArea2_Rivelatore.Checked);
                                    MyAree = myLib.general.SetBit32(MyAree, 2, ucArea3_Rivelatore.Checked);
                                    MyAree = myLib.general.SetBit32(MyAree, 3, ucArea4_Rivelatore.Checked);
                                    MyAree = myLib.general.SetBit32(MyAree, 4, ucArea5_Rivelatore.Checked);
                                    this.sAree = MyAree.ToString();

                                    Arruola_Manuale_Rivelatore(sTipoDispo, nTipoDisp);
                                    break;
                                }

                        }

                        // bEsitoArruolamentoManuale is read here after the per-type routine
                        // returns. Arruola_Manuale_Repeater sets it on both its success and
                        // failure paths once the firmware check passes.
                        this.Cursor = Cursors.WaitCursor;

                        if (bEsitoArruolamentoManuale)
                        {
                            bEsitoArruolamentoPerUscita = true;

                            // MySleep is asked for 60000 units before the wizard moves on.
                            // btnNext_Click is then invoked directly with null sender and
                            // arguments.
                            if (sTipoDispo != "04") myComm.MySleep(60000);

                            btnNext_Click(null, null);
                        }

                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        // This branch runs when the count check fails. It shows one message per
                        // device family, and for those tags no enrollment is attempted.
                        switch (sTipoDispo)
                        {
                            case "R01":
                                {
                                    MessageBox.Show(StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 108, true));
                                    break;
                                }
                            case "R06":
                                {
                                    MessageBox.Show(StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 172, true));
                                    break;
                                }
                            case "R11":
                            case "R07":
                            case "R05":
                                {
                                    MessageBox.Show(StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 179, true));
                                    break;
                                }
                            case "R04":
                                {
                                    MessageBox.Show(StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 178, true));
                                    break;
                                }
                            case "R02":
                            case "R03":
                            case "R08":
                            case "R09":
                            case "R0A":
                            case "R0B":
                            case "R0C":
                            case "R0D":
                            case "R12":
                                {
                                    MessageBox.Show(StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 180, true));
                                    break;
                                }
                        }
                    }
                }
                else MessageBox.Show(StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 109, true));
                // myComm is closed once the firmware read has succeeded, on both the capacity and
                // rejection paths.
                myComm.ChiudiConnessione();
                myComm = null;
            }
        }

        /// <summary>
        /// Writes the DT200 direction into the selected lstCodici entry: "1" when rbDirezionale is
        /// checked and "2" otherwise. In entries that are not 16 characters long, the digit
        /// replaces the character at index 30, which needs at least 32 characters. A 32-character
        /// entry keeps its length.
        /// </summary>
        private void rbDirezionaleTenda_CheckedChanged(object sender, EventArgs e)
        {
            string DirDT200 = "0";
            if (rbDirezionale.Checked) DirDT200 = "1";
            else DirDT200 = "2";
            // Returns when no entry is selected, after the direction has been computed.
            if (lstCodici.SelectedItem == null) return;
            string sElemento = lstCodici.SelectedItem.ToString();
            if (sElemento.Length == 16) sElemento = sElemento.Substring(0, 15) + DirDT200 + sElemento.Substring(16, 1);
            else sElemento = sElemento.Substring(0, 30) + DirDT200 + sElemento.Substring(31, 1);
            lstCodici.Items[lstCodici.SelectedIndex] = sElemento;
        }

        /// <summary>
        /// Writes the MC300 terminal choice as a digit from 0 to 4 into the selected entry. Unlike
        /// CodificaTipo_Enroll, IN and OUT get separate digits here.
        /// </summary>
        private void rbMC300Contatto_Cod_CheckedChanged(object sender, EventArgs e)
        {
            string TipologiaMC300 = "";
            if (rbMC300Contatto_Cod.Checked) TipologiaMC300 = "0";
            else if (rbMC300Terminale1_IN_Cod.Checked) TipologiaMC300 = "1";
            else if (rbMC300Terminale1_OUT_Cod.Checked) TipologiaMC300 = "2";
            else if (rbMC300Terminale2_IN_Cod.Checked) TipologiaMC300 = "3";
            else if (rbMC300Terminale2_OUT_Cod.Checked) TipologiaMC300 = "4";

            if (lstCodici.SelectedItem != null)
            {
                string sElemento = lstCodici.SelectedItem.ToString();
                // A 16-character entry keeps its first 15 characters plus the digit. Longer
                // entries keep 31 characters plus the digit, which drops anything past index 31
                // and gives 32 characters.
                if (sElemento.Length == 16) sElemento = sElemento.Substring(0, 15) + TipologiaMC300;
                else sElemento = sElemento.Substring(0, 31) + TipologiaMC300;

                lstCodici.Items[lstCodici.SelectedIndex] = sElemento;
            }
        }

        /// <summary>
        /// Hides the five detector area checkboxes when either MC300 OUT terminal is selected and
        /// shows them otherwise. Their Checked state is not changed.
        /// </summary>
        private void ControllaMC300_Aree(object sender, EventArgs e)
        {
            ucArea1_Rivelatore.Visible = !rbMC300Terminale1_OUT.Checked && !rbMC300Terminale2_OUT.Checked;
            ucArea2_Rivelatore.Visible = !rbMC300Terminale1_OUT.Checked && !rbMC300Terminale2_OUT.Checked;
            ucArea3_Rivelatore.Visible = !rbMC300Terminale1_OUT.Checked && !rbMC300Terminale2_OUT.Checked;
            ucArea4_Rivelatore.Visible = !rbMC300Terminale1_OUT.Checked && !rbMC300Terminale2_OUT.Checked;
            ucArea5_Rivelatore.Visible = !rbMC300Terminale1_OUT.Checked && !rbMC300Terminale2_OUT.Checked;
        }

        /// <summary>
        /// Moves to the device-adding tab by removing the codes tab. Add places the page last if it
        /// was missing, and the Contains check keeps it from being added twice.
        /// </summary>
        private void rbAggiungiDispositivi_CheckedChanged(object sender, EventArgs e)
        {
            if (!tcRiepGenerico.TabPages.Contains(this.tpAggiuntaSensori)) tcRiepGenerico.TabPages.Add(this.tpAggiuntaSensori);
            tcRiepGenerico.TabPages.Remove(this.tpAggiuntaCodici);
            panel0.Visible = false;
        }

        /// <summary>
        /// This mirrors rbAggiungiDispositivi_CheckedChanged, with the codes tab and the sensors
        /// tab swapped.
        /// </summary>
        private void rbAggiungiCodici_CheckedChanged(object sender, EventArgs e)
        {
            if (!tcRiepGenerico.TabPages.Contains(this.tpAggiuntaCodici)) tcRiepGenerico.TabPages.Add(this.tpAggiuntaCodici);
            tcRiepGenerico.TabPages.Remove(this.tpAggiuntaSensori);
            panel0.Visible = false;
        }

        /// <summary>
        /// Edits the description part of the selected lstCodici entry through
        /// frmModificaDescrizione. Entries use fixed columns: characters 0 to 13 form a prefix, 14
        /// to 29 hold the description and 30 to 31 a trailing pair. The local sDescrizione shadows
        /// the form field of the same name and does not change it.
        /// </summary>
        private void GestioneItemDescrizione()
        {
            string sTipologiaDispo = "";
            string sRestItem = "";
            string LblItemSuccessivo = "";
            string sDescrizione = "";

            if (lstCodici.SelectedItem != null)
            {
                sTipologiaDispo = lstCodici.SelectedItem.ToString();
                // Entries shorter than 30 characters open the dialog with an empty description.
                if (sTipologiaDispo.Length >= 30) LblItemSuccessivo = sTipologiaDispo.Substring(14, 16);
                frmModificaDescrizione frm = new frmModificaDescrizione(LblItemSuccessivo, _DatiGlobali);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A short entry is trimmed and padded to 14 characters, so the rebuilt entry
                    // still begins the description at index 14.
                    if (sTipologiaDispo.Length >= 14) sDescrizione = sTipologiaDispo.Substring(0, 14);
                    else sDescrizione = sTipologiaDispo.Trim().PadRight(14, ' ');


                    // Entries without the trailing pair get "00". For example, a 20-character
                    // entry becomes its padded 14 characters, plus the new description padded to
                    // 16, plus "00".
                    if (sTipologiaDispo.Length >= 32) sRestItem = sTipologiaDispo.Substring(30, 2);
                    else sRestItem = "00";

                    // PadRight does not truncate, so a description longer than 16 characters
                    // shifts the trailing pair past index 31.
                    lstCodici.Items[lstCodici.SelectedIndex] = sDescrizione + frm.Descrizione.Trim().PadRight(16, ' ') + sRestItem;
                }
            }
        }

        private void btnModificaDescrizione_Click(object sender, EventArgs e)
        {
            GestioneItemDescrizione();
        }

        /// <summary>
        /// The classic enroll tab is removed while rbRepeater1 is checked and appended again when
        /// it is unchecked. The Contains check prevents a duplicate.
        /// </summary>
        private void rbRepeater1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRepeater1.Checked)
                tcEnroll.TabPages.Remove(tpEnrollClassico);
            else
            {
                if (!tcEnroll.Contains(tpEnrollClassico)) tcEnroll.TabPages.Add(tpEnrollClassico);
            }
        }
        /// <summary>
        /// This is the standard designer dispose. On an explicit dispose it releases the
        /// designer-created components container, and then the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
