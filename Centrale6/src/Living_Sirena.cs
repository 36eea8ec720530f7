/*
 * Fills the captions, tooltips and group titles of a sirena settings form from the shared string
 * table in _DatiGlobali.StringheGlobali, using numeric lookups through
 * myLib.StringheFunct.CercaStringa. Several parallel sets of controls receive the same lookups and
 * differ only by name suffix: plain, VR, _Smarty, _DS100 and DS100VR. The method also loads the
 * combo boxes through CaricaCombo and sets the range, threshold and colours of the linear gauge
 * controls before each gauge is refreshed. Settings read from Personal.personalSettings decide
 * some label texts and which controls are made visible. An authorization check on the current
 * group decides whether two toolbar buttons are enabled.
 */
using System.Windows.Forms;

using myLib;
using Personal;

namespace Centrale6
{
    public partial class Living_Sirena : Form
    {
        /// <summary>
        /// Assigns every text, combo list, gauge setup and brand-dependent visibility on the form
        /// in one pass. The order of the statements matters in places: some controls get a text
        /// early and a different one further down, and only the last assignment stays. Because
        /// every caption is read again from _DatiGlobali.StringheGlobali, running the method a
        /// second time reassigns all captions from whatever that table holds then. Every lookup in
        /// the method passes true as its last argument.
        /// </summary>
        private void impostalingua()
        {
            // Local settings object, read only for its Brand value in the two brand checks further
            // down. It is released near the end of the method once both checks have run.
            Personal.personalSettings p = new personalSettings();

            // Each toolbar button gets its tooltip from its own id with second number 0. Whether
            // these buttons can be clicked is decided at the end of the method by the
            // authorization check, not here.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            // lbDescr is assigned the same lookup again later in the method, with id 9005 and
            // second number 0, so the later assignment is the one left on the control.
            lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);

            // The type label uses id 30176, the id that the VR, Smarty and DS100 blocks further
            // down also use with other second numbers, here paired with 116.
            lblTipoSirena.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 116, true);

            // CaricaCombo gets a text key, the combo passed by ref and 0 as its last argument on
            // every call in this method. The key picks which list goes into the combo, so two
            // combos called with the same key get the same loading call.
            CaricaCombo("TIPOSIRENA", ref cmbTipoSirena, 0);
            
            CaricaCombo("SUONO", ref cmbSelezioneSonora, 0);
            // The duration, flash and fault/tamper output combos on the first tab page each get
            // their own key, so none of them shares a list with another combo on this page.
            CaricaCombo("DUSIR", ref cmbDurataSirena, 0);
            CaricaCombo("LAMPE", ref cmbLampeggiMinuto, 0);
            CaricaCombo("OFAUL", ref cmbUscitaFault, 0);
            CaricaCombo("OTAMP", ref cmbUscitaTamper, 0);
            // The VR combos use their own keys, SUONOVR, LAMPEVR and MODE, which are reused for
            // the matching _Smarty combos just below.
            CaricaCombo("SUONOVR", ref cmbSelezioneSonoraVR, 0);
            CaricaCombo("LAMPEVR", ref cmbLampeggiMinutoVR, 0);
            CaricaCombo("MODE", ref cmbMode, 0);
            // The _Smarty combos are loaded with exactly the same three keys as the VR ones above,
            // so the two sets of combos receive the same loading calls.
            CaricaCombo("SUONOVR", ref cmbSelezioneSonoraVR_Smarty, 0);
            CaricaCombo("LAMPEVR", ref cmbLampeggiMinutoVR_Smarty, 0);
            CaricaCombo("MODE", ref cmbMode_Smarty, 0);
            // Both DS100 variants share three keys: MODEDS100, SUONOVRDS100 and LAMPEVRDSEMPL.
            // cmbMode_DS100VR and cmbMode_DS100 get the same mode key, and the sound and flash
            // combos of the two variants also share their keys pairwise.
            CaricaCombo("MODEDS100", ref cmbMode_DS100VR, 0);
            CaricaCombo("SUONOVRDS100", ref cmbSelezioneSonoraVR_DS100, 0);
            CaricaCombo("LAMPEVRDSEMPL", ref cmbLampeggiMinutoVR_DS100, 0);
            CaricaCombo("MODEDS100", ref cmbMode_DS100, 0);
            CaricaCombo("SUONOVRDS100", ref cmbSelezioneSonora_DS100, 0);
            CaricaCombo("LAMPEVRDSEMPL", ref cmbLampeggiMinuto_DS100, 0);

            // Sets up the first wired gauge. Its unit text comes from id 9646 with second number
            // 100, and the two gauges that follow use 101 and 102 with the same id, so each of the
            // three gauges gets its own lookup. The scale runs from 0 to 30 and pSOGLIE is 7.
            LinearFoamDX.pUDM = myLib.StringheFunct.CercaStringa(9646, _DatiGlobali.StringheGlobali, 100, true);
            LinearFoamDX.pMIN = 0;
            LinearFoamDX.pMAX = 30;
            LinearFoamDX.pSOGLIE = 7;
            // Each colour is given as a string of three numbers from 0 to 255 separated by
            // semicolons. The first pair of colours on the foam gauges starts at 255; 0; 0, while
            // the second pair ends at 0; 192; 0.
            LinearFoamDX.pColor_I_1 = "255; 0; 0";
            LinearFoamDX.pColor_F_1 = "255; 192; 192";
            LinearFoamDX.pColor_I_2 = "192; 255; 192";
            LinearFoamDX.pColor_F_2 = "0; 192; 0";
            // RefreshLinear is called only after every property of the gauge has been assigned, so
            // the call sees the full set of new values. Setting a property after this call would
            // leave it out of this refresh.
            LinearFoamDX.RefreshLinear();

            // The second foam gauge repeats the first one's range, pSOGLIE and colours exactly.
            // Only the unit lookup differs, which uses second number 101 instead of 100.
            LinearFoamSX.pUDM = myLib.StringheFunct.CercaStringa(9646, _DatiGlobali.StringheGlobali, 101, true);
            LinearFoamSX.pMIN = 0;
            LinearFoamSX.pMAX = 30;
            LinearFoamSX.pSOGLIE = 7;
            LinearFoamSX.pColor_I_1 = "255; 0; 0";
            LinearFoamSX.pColor_F_1 = "255; 192; 192";
            LinearFoamSX.pColor_I_2 = "192; 255; 192";
            LinearFoamSX.pColor_F_2 = "0; 192; 0";
            LinearFoamSX.RefreshLinear();

            // The tamper gauge uses a wider scale, from 0 to 50, with pSOGLIE at 15, against 0 to
            // 30 and 7 on the two foam gauges above.
            LinearTamper.pUDM = myLib.StringheFunct.CercaStringa(9646, _DatiGlobali.StringheGlobali, 102, true);
            LinearTamper.pMIN = 0;
            LinearTamper.pMAX = 50;
            LinearTamper.pSOGLIE = 15;
            // The colour order here is the reverse of the foam gauges: the first pair starts at 0;
            // 192; 0 and the second pair ends at 255; 0; 0. So on this gauge the two colour pairs
            // sit at the opposite ends of the scale from where they sit on the foam gauges.
            LinearTamper.pColor_I_1 = "0; 192; 0";
            LinearTamper.pColor_F_1 = "192; 255; 192";
            LinearTamper.pColor_I_2 = "255; 192; 192";
            LinearTamper.pColor_F_2 = "255; 0; 0";
            LinearTamper.RefreshLinear();

            // VERSIONE WIRELESS
            Linear_SogliaFoam.pUDM = "";
            // The gauges from here on all share one setup: an empty unit text, a scale from 0 to
            // 100, pSOGLIE at 0, and the same colour order as LinearTamper. Only the control being
            // set changes.
            Linear_SogliaFoam.pMIN = 0;
            Linear_SogliaFoam.pMAX = 100;
            Linear_SogliaFoam.pSOGLIE = 0;
            Linear_SogliaFoam.pColor_I_1 = "0; 192; 0";
            Linear_SogliaFoam.pColor_F_1 = "192; 255; 192";
            Linear_SogliaFoam.pColor_I_2 = "255; 192; 192";
            Linear_SogliaFoam.pColor_F_2 = "255; 0; 0";
            Linear_SogliaFoam.RefreshLinear();

            Linear_SogliaTamper.pUDM = "";
            Linear_SogliaTamper.pMIN = 0;
            Linear_SogliaTamper.pMAX = 100;
            Linear_SogliaTamper.pSOGLIE = 0;
            Linear_SogliaTamper.pColor_I_1 = "0; 192; 0";
            Linear_SogliaTamper.pColor_F_1 = "192; 255; 192";
            Linear_SogliaTamper.pColor_I_2 = "255; 192; 192";
            Linear_SogliaTamper.pColor_F_2 = "255; 0; 0";
            Linear_SogliaTamper.RefreshLinear();

            // The DS100VR pair of threshold gauges repeats the foam and tamper setup just above
            // unchanged, with the 0 to 100 scale, pSOGLIE 0 and empty unit text.
            Linear_SogliaFoam_DS100VR.pUDM = "";
            Linear_SogliaFoam_DS100VR.pMIN = 0;
            Linear_SogliaFoam_DS100VR.pMAX = 100;
            Linear_SogliaFoam_DS100VR.pSOGLIE = 0;
            Linear_SogliaFoam_DS100VR.pColor_I_1 = "0; 192; 0";
            Linear_SogliaFoam_DS100VR.pColor_F_1 = "192; 255; 192";
            Linear_SogliaFoam_DS100VR.pColor_I_2 = "255; 192; 192";
            Linear_SogliaFoam_DS100VR.pColor_F_2 = "255; 0; 0";
            Linear_SogliaFoam_DS100VR.RefreshLinear();

            Linear_SogliaTamper_DS100VR.pUDM = "";
            Linear_SogliaTamper_DS100VR.pMIN = 0;
            Linear_SogliaTamper_DS100VR.pMAX = 100;
            Linear_SogliaTamper_DS100VR.pSOGLIE = 0;
            Linear_SogliaTamper_DS100VR.pColor_I_1 = "0; 192; 0";
            Linear_SogliaTamper_DS100VR.pColor_F_1 = "192; 255; 192";
            Linear_SogliaTamper_DS100VR.pColor_I_2 = "255; 192; 192";
            Linear_SogliaTamper_DS100VR.pColor_F_2 = "255; 0; 0";
            Linear_SogliaTamper_DS100VR.RefreshLinear();

            // The DS100 pair repeats the same setup again. A change made to one of these six
            // threshold gauges has to be copied to the other five by hand, because nothing here
            // shares the values between them.
            Linear_SogliaFoam_DS100.pUDM = "";
            Linear_SogliaFoam_DS100.pMIN = 0;
            Linear_SogliaFoam_DS100.pMAX = 100;
            Linear_SogliaFoam_DS100.pSOGLIE = 0;
            Linear_SogliaFoam_DS100.pColor_I_1 = "0; 192; 0";
            Linear_SogliaFoam_DS100.pColor_F_1 = "192; 255; 192";
            Linear_SogliaFoam_DS100.pColor_I_2 = "255; 192; 192";
            Linear_SogliaFoam_DS100.pColor_F_2 = "255; 0; 0";
            Linear_SogliaFoam_DS100.RefreshLinear();

            Linear_SogliaTamper_DS100.pUDM = "";
            Linear_SogliaTamper_DS100.pMIN = 0;
            Linear_SogliaTamper_DS100.pMAX = 100;
            Linear_SogliaTamper_DS100.pSOGLIE = 0;
            Linear_SogliaTamper_DS100.pColor_I_1 = "0; 192; 0";
            Linear_SogliaTamper_DS100.pColor_F_1 = "192; 255; 192";
            Linear_SogliaTamper_DS100.pColor_I_2 = "255; 192; 192";
            Linear_SogliaTamper_DS100.pColor_F_2 = "255; 0; 0";
            Linear_SogliaTamper_DS100.RefreshLinear();


            // Shows a fixed dash pattern in the three real-time value labels until values are
            // written into them elsewhere. Control.Refresh forces each label to repaint at once
            // instead of waiting for the next paint cycle.
            lblTR_VBatteriaVAL.Text = "----.--";
            lblTR_VBatteriaVAL.Refresh();
            lblTR_VLineaVAL.Text = "----.--";
            lblTR_VLineaVAL.Refresh();
            lblTR_TempVAL.Text = "----.--";
            lblTR_TempVAL.Refresh();

            // The captions for the three real-time values use consecutive ids, 9567 to 9569, one
            // for each label, all with second number 0.
            lblTR_VBatteria.Text = myLib.StringheFunct.CercaStringa(9567, _DatiGlobali.StringheGlobali, 0, true);
            lblTR_VLinea.Text = myLib.StringheFunct.CercaStringa(9568, _DatiGlobali.StringheGlobali, 0, true);
            lblTR_Temp.Text = myLib.StringheFunct.CercaStringa(9569, _DatiGlobali.StringheGlobali, 0, true);

            // The real-time tab page of all five variants gets the same id, 9331 with second
            // number 0. chkRTSirena and btnStart1_DS100 further down are given that same lookup
            // too.
            tpTempoReale.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);
            tpTempoRealeVR.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);
            tpTempoRealeVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);
            tpTempoRealeVR_DS100.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);
            tpTempoReale_DS100.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);


            // The check box that toggles real time shares its caption lookup with the real-time
            // tab pages above.
            chkRTSirena.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);
            lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);

            // The parameter tab page of each of the five variants gets id 9576 with second number
            // 0, so all five tabs receive the same lookup.
            tpParametriSirena.Text = myLib.StringheFunct.CercaStringa(9576, _DatiGlobali.StringheGlobali, 0, true);

            tpParametriSirenaVR.Text = myLib.StringheFunct.CercaStringa(9576, _DatiGlobali.StringheGlobali, 0, true);
            tpParametriSirenaVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9576, _DatiGlobali.StringheGlobali, 0, true);
            tpParametriSirenaVR_DS100.Text = myLib.StringheFunct.CercaStringa(9576, _DatiGlobali.StringheGlobali, 0, true);
            tpParametriSirena_DS100.Text = myLib.StringheFunct.CercaStringa(9576, _DatiGlobali.StringheGlobali, 0, true);
            
            // The labels on the first parameter page use ids 9577 to 9582 in order, one for each
            // label, all with second number 0.
            lblTMancanzaIbus.Text = myLib.StringheFunct.CercaStringa(9577, _DatiGlobali.StringheGlobali, 0, true);
            lblSelezioneSonora.Text = myLib.StringheFunct.CercaStringa(9578, _DatiGlobali.StringheGlobali, 0, true);
            lblMancanzaIbus.Text = myLib.StringheFunct.CercaStringa(9579, _DatiGlobali.StringheGlobali, 0, true);
            lblDurataSirena.Text = myLib.StringheFunct.CercaStringa(9580, _DatiGlobali.StringheGlobali, 0, true);
            lblLampeggiMinuto.Text = myLib.StringheFunct.CercaStringa(9581, _DatiGlobali.StringheGlobali, 0, true);
            lblUscitaFaultTamper.Text = myLib.StringheFunct.CercaStringa(9582, _DatiGlobali.StringheGlobali, 0, true);
            // The chk_<n>_<m> boxes share id 9583 and are told apart by the second number, which
            // mostly follows the last part of the name. Boxes ending in _1 get 100, _2 get 101 and
            // _3 get 102, so chk_9_2, for example, is looked up as 9583 with 101.
            chk_2_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
            chk_8_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
            chk_9_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
            chk_10_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
            chk_11_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
            chk_12_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
            chk_13_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
            chk_2_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
            chk_8_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
            chk_9_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
            chk_10_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
            chk_11_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
            chk_12_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
            chk_13_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
            chk_2_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
            chk_7_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
            chk_8_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
            chk_9_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
            chk_10_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
            chk_11_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
            // Boxes ending in _4 skip 103 and take 104, because 103 is given to a separate group
            // of boxes further down.
            chk_2_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
            chk_7_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
            chk_8_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
            chk_9_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
            chk_10_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
            chk_11_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
            // These three boxes break the suffix rule and take 103: chk_7_2 instead of 101, and
            // chk_12_4 and chk_13_4 instead of 104. chk_12_4 and chk_13_4 are given other texts
            // again further down.
            chk_7_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103, true);
            chk_12_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103, true);
            chk_13_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103, true);
            // Second number 105 is shared by chk_12_3, chk_13_3 and chk_7_1. chk_12_3 is hidden
            // later, and chk_13_3 is given a new text further down.
            chk_12_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 105, true);
            chk_13_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 105, true);
            chk_7_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 105, true);
            // From chk_5_1 on, the ids run in order from 9584 to 9592, one per control, each with
            // second number 0.
            chk_5_1.Text = myLib.StringheFunct.CercaStringa(9584, _DatiGlobali.StringheGlobali, 0, true);
            lblInLNLed.Text = myLib.StringheFunct.CercaStringa(9585, _DatiGlobali.StringheGlobali, 0, true);
            lblCutWire.Text = myLib.StringheFunct.CercaStringa(9586, _DatiGlobali.StringheGlobali, 0, true);
            lblSabotaggio.Text = myLib.StringheFunct.CercaStringa(9587, _DatiGlobali.StringheGlobali, 0, true);
            lblFoam.Text = myLib.StringheFunct.CercaStringa(9588, _DatiGlobali.StringheGlobali, 0, true);
            lblTemperatura.Text= myLib.StringheFunct.CercaStringa(9589, _DatiGlobali.StringheGlobali, 0, true);
            lblSpeaker.Text = myLib.StringheFunct.CercaStringa(9590, _DatiGlobali.StringheGlobali, 0, true);
            // lblBatteryLow gets id 9591 here, but it is given id 9759 further down, and that
            // later text is the one that stays on the label.
            lblBatteryLow.Text = myLib.StringheFunct.CercaStringa(9591, _DatiGlobali.StringheGlobali, 0, true);
            lblIndirizzoSirena.Text = myLib.StringheFunct.CercaStringa(9592, _DatiGlobali.StringheGlobali, 0, true);

            // The read, write and default buttons share id 9593 with second numbers 100, 101 and
            // 102. Every default button on the form, across all variants, uses 102.
            btnLeggiSirena.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 100, true);
            btnScriviSirena.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 101, true);
            btnDefaultSirena.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);
            btnDefaultSirena1VR.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);
            btnDefaultSirenaVR.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);

            // btnDefaultSirena_DS100 gets this same lookup again in the DS100 block, so that later
            // assignment gives it the same lookup a second time.
            btnDefaultSirena1VR_DS100VR.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);
            btnDefaultSirena1_DS100.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);
            btnDefaultSirenaVR_DS100.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);
            btnDefaultSirena_DS100.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);

            // The LED status check box gets its own id, 9594, with second number 0.
            chk_led_status.Text = myLib.StringheFunct.CercaStringa(9594, _DatiGlobali.StringheGlobali, 0, true);

            // The temperature compensation tab page, its label and its button use the consecutive
            // ids 9613, 9614 and 9615.
            tpCompTemperatura.Text = myLib.StringheFunct.CercaStringa(9613, _DatiGlobali.StringheGlobali, 0, true);
            lblCompensazioneTemperatura.Text = myLib.StringheFunct.CercaStringa(9614, _DatiGlobali.StringheGlobali, 0, true);
            btnCompensazioneTemperatura.Text = myLib.StringheFunct.CercaStringa(9615, _DatiGlobali.StringheGlobali, 0, true);
            // lblInfo takes id 9704 with second number 0.
            lblInfo.Text = myLib.StringheFunct.CercaStringa(9704, _DatiGlobali.StringheGlobali, 0, true);
            // The write button starts disabled. This method only ever disables it and never turns
            // it back on.
            btnScriviSirena.Enabled = false;

            // label1 is captioned just before RiempiComboEventi runs.
            label1.Text = myLib.StringheFunct.CercaStringa(9440, _DatiGlobali.StringheGlobali, 0, true);
            // Nothing after this call in the method reads what RiempiComboEventi produces, so
            // moving the call does not change any of the assignments that follow.
            RiempiComboEventi();


            // The LED activation tab page of all five variants gets id 9743 with second number 0.
            tpAttLed.Text = myLib.StringheFunct.CercaStringa(9743, _DatiGlobali.StringheGlobali, 0, true);
            tpAttLedVR.Text = myLib.StringheFunct.CercaStringa(9743, _DatiGlobali.StringheGlobali, 0, true);
            tpAttLedVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9743, _DatiGlobali.StringheGlobali, 0, true);
            tpAttLedVR_DS100.Text = myLib.StringheFunct.CercaStringa(9743, _DatiGlobali.StringheGlobali, 0, true);
            tpAttLed_DS100.Text = myLib.StringheFunct.CercaStringa(9743, _DatiGlobali.StringheGlobali, 0, true);
            
            // The red LED group box gets 9744 and the green group box further down gets 9745, each
            // applied to four variants. The _Smarty group boxes get the same ids later, in the
            // Smarty block.
            gbLedRosso.Text= myLib.StringheFunct.CercaStringa(9744, _DatiGlobali.StringheGlobali, 0, true);
            gbLedRossoVR.Text = myLib.StringheFunct.CercaStringa(9744, _DatiGlobali.StringheGlobali, 0, true);
            gbLedRossoVR_DS100.Text = myLib.StringheFunct.CercaStringa(9744, _DatiGlobali.StringheGlobali, 0, true);
            gbLedRosso_DS100.Text = myLib.StringheFunct.CercaStringa(9744, _DatiGlobali.StringheGlobali, 0, true);

            gbLedVerde.Text = myLib.StringheFunct.CercaStringa(9745, _DatiGlobali.StringheGlobali, 0, true);
            gbLedVerdeVR.Text = myLib.StringheFunct.CercaStringa(9745, _DatiGlobali.StringheGlobali, 0, true);
            gbLedVerdeVR_DS100.Text = myLib.StringheFunct.CercaStringa(9745, _DatiGlobali.StringheGlobali, 0, true);
            gbLedVerde_DS100.Text = myLib.StringheFunct.CercaStringa(9745, _DatiGlobali.StringheGlobali, 0, true);

            // Each cause label joins the looked-up text with a space and its position number. For
            // example, if id 9746 returns "X", then lbRossoCausa1 shows "X 1" and lbRossoCausa3
            // shows "X 3". Each lookup is made once per label.
            lbRossoCausa1.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbRossoCausa1VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbRossoCausa1VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbRossoCausa1_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";

            lbRossoCausa2.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbRossoCausa2VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbRossoCausa2VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbRossoCausa2_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";

            lbRossoCausa3.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbRossoCausa3VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbRossoCausa3VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbRossoCausa3_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";

            lbRossoCausa4.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbRossoCausa4VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbRossoCausa4VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbRossoCausa4_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";

            lbRossoCausa5.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            lbRossoCausa5VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            lbRossoCausa5VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            lbRossoCausa5_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";

            // The green cause labels use the same id 9746 as the red ones above, so a red label
            // and a green label with the same number end with the same text.
            lbVerdeCausa1.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbVerdeCausa1VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbVerdeCausa1VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbVerdeCausa1_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";

            lbVerdeCausa2.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbVerdeCausa2VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbVerdeCausa2VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbVerdeCausa2_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";

            lbVerdeCausa3.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbVerdeCausa3VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbVerdeCausa3VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbVerdeCausa3_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";

            lbVerdeCausa4.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbVerdeCausa4VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbVerdeCausa4VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbVerdeCausa4_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";

            lbVerdeCausa5.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            lbVerdeCausa5VR.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            lbVerdeCausa5VR_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            lbVerdeCausa5_DS100.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";

            // Every red and green cause check box in every variant shares id 9747 with second
            // number 0.
            ckRosso1.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso1VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso1VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso1_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            ckRosso2.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso2VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso2VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso2_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            ckRosso3.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso3VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso3VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso3_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            ckRosso4.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso4VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso4VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso4_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            ckRosso5.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso5VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso5VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso5_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            // The green check boxes repeat the red pattern exactly: four variants for each of the
            // five positions.
            ckVerde1.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde1VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde1VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde1_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            ckVerde2.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde2VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde2VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde2_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            ckVerde3.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde3VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde3VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde3_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            ckVerde4.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde4VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde4VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde4_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            ckVerde5.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde5VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde5VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde5_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            // The switch-off tab page gets id 9748, applied to all five variants, including
            // _Smarty.
            tpSpegnimento.Text = myLib.StringheFunct.CercaStringa(9748, _DatiGlobali.StringheGlobali, 0, true);
            tpSpegnimentoVR.Text = myLib.StringheFunct.CercaStringa(9748, _DatiGlobali.StringheGlobali, 0, true);
            tpSpegnimentoVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9748, _DatiGlobali.StringheGlobali, 0, true);
            tpSpegnimentoVR_DS100.Text = myLib.StringheFunct.CercaStringa(9748, _DatiGlobali.StringheGlobali, 0, true);
            tpSpegnimento_DS100.Text = myLib.StringheFunct.CercaStringa(9748, _DatiGlobali.StringheGlobali, 0, true);
            
            // The switch-off cause labels use id 9749 followed by a space and the number 1 to 5.
            // Here the variant suffixes are written _VR and _VR_DS100, with an underscore, unlike
            // the LED cause labels above.
            lbCausasp1.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbCausasp1_VR.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbCausasp1_VR_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbCausasp1_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 1";

            lbCausasp2.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbCausasp2_VR.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbCausasp2_VR_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbCausasp2_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 2";

            lbCausasp3.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbCausasp3_VR.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbCausasp3_VR_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbCausasp3_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 3";

            lbCausasp4.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbCausasp4_VR.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbCausasp4_VR_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbCausasp4_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 4";

            lbCausasp5.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            lbCausasp5_VR.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            lbCausasp5_VR_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            lbCausasp5_DS100.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 5";

            // The switch-off check boxes share id 9747 with the LED cause check boxes above, so
            // all of these check boxes receive the same lookup.
            cksp1.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp1VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp1VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp1_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            cksp2.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp2VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp2VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp2_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            cksp3.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp3VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp3VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp3_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            cksp4.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp4VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp4VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp4_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            cksp5.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp5VR.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp5VR_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp5_DS100.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);

            // chk_MonitorIBUS gets id 9751 with second number 0.
            chk_MonitorIBUS.Text = myLib.StringheFunct.CercaStringa(9751, _DatiGlobali.StringheGlobali, 0, true);
            // btnEventi is hidden here but made visible again further down with no condition, so
            // after the method finishes it is always visible.
            btnEventi.Visible = false;

            // For Brand 1 or 2, four boxes in the _2 column lose their 9583/101 text and all get
            // 9752 with second number 0. For any other Brand they keep the earlier text.
            if (p.Brand == 1 || p.Brand == 2)
            {
                chk_8_2.Text = myLib.StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali, 0, true);
                chk_9_2.Text = myLib.StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali, 0, true);
                chk_10_2.Text = myLib.StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali, 0, true);
                chk_11_2.Text = myLib.StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali, 0, true);
            }

            // chk_12_3 is hidden for every brand, after it was given a text above.
            chk_12_3.Visible = false;
            // chk_12_4 drops the 9583/103 text it got above and takes id 9753 with second number
            // 0.
            chk_12_4.Text = myLib.StringheFunct.CercaStringa(9753, _DatiGlobali.StringheGlobali, 0, true);

            // chk_13_3 and chk_13_4 get 9764 with second numbers 100 and 101, which replaces the
            // 105 and 103 lookups they were given earlier.
            chk_13_3.Text = myLib.StringheFunct.CercaStringa(9764, _DatiGlobali.StringheGlobali, 100, true);
            chk_13_4.Text = myLib.StringheFunct.CercaStringa(9764, _DatiGlobali.StringheGlobali, 101, true);

            // This replaces the 9591 text set earlier, so lblBatteryLow ends up showing the 9759
            // lookup.
            lblBatteryLow.Text = myLib.StringheFunct.CercaStringa(9759, _DatiGlobali.StringheGlobali, 0, true);

            // btnEventi gets its caption from id 9001 with second number 108 and is then shown.
            // This undoes the hiding a few lines up.
            btnEventi.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 108, true);
            btnEventi.Visible = true;
            // For Brand 1 or 2 these controls are made visible. The block only ever sets Visible
            // to true, so for any other brand each control keeps whatever visibility it had before
            // this method ran.
            if (p.Brand == 1 || p.Brand == 2)
            {
                cmbTipoSirena.Visible = true;
                LinearTamper.Visible = true;
                LinearFoamDX.Visible = true;
                LinearFoamSX.Visible = true;
                lblIndirizzoSirena.Visible = true;
                nudIndirizzoSirena.Visible = true;
                chk_2_1.Visible = true;
                chk_2_2.Visible = true;
                lblUscitaFaultTamper.Visible = true;
                cmbUscitaFault.Visible = true;
                cmbUscitaTamper.Visible = true;
                chk_8_1.Visible = true;
                chk_9_1.Visible = true;
                lblFoam.Visible = true;
                chk_10_1.Visible = true;
                chk_10_2.Visible = true;
                chk_10_3.Visible = true;
                chk_10_4.Visible = true;
                chk_11_1.Visible = true;
                chk_12_1.Visible = true;
                chk_12_2.Visible = true;
                chk_13_1.Visible = true;
                chk_13_2.Visible = true;
                chk_5_1.Visible = true;
                lblInLNLed.Visible = true;
                chk_7_1.Visible = true;
                chk_7_2.Visible = true;
                chk_7_3.Visible = true;
                chk_7_4.Visible = true;
            }

            // The general parameter and self-signalling group boxes use 30176 with 117 and 118.
            // The _SmartyVR, _DS100 and _DS100VR group boxes reuse the same two pairs.
            grpParametriGen_VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 117, true);
            grpSegnalazioniAutonome_VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 118, true);

            //Versione WireLess
            lblTermineTest.Text = myLib.StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 107, true);
                       
            // Most texts in this block come from id 9882, told apart by the second number: 100 and
            // 101 for the two radio buttons, and 103 and 104 for the two threshold labels.
            btnArruolaViaRadio.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 100, true);
            btnRimuoviViaRadio.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 101, true);
            lblSogliaFoam.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 103, true);
            lblSogliaTamper.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 104, true);
            grpMonitorParametri.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 105, true);
            // The state labels take second numbers 106 to 112 in order. The Smarty, DS100 and
            // DS100VR state labels reuse the same numbers, so labels with the same role share
            // their lookup across variants.
            lblStatoTamperVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 106, true);
            lblStatoFoamVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 107, true); 
            lblStatoBatteriaVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 108, true);
            lblStatoSirenaVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 109, true);
            lblStatoFlashVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 110, true);
            lblStatoLedRossoVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 111, true); 
            lblStatoLedVerdeVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 112, true);
            // The signal level, battery level and missing-ack labels continue the sequence with
            // 113, 114 and 115.
            lblLivelloSegnale.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 113, true);
            lblLivelloBatteria.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 114, true);
            lblMissingAckTIme.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 115, true);
            // The unit label beside the missing-ack time takes id 138, while the unit label beside
            // the siren duration just below takes id 52. Both use second number 0.
            lblUDMMissingAckTIme.Text = myLib.StringheFunct.CercaStringa(138, _DatiGlobali.StringheGlobali, 0, true);
            lblSelezioneSonoraVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 116, true);
            lblDurataSirenaVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 117, true);
            lblUDMDurataSirenaVR.Text = myLib.StringheFunct.CercaStringa(52, _DatiGlobali.StringheGlobali, 0, true);
            lblLampeggiMinutoVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 119, true);
            // The LED and enable check boxes take 120 to 124 in order. Of these, only the battery
            // check box has no DS100 counterpart captioned in the DS100 blocks.
            chk_led_statusVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 120, true);
            chk_led_prgVR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 121, true);
            chkEnableFoam.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 122, true);
            chkEnableTamper.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 123, true);
            chkEnableBattery.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 124, true);
            // The LED activation group and its two radio buttons take 138, 139 and 140. lblMode
            // takes 126.
            grpAttivazioneLED.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 138, true);
            rbEventiCentrale.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 139, true);
            rbGuastiSabotaggiSirena.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 140, true);
            lblMode.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 126, true);

            // The test and monitor controls come from id 9877: 104 for the start button, 103 for
            // the monitoring tab, and 107 and 108 for the signal and noise labels.
            btnStart.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 104, true);
            TabMonitoraggioWireless.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 103, true);
            lblSignal.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 107, true);
            lblNoise.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 108, true);

            //Versione Smarty WireLess

            btnStart1.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 130, true);
            // btnStart1 just above and btnStop1 here take 30176 with 130 and 131. The _Smarty and
            // _DS100VR start and stop buttons reuse the same pair.
            btnStop1.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 131, true);
            // The Smarty group boxes take the same 30176/117 and 30176/118 lookups as the VR group
            // boxes above.
            grpParametriGen_SmartyVR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 117, true);
            grpSegnalazioniAutonome_SmartyVR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 118, true);
            // Each Smarty monitor label takes the same 9882 second number as its VR counterpart,
            // from 105 to 115. For example, lblStatoSirenaVR_Smarty and lblStatoSirenaVR both use
            // 109.
            grpMonitorParametri_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 105, true);
            lblStatoTamperVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 106, true);
            lblStatoBatteriaVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 108, true);
            lblStatoSirenaVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 109, true);
            lblStatoFlashVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 110, true);
            lblStatoLedRossoVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 111, true);
            lblStatoLedVerdeVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 112, true);
            lblLivelloSegnale_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 113, true);
            lblLivelloBatteria_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 114, true);
            lblMode_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 126, true);
            lblMissingAckTIme_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 115, true);
            // As in the VR block, the missing-ack unit takes id 138 and the duration unit a few
            // lines down takes id 52.
            lblUDMMissingAckTIme_Smarty.Text = myLib.StringheFunct.CercaStringa(138, _DatiGlobali.StringheGlobali, 0, true);
            lblSelezioneSonoraVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 116, true);
            lblDurataSirenaVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 117, true);
            lblUDMDurataSirenaVR_Smarty.Text = myLib.StringheFunct.CercaStringa(52, _DatiGlobali.StringheGlobali, 0, true);
            lblLampeggiMinutoVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 119, true);
            // The Smarty LED and enable check boxes keep their VR second numbers: 120, 121, 123
            // and 124.
            chk_led_statusVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 120, true);
            chk_led_prgVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 121, true);
            chkEnableTamper_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 123, true);
            chkEnableBattery_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 124, true);
            // The LED activation group and its radio buttons take 138, 139 and 140, the same as
            // the VR block.
            grpAttivazioneLED_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 138, true);
            rbEventiCentrale_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 139, true);
            rbGuastiSabotaggiSirena_Smarty.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 140, true);
            // The Smarty default button takes the shared 9593/102 lookup that every default button
            // on the form uses.
            btnDefaultSirenaVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);
            // In the Smarty block the green LED group is captioned before the red one. The ids,
            // 9745 and 9744, and the number suffixes match the other variants.
            gbLedVerdeVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9745, _DatiGlobali.StringheGlobali, 0, true);
            lbVerdeCausa1VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbVerdeCausa2VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbVerdeCausa3VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbVerdeCausa4VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbVerdeCausa5VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            ckVerde1VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde2VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde3VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde4VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckVerde5VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            gbLedRossoVR_Smarty.Text = myLib.StringheFunct.CercaStringa(9744, _DatiGlobali.StringheGlobali, 0, true);
            lbRossoCausa1VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbRossoCausa2VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbRossoCausa3VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbRossoCausa4VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbRossoCausa5VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            ckRosso1VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso2VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso3VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso4VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            ckRosso5VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            // The Smarty switch-off labels and check boxes repeat the 9749-plus-number and 9747
            // lookups used for the other variants.
            lbCausasp1_VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            lbCausasp2_VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            lbCausasp3_VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            lbCausasp4_VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            lbCausasp5_VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            cksp1VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp2VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp3VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp4VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            cksp5VR_Smarty.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
            

            // The Smarty test and monitoring controls take the same 9877 and 9862 lookups as the
            // VR test controls above.
            btnStart_Smarty.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 104, true);
            lblTermineTest_Smarty.Text = myLib.StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 107, true);
            lblSignal_Smarty.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 107, true);
            lblNoise_Smarty.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 108, true);
            TabMonitoraggioWireless_Smarty.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 103, true);
            // The Smarty start and stop buttons use 30176 with 130 and 131, as btnStart1 and
            // btnStop1 do.
            btnStart1_Smarty.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 130, true);
            btnStop1_Smarty.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 131, true);

            // Centrale DS100

            grpMonitorParametri_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 105, true);
            // The DS100 block reuses the 30176/117 and 30176/118 group lookups and the 9882
            // threshold lookups, 103 and 104.
            grpParametriGen_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 117, true);
            grpSegnalazioniAutonome_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 118, true);
            lblSogliaFoam_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 103, true);
            lblSogliaTamper_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 104, true);
            // The temperature threshold label takes 30176 with 129, the same pair its DS100VR
            // counterpart uses.
            lblSogliaTemperatura_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 129, true);
            lblStatoTamper_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 106, true);
            lblStatoFoam_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 107, true);
            lblStatoSirena_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 109, true);
            lblStatoFlash_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 110, true);
            lblStatoLedRosso_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 111, true);
            lblStatoLedVerde_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 112, true);
            // The thermal state label and the temperature check box both take 30176/122. The
            // tamper and foam check boxes around it take 120 and 121.
            lblStatoLanciaTermica_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 122, true);
            chkgrpSegnComSabotaggi_Tamper_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 120, true);
            chkgrpSegnComSabotaggi_Temperatura_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 122, true);
            chkgrpSegnComSabotaggi_Foam_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 121, true);
            // The supply check box here takes 30176/123, while its DS100VR counterpart takes
            // 30176/124.
            chkgrpSegnComSabotaggi_MancAlim_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 123, true);
            lblMode_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 126, true);
            // Here the missing-ack label takes 30176/128 and its unit takes id 52. The VR, Smarty
            // and DS100VR missing-ack labels instead take 9882/115 with a unit from id 138.
            lblMissingAckTIme_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 128, true);
            lblUDMMissingAckTIme_DS100.Text = myLib.StringheFunct.CercaStringa(52, _DatiGlobali.StringheGlobali, 0, true);
            lblSelezioneSonora_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 116, true);
            lblDurataSirena_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 117, true);
            // The duration unit takes id 52, as in every other variant.
            lblUDMDurataSirena_DS100.Text = myLib.StringheFunct.CercaStringa(52, _DatiGlobali.StringheGlobali, 0, true);
            lblLampeggiMinuto_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 119, true);
            chk_led_status_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 120, true);
            chk_led_prg_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 121, true);
            chkEnableTamper_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 123, true);
            // The temperature enable check box takes 30176/119, while the tamper and foam enable
            // boxes on either side keep their 9882 second numbers, 123 and 122.
            chkEnableTemperatura_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 119, true);
            chkEnableFoam_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 122, true);
            // This repeats the 9593/102 lookup that btnDefaultSirena_DS100 already received in the
            // default-button section above.
            btnDefaultSirena_DS100.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);
            // btnStart1_DS100 takes 9331 with 0, the lookup used for the real-time tab pages. Its
            // DS100VR counterpart takes 30176/130 instead.
            btnStart1_DS100.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);

            // Centrale Wireless DS100 

            grpMonitorParametri_DS100VR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 105, true);
            // The DS100VR block mirrors the DS100 block for the group, threshold and temperature
            // threshold captions, using the same ids and second numbers.
            grpParametriGen_DS100VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 117, true);
            grpSegnalazioniAutonome_DS100VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 118, true);
            lblSogliaFoam_DS100VR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 103, true);
            lblSogliaTamper_DS100VR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 104, true);
            lblSogliaTemperatura_DS100VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 129, true);
            // grpMonitorParametri_DS100, not a DS100VR control, is assigned 9882/105 here a second
            // time. The DS100VR monitor group keeps the caption it got at the top of this block.
            grpMonitorParametri_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 105, true);

            // The DS100VR state labels take 9882 with 106 to 112, the same sequence as the other
            // variants.
            lblStatoTamperVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 106, true);
            lblStatoFoamVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 107, true);
            lblStatoBatteriaVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 108, true);
            lblStatoSirenaVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 109, true);
            lblStatoFlashVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 110, true);
            lblStatoLedRossoVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 111, true);
            lblStatoLedVerdeVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 112, true);

            // The signal and battery level labels take 113 and 114, as in the VR and Smarty
            // blocks.
            lblLivelloSegnale_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 113, true);
            lblLivelloBatteria_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 114, true);
            // As in the DS100 block, the thermal state label and the temperature check box share
            // 30176/122.
            lblStatoLanciaTermicaVR_DS100.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 122, true);
            chkgrpSegnComSabotaggi_Tamper_DS100VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 120, true);
            chkgrpSegnComSabotaggi_Temperatura_DS100VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 122, true);
            chkgrpSegnComSabotaggi_Foam_DS100VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 121, true);
            // The supply check box takes 30176/124 here, against 123 in the DS100 block.
            chkgrpSegnComSabotaggi_MancAlim_DS100VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 124, true);
            lblMode_DS100VR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 126, true);
            // The missing-ack label and its unit follow the VR pattern, 9882/115 with unit id 138,
            // rather than the DS100 one.
            lblMissingAckTIme_DS100VR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 115, true);
            lblUDMMissingAckTIme_DS100VR.Text = myLib.StringheFunct.CercaStringa(138, _DatiGlobali.StringheGlobali, 0, true);
            lblSelezioneSonoraVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 116, true);
            lblDurataSirenaVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 117, true);
            lblUDMDurataSirenaVR_DS100.Text = myLib.StringheFunct.CercaStringa(52, _DatiGlobali.StringheGlobali, 0, true);
            lblLampeggiMinutoVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 119, true);
            // The LED and enable check boxes take the same lookups as in the DS100 block: 120,
            // 121, 123, 30176/119 and 122.
            chk_led_statusVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 120, true);
            chk_led_prgVR_DS100.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 121, true);
            chkEnableTamper_DS100VR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 123, true);
            chkEnableTemperatura_DS100VR.Text= myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 119, true);
            chkEnableFoam_DS100VR.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 122, true);
            btnDefaultSirenaVR_DS100.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);
            // The DS100VR test controls take 9877 with 104, 107, 108 and 103, plus 9862/107 for
            // the end-of-test label, the same as the VR block.
            btnStart_DS100VR.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 104, true);
            lblTermineTest_DS100VR.Text = myLib.StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 107, true);
            lblSignal_DS100VR.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 107, true);
            lblNoise_DS100VR.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 108, true);
            TabMonitoraggioWireless_DS100.Text = myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 103, true);
            // The DS100VR start and stop buttons take 30176 with 130 and 131.
            btnStart1_DS100VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 130, true);
            btnStop1_DS100VR.Text = myLib.StringheFunct.CercaStringa(30176, _DatiGlobali.StringheGlobali, 131, true);

            // Both Brand checks have already run, so the settings object is not needed for the
            // rest of the method.
            p = null;

            // Both buttons are enabled only when IsAuth accepts the current group's Autorizzazioni
            // for the byte value 24. The check is made twice, once for each button, so the two
            // buttons always end up in the same state.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)24);

            // toolStripButton3 gets only a caption, from 30033 with second number 100. Its Enabled
            // state is not changed by this method.
            toolStripButton3.Text = myLib.StringheFunct.CercaStringa(30033, _DatiGlobali.StringheGlobali, 100, true);
            
        }
    }
}
