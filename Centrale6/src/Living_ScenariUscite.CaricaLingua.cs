/*
 * Localises the scenario-output editor and fills its combo boxes from the `_ram` configuration,
 * then writes the chosen outputs and values back into `_ram.uscite_dimmer_eventi` when the form
 * closes. `CaricaLingua` sets label texts through `StringheFunct.CercaStringa` lookups on
 * `_datiglob.StringheGlobali` and calls the `CaricaCombo...` loaders, which rebuild each combo's
 * items. `CaricaComboUsciteDimming` decides what the numbers stored in each `cmbUscitaN` mean.
 * `FormToStructScenarioDimming` reads those numbers back and uses them to pick which of the row's
 * value controls to save. Several branches depend on `FirmwareMaggioreDi(_Cliente, "3.0")`, which
 * switches both the number of visible rows and the value of the first output entry.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using myLib;

namespace Centrale6
{
    public partial class Living_ScenariUscite : Form
    {
        /// <summary>
        /// Rebuilds all texts and items on the form, so any selection made before this call is
        /// replaced by each loader's default. Rows 11 to 30 are loaded only when
        /// `FirmwareMaggioreDi(_Cliente, "3.0")` is true.
        /// </summary>
        private void CaricaLingua()
        {
            tpScenariUsciteDimmer.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 124);
            lblScenarioUscita.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 124);
            lbDescr.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 121);

            // The scenario list shows one item per dimmer struct, captioned with the description
            // stored in `_ram` at this moment. A later change to `Descrizione` shows up here only
            // through a reload or the direct `DisplayText` update in
            // `FormToStructScenarioDimming`.
            cmbScenarioUscita.Items.Clear();
            for (byte i = 0; i < general.N_DIMMER_STRUCTS; i++)
            {
                // The item value is the index as a string, but `FormToStructScenarioDimming`
                // reaches items by position, so the item order must match the struct index.
                cmbScenarioUscita.Items.Add(Convert.ToString(i), _ram.uscite_dimmer_eventi[i].Descrizione);
            }

            // Every output combo starts from the same list, with 255 passed as the initial
            // selection.
            CaricaComboUsciteDimming(ref cmbUscita1, 255);
            CaricaComboUsciteDimming(ref cmbUscita2, 255);
            CaricaComboUsciteDimming(ref cmbUscita3, 255);
            CaricaComboUsciteDimming(ref cmbUscita4, 255);
            CaricaComboUsciteDimming(ref cmbUscita5, 255);
            CaricaComboUsciteDimming(ref cmbUscita6, 255);
            CaricaComboUsciteDimming(ref cmbUscita7, 255);
            CaricaComboUsciteDimming(ref cmbUscita8, 255);
            CaricaComboUsciteDimming(ref cmbUscita9, 255);
            CaricaComboUsciteDimming(ref cmbUscita10, 255);

            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                CaricaComboUsciteDimming(ref cmbUscita11, 255);
                CaricaComboUsciteDimming(ref cmbUscita12, 255);
                CaricaComboUsciteDimming(ref cmbUscita13, 255);
                CaricaComboUsciteDimming(ref cmbUscita14, 255);
                CaricaComboUsciteDimming(ref cmbUscita15, 255);
                CaricaComboUsciteDimming(ref cmbUscita16, 255);
                CaricaComboUsciteDimming(ref cmbUscita17, 255);
                CaricaComboUsciteDimming(ref cmbUscita18, 255);
                CaricaComboUsciteDimming(ref cmbUscita19, 255);
                CaricaComboUsciteDimming(ref cmbUscita20, 255);
                CaricaComboUsciteDimming(ref cmbUscita21, 255);
                CaricaComboUsciteDimming(ref cmbUscita22, 255);
                CaricaComboUsciteDimming(ref cmbUscita23, 255);
                CaricaComboUsciteDimming(ref cmbUscita24, 255);
                CaricaComboUsciteDimming(ref cmbUscita25, 255);
                CaricaComboUsciteDimming(ref cmbUscita26, 255);
                CaricaComboUsciteDimming(ref cmbUscita27, 255);
                CaricaComboUsciteDimming(ref cmbUscita28, 255);
                CaricaComboUsciteDimming(ref cmbUscita29, 255);
                CaricaComboUsciteDimming(ref cmbUscita30, 255);
            }

            // Each row has three alternative value editors (on/off state, shutter position,
            // fog-device state) plus the numeric `nudDimmN`. They are all filled here, and the one
            // saved is chosen later from the selected output.
            CaricaComboUsciteONOFF(ref cmbDimm1, 0);
            CaricaComboUsciteONOFF(ref cmbDimm2, 0);
            CaricaComboUsciteONOFF(ref cmbDimm3, 0);
            CaricaComboUsciteONOFF(ref cmbDimm4, 0);
            CaricaComboUsciteONOFF(ref cmbDimm5, 0);
            CaricaComboUsciteONOFF(ref cmbDimm6, 0);
            CaricaComboUsciteONOFF(ref cmbDimm7, 0);
            CaricaComboUsciteONOFF(ref cmbDimm8, 0);
            CaricaComboUsciteONOFF(ref cmbDimm9, 0);
            CaricaComboUsciteONOFF(ref cmbDimm10, 0);

            CaricaComboPosizioniTapparella(ref cmbTapp1, 0);
            CaricaComboPosizioniTapparella(ref cmbTapp2, 0);
            CaricaComboPosizioniTapparella(ref cmbTapp3, 0);
            CaricaComboPosizioniTapparella(ref cmbTapp4, 0);
            CaricaComboPosizioniTapparella(ref cmbTapp5, 0);
            CaricaComboPosizioniTapparella(ref cmbTapp6, 0);
            CaricaComboPosizioniTapparella(ref cmbTapp7, 0);
            CaricaComboPosizioniTapparella(ref cmbTapp8, 0);
            CaricaComboPosizioniTapparella(ref cmbTapp9, 0);
            CaricaComboPosizioniTapparella(ref cmbTapp10, 0);

            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb1, 0);
            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb2, 0);
            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb3, 0);
            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb4, 0);
            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb5, 0);
            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb6, 0);
            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb7, 0);
            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb8, 0);
            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb9, 0);
            CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb10, 0);

            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                CaricaComboUsciteONOFF(ref cmbDimm11, 0);
                CaricaComboUsciteONOFF(ref cmbDimm12, 0);
                CaricaComboUsciteONOFF(ref cmbDimm13, 0);
                CaricaComboUsciteONOFF(ref cmbDimm14, 0);
                CaricaComboUsciteONOFF(ref cmbDimm15, 0);
                CaricaComboUsciteONOFF(ref cmbDimm16, 0);
                CaricaComboUsciteONOFF(ref cmbDimm17, 0);
                CaricaComboUsciteONOFF(ref cmbDimm18, 0);
                CaricaComboUsciteONOFF(ref cmbDimm19, 0);
                CaricaComboUsciteONOFF(ref cmbDimm20, 0);
                CaricaComboUsciteONOFF(ref cmbDimm21, 0);
                CaricaComboUsciteONOFF(ref cmbDimm22, 0);
                CaricaComboUsciteONOFF(ref cmbDimm23, 0);
                CaricaComboUsciteONOFF(ref cmbDimm24, 0);
                CaricaComboUsciteONOFF(ref cmbDimm25, 0);
                CaricaComboUsciteONOFF(ref cmbDimm26, 0);
                CaricaComboUsciteONOFF(ref cmbDimm27, 0);
                CaricaComboUsciteONOFF(ref cmbDimm28, 0);
                CaricaComboUsciteONOFF(ref cmbDimm29, 0);
                CaricaComboUsciteONOFF(ref cmbDimm30, 0);

                CaricaComboPosizioniTapparella(ref cmbTapp11, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp12, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp13, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp14, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp15, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp16, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp17, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp18, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp19, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp20, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp21, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp22, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp23, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp24, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp25, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp26, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp27, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp28, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp29, 0);
                CaricaComboPosizioniTapparella(ref cmbTapp30, 0);

                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb11, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb12, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb13, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb14, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb15, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb16, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb17, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb18, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb19, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb20, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb21, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb22, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb23, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb24, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb25, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb26, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb27, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb28, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb29, 0);
                CaricaComboUsciteONOFFNebbiogeno(ref cmbNebb30, 0);
            }

            // Rows 11 to 30 are shown or hidden as a block according to the firmware check. A row
            // is touched only when the direct (non-recursive) search of `pnlScenarioDimming` finds
            // exactly one control of each listed name.
            for (int i = 11; i <= 30; i++)
            {
                if ((pnlScenarioDimming.Controls.Find("lblUscita" + i.ToString(), false).Length == 1) &&
                    (pnlScenarioDimming.Controls.Find("lblTratto" + i.ToString(), false).Length == 1) &&
                    (pnlScenarioDimming.Controls.Find("cmbUscita" + i.ToString(), false).Length == 1) &&
                    (pnlScenarioDimming.Controls.Find("cmbTapp" + i.ToString(), false).Length == 1) &&
                    (pnlScenarioDimming.Controls.Find("cmbDimm" + i.ToString(), false).Length == 1) &&
                    (pnlScenarioDimming.Controls.Find("nudDimm" + i.ToString(), false).Length == 1)
                  )
                {
                    Label lblUscita = (Label)pnlScenarioDimming.Controls.Find("lblUscita" + i.ToString(), false)[0];
                    Label lblTratto = (Label)pnlScenarioDimming.Controls.Find("lblTratto" + i.ToString(), false)[0];
                    UltraComboEditor cmbUscita = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbUscita" + i.ToString(), false)[0];
                    UltraComboEditor cmbPos = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbTapp" + i.ToString(), false)[0];
                    UltraComboEditor cmbDim = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbDimm" + i.ToString(), false)[0];
                    UltraComboEditor cmbNebb = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbNebb" + i.ToString(), false)[0];
                    NumericUpDown nudD = (NumericUpDown)pnlScenarioDimming.Controls.Find("nudDimm" + i.ToString(), false)[0];

                    // On the newer firmware the row starts with only the output combo and the
                    // numeric editor visible. The three combo editors start hidden whatever output
                    // is selected.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        lblUscita.Visible = true;
                        lblTratto.Visible = true;
                        cmbUscita.Visible = true;
                        cmbPos.Visible = false;
                        cmbDim.Visible = false;
                        cmbNebb.Visible = false;
                        nudD.Visible = true;
                    }
                    else
                    {
                        lblUscita.Visible = false;
                        lblTratto.Visible = false;
                        cmbUscita.Visible = false;
                        cmbPos.Visible = false;
                        cmbDim.Visible = false;
                        cmbNebb.Visible = false;
                        nudD.Visible = false;
                    }
                }
            }
            // All thirty row labels get the same text, including rows that the loop above may have
            // hidden.
            lblImpostazioniUsciteDimming.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 125);
            lblUscita1.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita2.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita3.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita4.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita5.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita6.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita7.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita8.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita9.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita10.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita11.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita12.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita13.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita14.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita15.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita16.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita17.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita18.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita19.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita20.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita21.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita22.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita23.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita24.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita25.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita26.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita27.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita28.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita29.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);
            lblUscita30.Text = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 126);

            btnDescrizioniDefault.Text = StringheFunct.CercaStringa(30123, _datiglob.StringheGlobali, 0);
            btnEventi.Text = StringheFunct.CercaStringa(30162, _datiglob.StringheGlobali, 102);
            lntEliminaTutti.Text = StringheFunct.CercaStringa(9905, _datiglob.StringheGlobali, 100);
        }

        /// <summary>
        /// Resets every dimmer scenario description to a localised prefix plus a 1-based number.
        /// For example, index 0 gets the prefix followed by " 1". It changes only `_ram`, so the
        /// scenario combo keeps its old captions until `CaricaLingua` runs again.
        /// </summary>
        public void InizializzaDescrizioniUsciteDimmerEventi()
        {
            for (byte i = 0; i < general.N_DIMMER_STRUCTS; i++)
            {
                _ram.uscite_dimmer_eventi[i].Descrizione = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 129) + " " + (i + 1).ToString();
            }
        }

        /// <summary>
        /// Fills a combo with four localised choices whose values are 0 to 3. The `selected`
        /// argument is then tried as the value, and 0 is set if the combo's value reads back null.
        /// </summary>
        private void CaricaComboUsciteONOFF(ref UltraComboEditor MyCombo, byte selected)
        {
            MyCombo.Items.Clear();
            MyCombo.Items.Add(0, StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 100));
            MyCombo.Items.Add(1, StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 101));
            MyCombo.Items.Add(2, StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 102));
            MyCombo.Items.Add(3, StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 103));

            MyCombo.Value = selected;
            if (MyCombo.Value == null)
            {
                MyCombo.Value = 0;
            }
        }

        /// <summary>
        /// Same pattern as `CaricaComboUsciteONOFF`, but only values 0 and 1 are offered.
        /// </summary>
        private void CaricaComboUsciteONOFFNebbiogeno(ref UltraComboEditor MyCombo, byte selected)
        {
            MyCombo.Items.Clear();
            MyCombo.Items.Add(0, StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 100));
            MyCombo.Items.Add(1, StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 101));

            MyCombo.Value = selected;
            if (MyCombo.Value == null)
            {
                MyCombo.Value = 0;
            }
        }

        /// <summary>
        /// Shutter position choices carry the values 5, 9, 7, 8 and 6 in that display order, so the
        /// list order does not follow the numeric order. The value stored by
        /// `FormToStructScenarioDimming` is one of these numbers, not the list position.
        /// </summary>
        private void CaricaComboPosizioniTapparella(ref UltraComboEditor MyCombo, byte selected)
        {
            MyCombo.Items.Clear();
            MyCombo.Items.Add(5, StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 101));
            MyCombo.Items.Add(9, StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 102));
            MyCombo.Items.Add(7, StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 103));
            MyCombo.Items.Add(8, StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 104));
            MyCombo.Items.Add(6, StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 105));

            // `CaricaLingua` passes 0 here, which is not among this combo's item values.
            MyCombo.Value = selected;
            if (MyCombo.Value == null)
            {
                MyCombo.Value = 0;
            }
        }

        /// <summary>
        /// Returns true only when all four relay-function flags of shutter `indice` are false.
        /// `indice` indexes `_ram.tapparelle`, not the terminal table.
        /// </summary>
        private bool NotIsPuntoLuce(byte indice)
        {
            bool ret = false;

            if (!_ram.tapparelle[indice].tapp_options.funz_1_interruttore_rele &&
                !_ram.tapparelle[indice].tapp_options.funz_2_interruttore_rele &&
                !_ram.tapparelle[indice].tapp_options.funz_1_pulsante_rele &&
                !_ram.tapparelle[indice].tapp_options.funz_2_pulsante_rele)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Returns true when the shutter at `indice` uses none of the three single-button or
        /// no-button modes. Otherwise it returns true only when the terminal at `i` has a non-zero
        /// `tipo_uscita`. The two arguments index different tables: `indice` is a shutter, `i` is a
        /// physical terminal.
        /// </summary>
        private bool HasOneSpareEndpoint(byte indice, int i)
        {
            bool ret = false;
            // Se non funzionanti a singolo ingresso/pulsante:
            if (!_ram.tapparelle[indice].tapp_options.funz_senza_pulsanti &&
                !_ram.tapparelle[indice].tapp_options.funz_singolo_pulsante &&
                !_ram.tapparelle[indice].tapp_options.funz_singolo_pulsante_long_press)
            {
                ret = true;
            }
            else if (_ram.tipizzazioni_terminale[i].tipo_uscita != 0)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Builds the list of outputs a scenario row can drive. The item value encodes the kind of
        /// output. The first entry is 65535 on the newer firmware and 255 otherwise. Fixed outputs
        /// use `MAX_NUM_ZONE`, `MAX_NUM_ZONE + 1` and `MAX_NUM_ZONE + 3`. A physical terminal uses
        /// its index `i`. An autonomous shutter uses `32768 + i`. `FormToStructScenarioDimming`
        /// depends on this encoding.
        /// </summary>
        private void CaricaComboUsciteDimming(ref UltraComboEditor MyCombo, byte selected)
        {
            // Output parameters of `Trova_Device_OrdDevice_Corrispondente`. They are declared once
            // and reused for every terminal in the loop.
            Int16 firstVal = 0;
            Int16 indexVal = 0;
            Int16 E = 0;

            MyCombo.Items.Clear();
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                MyCombo.Items.Add(65535, StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 122));
            }
            else
            {
                MyCombo.Items.Add(255, StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 122));
            }

            // Only `uscitefisse` entries 0, 1 and 3 are offered here, each keyed by `MAX_NUM_ZONE`
            // plus its own index.
            MyCombo.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
            MyCombo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
            MyCombo.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[3].descrizione);

            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Only terminals whose `tipo_term` is 1 or 2 are candidates. Every other terminal
                // type is left out of the list.
                if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                {
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        // Maps terminal `i` to a device kind (`firstVal`) and that device's
                        // ordinal (`indexVal`), which is then used as an index into
                        // `_ram.tapparelle`.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref firstVal, ref indexVal, ref E);

                        // The terminal is hidden only when all of these hold: the device kind is
                        // 4, the shutter is `funz_autonomo`, `NotIsPuntoLuce` is true and
                        // `HasOneSpareEndpoint` is true. In every other case it is listed under
                        // its terminal index. For example, a kind-4 device that is not autonomous
                        // stays in the list as terminal `i`.
                        if (firstVal != 4 || ((!_ram.tapparelle[indexVal].tapp_options.funz_autonomo || !NotIsPuntoLuce(Convert.ToByte(indexVal))) || !HasOneSpareEndpoint(Convert.ToByte(indexVal), i)))
                        {
                            MyCombo.Items.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
                        }
                    }
                    else
                    {
                        MyCombo.Items.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
                    }
                }
            }

            // Shutters are added as separate entries keyed `32768 + i`. For example, shutter 2
            // becomes 32770. Only shutters flagged present in `DevPresenti.Tapparella` qualify,
            // and each must also be autonomous with `NotIsPuntoLuce` true.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, i))
                    {
                        if (_ram.tapparelle[i].tapp_options.funz_autonomo && NotIsPuntoLuce(Convert.ToByte(i)))
                        {
                            MyCombo.Items.Add(32768 + i, _ram.Descrizioni.tapparelle[i].descrizione.Trim());
                        }
                    }
                }
            }

            // If `selected` matches no item value and the combo's value reads back null, 0 is set
            // instead.
            MyCombo.Value = selected;
            if (MyCombo.Value == null)
            {
                MyCombo.Value = 0;
            }
        }

        /// <summary>
        /// Builds a different output list. Item 0 is a localised entry. Fixed outputs 0 to 4 are
        /// keyed `MAX_NUM_ZONE + 1` to `MAX_NUM_ZONE + 5`. Zones are keyed `i + 1`, one above their
        /// terminal index. Ten numbered entries follow, keyed `MAX_NUM_ZONE + 5 + d`, so d = 1
        /// gives `MAX_NUM_ZONE + 6`. These keys are not interchangeable with those of
        /// `CaricaComboUsciteDimming`.
        /// </summary>
        private void CaricaComboUscite(ref UltraComboEditor MyCombo, UInt16 selected)
        {
            MyCombo.Items.Clear();
            MyCombo.Items.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));
            MyCombo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
            MyCombo.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
            MyCombo.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione);
            MyCombo.Items.Add(general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[3].descrizione);
            MyCombo.Items.Add(general.MAX_NUM_ZONE + 5, _ram.Descrizioni.uscitefisse[4].descrizione);
            for (int i = 0; i < general.MAX_NUM_ZONE; i++)
            {
                if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                {
                    MyCombo.Items.Add(i + 1, _ram.Descrizioni.logici[i].descrizione.Trim());
                }
            }
            // `d` runs from 1 to 10 inclusive, and each caption is the localised prefix plus " "
            // and the number.
            for (byte d = 1; d <= 10; d++)
            {
                MyCombo.Items.Add(general.MAX_NUM_ZONE + 5 + d, StringheFunct.CercaStringa(9499, _datiglob.StringheGlobali, 0) + " " + d);
            }

            MyCombo.Value = selected;
            if (MyCombo.Value == null) MyCombo.Value = 0;
        }

        /// <summary>
        /// Focus is moved to the tool strip first, so the control being edited loses focus before
        /// `FormToStruct` reads the values.
        /// </summary>
        private void Living_ScenariUscite_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
        }

        /// <summary>
        /// Returns true only for a terminal index outside the excluded set of 255 and
        /// `MAX_NUM_ZONE` to `MAX_NUM_ZONE + 4`, and only when bit 6 of that terminal's
        /// `opt_out.opzioni` is set. The exclusions come first so the `&amp;&amp;` chain stops
        /// before those values are used to index `_ram.Terminali`.
        /// </summary>
        private bool isUscitaDimming(int Fisico)
        {
            bool ret = false;

            if (Fisico != 255
                && Fisico != general.MAX_NUM_ZONE
                && Fisico != general.MAX_NUM_ZONE + 1
                && Fisico != general.MAX_NUM_ZONE + 2
                && Fisico != general.MAX_NUM_ZONE + 3
                && Fisico != general.MAX_NUM_ZONE + 4
                && myLib.general.IsBitSet(_ram.Terminali[Fisico].opt_out.opzioni, 6))
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Copies the form into scenario `IDScenario`. It sets the description, mirrors it into the
        /// scenario combo's caption, then handles `N_OUT_DIMMER` rows through controls named with
        /// the 1-based row number.
        /// </summary>
        private void FormToStructScenarioDimming(byte IDScenario)
        {
            UltraComboEditor cmbUscita;
            UltraComboEditor cmbDim;
            UltraComboEditor cmbPos;
            UltraComboEditor cmbNebb;
            NumericUpDown nudD;

            _ram.uscite_dimmer_eventi[IDScenario].Descrizione = txtDescrizione.Text;
            cmbScenarioUscita.Items[IDScenario].DisplayText = txtDescrizione.Text;
            for (byte i = 0; i < general.N_OUT_DIMMER; i++)
            {
                // This search is recursive, unlike the one in `CaricaLingua`. `[0]` assumes each
                // named control exists, or the indexing throws.
                cmbUscita = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbUscita" + (i + 1).ToString(), true)[0];
                nudD = (NumericUpDown)pnlScenarioDimming.Controls.Find("nudDimm" + (i + 1).ToString(), true)[0];
                cmbDim = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbDimm" + (i + 1).ToString(), true)[0];
                cmbPos = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbTapp" + (i + 1).ToString(), true)[0];
                cmbNebb = (UltraComboEditor)pnlScenarioDimming.Controls.Find("cmbNebb" + (i + 1).ToString(), true)[0];

                // The raw combo value is stored as the output identifier. For example, 65535 is
                // kept as is, and a shutter entry keeps its `32768 + i` key.
                _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].uscita = Convert.ToUInt16(cmbUscita.Value);

                // Values below 32768 are terminal or fixed-output keys. The value saved comes from
                // the fog-device combo when `isTerminaleNebbiogeno` is true, otherwise from the
                // numeric editor for a dimming output, otherwise from the on/off combo.
                if (Convert.ToInt32(cmbUscita.Value) < 32768)
                {
                    if (general.isTerminaleNebbiogeno(Convert.ToInt32(cmbUscita.Value)))
                    {
                        _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].valore = Convert.ToByte(cmbNebb.Value);
                    }
                    else if (isUscitaDimming(Convert.ToInt32(cmbUscita.Value)))
                    {
                        _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].valore = Convert.ToByte(nudD.Value);
                    }
                    else
                    {
                        _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].valore = Convert.ToByte(cmbDim.Value);
                    }
                }
                else
                {
                    // Values of 32768 or more are shutter entries, so the saved value is the
                    // shutter position key from `cmbTapp`. For example, 5 is stored for the first
                    // position choice.
                    _ram.uscite_dimmer_eventi[IDScenario].out_dimm_evt[i].valore = Convert.ToByte(cmbPos.Value);
                }
            }
        }

        /// <summary>
        /// Saves only when a scenario ID is shown. `Convert.ToByte` throws if the text is not a
        /// number from 0 to 255.
        /// </summary>
        private void FormToStruct()
        {
            if (txtIDScenario.Text != "")
            {
                FormToStructScenarioDimming(Convert.ToByte(txtIDScenario.Text));
            }
        }

        private void StructToForm()
        {
        }
    }
}
