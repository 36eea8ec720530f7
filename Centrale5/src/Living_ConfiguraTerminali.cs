/*
 * Puts the terminal-configuration form's captions into the current language from the global string
 * table `_DatiGlobali.StringheGlobali`: `ImpostaLinguaZona` prepares the zone page and
 * `ImpostaLinguaOut` the output page. Each caption comes from `myLib.StringheFunct.CercaStringa`,
 * called with a group number and an index within that group. Besides captions, the zone method
 * also names the area check boxes from `_ram.Descrizioni.aree` by control unit model, shows or
 * hides the tamper button, and fills the thermostat and dimmer-output combos. The output method
 * fills the icon combos and enables the dimmer, relay and interlock options only for outputs that
 * `general.isUscitaDimmerValida` accepts. Both read `_DatiGlobali`, `_ram` and `_cliente`, so
 * these must be set before either is called.
 */
using Infragistics.Win.UltraWinEditors;
using myLib;
using Personal;
using System;
using System.Timers;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_ConfiguraTerminali : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets zone-page captions, then area names, option check boxes, action buttons and the
        /// dimmer and calibration section, in that order; it also changes which controls are
        /// visible, so the result depends on `_cliente.Modello`, `_sWhere`, `_Device` and
        /// `_OrdDevice` at call time.
        /// </summary>
        public void ImpostaLinguaZona()
        {
            // The same tooltip string (group 30036, index 100) is also set in `ImpostaLinguaOut`,
            // so whichever page was prepared last leaves the same text on the button.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100);
            this.lblDescrizioneZona.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);
            this.lblTipoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111);
            this.lblBilanciamentoZona.Text = myLib.StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0);
            // Group 9303 is shared by several zone labels with indices 100 to 105; index 104 is
            // used three times below, so the pulse, duration and cycle unit labels always show the
            // same text.
            this.lblTempoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
            this.lblTappZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101);
            this.lblDurataZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
            this.lblTermostatoAss.Text = myLib.StringheFunct.CercaStringa(30149, _DatiGlobali.StringheGlobali, 107);
            this.lblImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
            this.lblUdmImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            this.lblUdmDurataZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            this.lblCicliZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105);
            // Index 0 is used for strings whose group has a single entry, here the "unlimited
            // cycles" check box caption.
            this.uceCicliIllimitatiZONE.Text = myLib.StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0);
            this.lblUdmCicliZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            this.chkRTZona.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0);
            this.GrpAreeZona.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);

            // The model decides how many area check boxes get a name: `TDIGIT_BASIC` names 10,
            // `TDIGIT_ADVANCED` 20, and `TDIGIT_COMPACT` and `T900` all 30. A model matching no
            // case leaves every area box with its current text and visibility. `aree` must hold at
            // least as many entries as the model names, or indexing throws; for example, `T900`
            // reads up to `aree[29]`, so 30 entries are needed.
            switch (this._cliente.Modello)
            {
                case (int)globaldef.ModelliCU.TDIGIT_BASIC:
                    // Check box `uceIN_n` takes the description of `aree[n-1]`, so the control
                    // numbering is one-based while the array is zero-based.
                    this.uceIN_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceIN_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceIN_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceIN_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceIN_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceIN_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceIN_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceIN_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceIN_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceIN_10.Text = _ram.Descrizioni.aree[9].descrizione;

                    // Boxes 11 to 30 are hidden for the basic model and keep whatever text they
                    // had. Nothing in this method makes them visible again.
                    this.uceIN_11.Visible = false;
                    this.uceIN_12.Visible = false;
                    this.uceIN_13.Visible = false;
                    this.uceIN_14.Visible = false;
                    this.uceIN_15.Visible = false;
                    this.uceIN_16.Visible = false;
                    this.uceIN_17.Visible = false;
                    this.uceIN_18.Visible = false;
                    this.uceIN_19.Visible = false;
                    this.uceIN_20.Visible = false;
                    this.uceIN_21.Visible = false;
                    this.uceIN_22.Visible = false;
                    this.uceIN_23.Visible = false;
                    this.uceIN_24.Visible = false;
                    this.uceIN_25.Visible = false;
                    this.uceIN_26.Visible = false;
                    this.uceIN_27.Visible = false;
                    this.uceIN_28.Visible = false;
                    this.uceIN_29.Visible = false;
                    this.uceIN_30.Visible = false;
                    break;

                // The advanced model names areas 1 to 20 and hides boxes 21 to 30, the same
                // pattern as the basic case with a higher limit.
                case (int)globaldef.ModelliCU.TDIGIT_ADVANCED:
                    this.uceIN_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceIN_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceIN_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceIN_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceIN_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceIN_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceIN_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceIN_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceIN_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceIN_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceIN_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.uceIN_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.uceIN_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.uceIN_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.uceIN_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    this.uceIN_16.Text = _ram.Descrizioni.aree[15].descrizione;
                    this.uceIN_17.Text = _ram.Descrizioni.aree[16].descrizione;
                    this.uceIN_18.Text = _ram.Descrizioni.aree[17].descrizione;
                    this.uceIN_19.Text = _ram.Descrizioni.aree[18].descrizione;
                    this.uceIN_20.Text = _ram.Descrizioni.aree[19].descrizione;

                    this.uceIN_21.Visible = false;
                    this.uceIN_22.Visible = false;
                    this.uceIN_23.Visible = false;
                    this.uceIN_24.Visible = false;
                    this.uceIN_25.Visible = false;
                    this.uceIN_26.Visible = false;
                    this.uceIN_27.Visible = false;
                    this.uceIN_28.Visible = false;
                    this.uceIN_29.Visible = false;
                    this.uceIN_30.Visible = false;
                    break;

                // The compact model uses all 30 area boxes, so nothing is hidden in this case.
                case (int)globaldef.ModelliCU.TDIGIT_COMPACT:
                    this.uceIN_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceIN_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceIN_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceIN_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceIN_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceIN_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceIN_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceIN_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceIN_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceIN_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceIN_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.uceIN_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.uceIN_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.uceIN_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.uceIN_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    this.uceIN_16.Text = _ram.Descrizioni.aree[15].descrizione;
                    this.uceIN_17.Text = _ram.Descrizioni.aree[16].descrizione;
                    this.uceIN_18.Text = _ram.Descrizioni.aree[17].descrizione;
                    this.uceIN_19.Text = _ram.Descrizioni.aree[18].descrizione;
                    this.uceIN_20.Text = _ram.Descrizioni.aree[19].descrizione;
                    this.uceIN_21.Text = _ram.Descrizioni.aree[20].descrizione;
                    this.uceIN_22.Text = _ram.Descrizioni.aree[21].descrizione;
                    this.uceIN_23.Text = _ram.Descrizioni.aree[22].descrizione;
                    this.uceIN_24.Text = _ram.Descrizioni.aree[23].descrizione;
                    this.uceIN_25.Text = _ram.Descrizioni.aree[24].descrizione;
                    this.uceIN_26.Text = _ram.Descrizioni.aree[25].descrizione;
                    this.uceIN_27.Text = _ram.Descrizioni.aree[26].descrizione;
                    this.uceIN_28.Text = _ram.Descrizioni.aree[27].descrizione;
                    this.uceIN_29.Text = _ram.Descrizioni.aree[28].descrizione;
                    this.uceIN_30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;

                // `T900` names the same 30 areas as the compact model; neither case changes
                // visibility.
                case (int)globaldef.ModelliCU.T900:
                    this.uceIN_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceIN_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceIN_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceIN_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceIN_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceIN_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceIN_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceIN_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceIN_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceIN_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceIN_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.uceIN_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.uceIN_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.uceIN_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.uceIN_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    this.uceIN_16.Text = _ram.Descrizioni.aree[15].descrizione;
                    this.uceIN_17.Text = _ram.Descrizioni.aree[16].descrizione;
                    this.uceIN_18.Text = _ram.Descrizioni.aree[17].descrizione;
                    this.uceIN_19.Text = _ram.Descrizioni.aree[18].descrizione;
                    this.uceIN_20.Text = _ram.Descrizioni.aree[19].descrizione;
                    this.uceIN_21.Text = _ram.Descrizioni.aree[20].descrizione;
                    this.uceIN_22.Text = _ram.Descrizioni.aree[21].descrizione;
                    this.uceIN_23.Text = _ram.Descrizioni.aree[22].descrizione;
                    this.uceIN_24.Text = _ram.Descrizioni.aree[23].descrizione;
                    this.uceIN_25.Text = _ram.Descrizioni.aree[24].descrizione;
                    this.uceIN_26.Text = _ram.Descrizioni.aree[25].descrizione;
                    this.uceIN_27.Text = _ram.Descrizioni.aree[26].descrizione;
                    this.uceIN_28.Text = _ram.Descrizioni.aree[27].descrizione;
                    this.uceIN_29.Text = _ram.Descrizioni.aree[28].descrizione;
                    this.uceIN_30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
            }

            // The Contact ID label text comes from group 9036; its label and text box are made
            // visible after the option loop below.
            this.lblContactIDZona.Text = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107);
            GrpOpzioniZona.Text = myLib.StringheFunct.CercaStringa(9045, this._DatiGlobali.StringheGlobali, 0);

            // Walks the first 13 children of `GrpOpzioniZona` by position (indices 0 to 12), so
            // the group must contain at least 13 controls. Which string each child gets depends on
            // its `Tag`, not on its place in the collection.
            for (byte i = 0; i <= 12; i++)
            {
                // A `Tag` of 12 takes its caption from a separate group (30125, index 100) instead
                // of the shared option group. A null `Tag` converts to 0 through `Convert.ToByte`,
                // and a `Tag` that is not a number 0 to 255 makes the conversion throw.
                if (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) == 12) // TAG = 12 = RIENTRA IN LUI STESSO
                {
                    GrpOpzioniZona.Controls[i].Text = myLib.StringheFunct.CercaStringa(30125, this._DatiGlobali.StringheGlobali, 100);
                }
                else
                {
                    // The caption index is 100 plus the `Tag` value; for example, a control tagged
                    // 3 gets group 9065, index 103. The addition is done in `int`, so a byte tag
                    // cannot overflow it.
                    GrpOpzioniZona.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, this._DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniZona.Controls[i].Tag));
                }
                // Every one of the 13 option controls is made visible, whichever caption branch it
                // took.
                GrpOpzioniZona.Controls[i].Visible = true;
            }
            lblContactIDZona.Visible = true;
            txtContactIDZona.Visible = true;

            // The four action buttons read consecutive indices 100 to 103 of group 30025.
            this.btnAllarmeZona_Zona.Text = myLib.StringheFunct.CercaStringa(30025, this._DatiGlobali.StringheGlobali, 100);
            this.btnEsclZona_Zona.Text = myLib.StringheFunct.CercaStringa(30025, this._DatiGlobali.StringheGlobali, 101);
            this.btnSabotaggioTerm_Zona.Text = myLib.StringheFunct.CercaStringa(30025, this._DatiGlobali.StringheGlobali, 102);
            this.btnTempoRealeZona_Zona.Text = myLib.StringheFunct.CercaStringa(30025, this._DatiGlobali.StringheGlobali, 103);

            // When `_sWhere` is "E" the tamper button is always hidden; otherwise it is shown,
            // unless the next check hides it again.
            if (_sWhere == "E")
            {
                this.btnSabotaggioTerm_Zona.Visible = false;
            }
            else
            {
                this.btnSabotaggioTerm_Zona.Visible = true;
                // Because of the short-circuit `&&`, `VettoreTipoEspansioni` is indexed with
                // `_OrdDevice` only when `_Device` is 2. The button is then hidden if that
                // expansion's type equals `TYPE_USCITA_SIRENA_B_UPLOAD`.
                if (_Device == 2 && _ram.VettoreTipoEspansioni[this._OrdDevice] == (int)general.DIPOSITIVI_ESPANSIBILI.TYPE_USCITA_SIRENA_B_UPLOAD)
                {
                    this.btnSabotaggioTerm_Zona.Visible = false;
                }
            }

            // DIMMER
            CaricaCombo("TERMO", ref cmbTermostatoAss, 0);
            // Both combos are filled through `CaricaCombo`, selected by the key string; the
            // thermostat list is loaded just before the dimmer output list.
            CaricaCombo("USCITEDIMMER", ref cmbUscitaUpDownDimmer, 0);
            // The calibration labels and the start button read indices 101 to 105 of group 30198
            // in sequence.
            this.lblTaratura.Text = myLib.StringheFunct.CercaStringa(30198, this._DatiGlobali.StringheGlobali, 101);
            this.lblUDMTaratura.Text = myLib.StringheFunct.CercaStringa(30198, this._DatiGlobali.StringheGlobali, 102);
            this.lblTempAmbiente.Text = myLib.StringheFunct.CercaStringa(30198, this._DatiGlobali.StringheGlobali, 103);
            this.lblUDMTempAmbiente.Text = myLib.StringheFunct.CercaStringa(30198, this._DatiGlobali.StringheGlobali, 104);
            this.btnAvviaTaratura.Text = myLib.StringheFunct.CercaStringa(30198, this._DatiGlobali.StringheGlobali, 105);
        }

        /// <summary>
        /// Sets output-page captions, fills the ON and OFF icon combos, and decides which output
        /// options the user may change. Enablement of the dimmer, relay and interlock boxes is
        /// recomputed from the current output on every call.
        /// </summary>
        public void ImpostaLinguaOut()
        {
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100);
            this.lblDescrizioneOut.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);
            this.GrpOpzioniOut.Text = myLib.StringheFunct.CercaStringa(9314, this._DatiGlobali.StringheGlobali, 0);
            // Group 9312 supplies the option captions at indices 100 to 105 and 108 to 111;
            // indices 106 and 107 are not used here, and editor 17 takes 104 while editor 16 takes
            // 103.
            this.ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100);
            this.ultraCheckEditor2.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101);
            this.chkBuzzer_OUT.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102);
            this.ultraCheckEditor17.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 104);
            this.ultraCheckEditor16.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103);
            this.ultraCheckEditor18.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105);
            this.chkDimmer_OUT.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108);
            this.chkUsoRele_OUT.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109);
            this.ultraCheckEditor19.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110);
            this.chkInterblocco_OUT.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 111);

            // This option is made visible unconditionally, unlike the icon group below, whose
            // visibility depends on the brand.
            this.ultraCheckEditor18.Visible = true;

            // << CARICA COMBO ICON >>
            CaricaCombo("ICON", ref this.cmbIcona_OUT_ON, 0);
            // Both icon combos are loaded from the same "ICON" source, so the ON and OFF states
            // offer the same choices.
            CaricaCombo("ICON", ref this.cmbIcona_OUT_OFF, 0);
            this.grpIconaOUT.Text = myLib.StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100);

            this.chkDimmer_OUT.Visible = true;
            this.chkUsoRele_OUT.Visible = true;
            this.ultraCheckEditor19.Visible = true;
            this.chkInterblocco_OUT.Visible = true;

            // The icon group is shown only for `Brand` 1 or 2; for any other brand its visibility
            // stays as it was.
            if (mypers.Brand == 1 || mypers.Brand == 2)
                this.grpIconaOUT.Visible = true;

            // All three options are disabled first, so an output that fails the validity check
            // never keeps them enabled from an earlier call.
            this.chkDimmer_OUT.Enabled = false;
            this.chkUsoRele_OUT.Enabled = false;
            this.chkInterblocco_OUT.Enabled = false;

            // Whether the output supports dimming is decided from firmware, RAM image, physical
            // index `_IndiceFisico` and model together; only then can the dimmer and relay options
            // be changed.
            if (general.isUscitaDimmerValida(this._cliente.Firmware, this._ram, this._IndiceFisico, this._cliente.Modello))
            {
                this.chkDimmer_OUT.Enabled = true;
                this.chkUsoRele_OUT.Enabled = true;
                // Interlock is allowed only when `_Terminale` is 0 or 2. For any other terminal it
                // stays disabled even when the output supports dimming.
                if (_Terminale == 0 || _Terminale == 2)
                    this.chkInterblocco_OUT.Enabled = true;
                else
                    this.chkInterblocco_OUT.Enabled = false;
            }

            // The remaining labels cover monostable timing (groups 9313 and 30085), icon states
            // (group 30076, indices 104 and 105) and output type (group 30111, index 101).
            this.lblMonostabileOut.Text = myLib.StringheFunct.CercaStringa(9313, this._DatiGlobali.StringheGlobali, 0);
            this.lblMonostabileOut_300.Text = myLib.StringheFunct.CercaStringa(30085, this._DatiGlobali.StringheGlobali, 100);
            this.lblMonostabileOut_300_Info.Text = myLib.StringheFunct.CercaStringa(30085, this._DatiGlobali.StringheGlobali, 101);
            this.lblIcona_OUT_ON.Text = myLib.StringheFunct.CercaStringa(30076, this._DatiGlobali.StringheGlobali, 104);
            this.lblIcona_OUT_OFF.Text = myLib.StringheFunct.CercaStringa(30076, this._DatiGlobali.StringheGlobali, 105);
            this.lblTipoUscitaOUT.Text = myLib.StringheFunct.CercaStringa(30111, this._DatiGlobali.StringheGlobali, 101);
        }
    }
}
