/*
 * Sets up a form that configures a whole selection of terminals or zones at once.
 * VerificaTipoZoneSelezione splits the '#'-separated index list in _sWhere and checks each entry
 * against _ram.Terminali. From that check it sets the shared flags _bZona, _bZona_Out, _bZona_D1,
 * _bZona_D2 and bTappLocked. Inizializza reads those flags to pick a layout template, fill the
 * combos and lock controls, so it reflects the selection only after the entries have been
 * classified. ImpostaLingua fills captions from the global string table, shows the area checkboxes
 * that the control-unit model supports, and labels the options group.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using general = myLib.general;
using StringheFunct = myLib.StringheFunct;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using System.Drawing.Design;


#endregion

namespace Centrale5
{
    public partial class Living_ConfiguraTerminali_Multi : Form
    {
        #region METODI PRIVATI

        /// <summary>
        /// Builds the form from flags that VerificaTipoZoneSelezione has already set. It does fixed
        /// slider setup first, then runs one branch chosen by the selection type, then the
        /// firmware-dependent option. The lock check comes last, so disabling applies on top of
        /// whatever combos the chosen branch has loaded.
        /// </summary>
        private void Inizializza()
        {
            //configuro il multislider
            multisliderFasce.M_Offset = 20;
            // The slider gets five indices over a 0–20 range plus an Offset of 20. The default
            // positions below are computed from M_MAX, M_MIN and M_Offset, so these values must be
            // assigned before the defaults.
            multisliderFasce.M_NumeroIndici = 5;
            multisliderFasce.M_UDM = "k ohm";
            multisliderFasce.M_MAX = 20;
            multisliderFasce.M_MIN = 0;
            multisliderFasce.M_BarColor6 = Color.Yellow;
            multisliderFasce.M_BarColor5 = Color.Gray;
            multisliderFasce.M_BarColor4 = Color.Green;
            multisliderFasce.M_BarColor3 = Color.Red;
            multisliderFasce.M_BarColor2 = Color.OrangeRed;
            multisliderFasce.M_BarColor1 = Color.Yellow;

            // Each default scales a value from the 0–20 scale onto the span MAX - MIN + Offset.
            // With the values above the span is 20 - 0 + 20 = 40, so 1.6 becomes 1.6 / 20 * 40 =
            // 3.2 and 18 becomes 18 / 20 * 40 = 36.
            multisliderFasce.M_DefaultValue5 = ((Convert.ToDouble(1.6))/20)*(multisliderFasce.M_MAX - multisliderFasce.M_MIN + multisliderFasce.M_Offset);
            multisliderFasce.M_DefaultValue4 = ((Convert.ToDouble(5.6))/20)*(multisliderFasce.M_MAX - multisliderFasce.M_MIN + multisliderFasce.M_Offset);
            multisliderFasce.M_DefaultValue3 = ((Convert.ToDouble(9.1))/20)*(multisliderFasce.M_MAX - multisliderFasce.M_MIN + multisliderFasce.M_Offset);
            multisliderFasce.M_DefaultValue2 = ((Convert.ToDouble(12.5))/20)*(multisliderFasce.M_MAX - multisliderFasce.M_MIN + multisliderFasce.M_Offset);
            multisliderFasce.M_DefaultValue1 = ((Convert.ToDouble(18))/20)*(multisliderFasce.M_MAX - multisliderFasce.M_MIN + multisliderFasce.M_Offset);


            // These five thresholds are plain whole numbers assigned on their own; they are not
            // derived from the slider defaults above, so changing one set leaves the other as it
            // is.
            bSoglie0 = Convert.ToDouble(1);
            bSoglie1 = Convert.ToDouble(5);
            bSoglie2 = Convert.ToDouble(9);
            bSoglie3 = Convert.ToDouble(12);
            bSoglie4 = Convert.ToDouble(18);

            //Carico le combo di udm
            CaricaCombo("SEMI", ref cmbUdmTempoZona);
            // Both unit lists are loaded before the branch chain, so they are filled for every
            // selection, including one with no flag set, which matches none of the branches below.
            CaricaCombo("SEMI1", ref cmbUdmDurataZona);

            //in base al tipo di zona carico le combo di tipo zona, di tapparella e di bilanciamento
            //TERMINALI FILARI
            if (!_bZona && !_bZona_Out && !_bZona_D1 && _bZona_D2)
            {
                //terminale filare 2
                Configura_Template_M2();
                // Every condition in this chain tests all four flags, so at most one branch runs.
                // A mixed selection sets several flags and lands on a combined branch. Each of the
                // eight branches with _bZona_D2 set uses template M2 and loads only the type
                // combo; shutter and balancing lists are loaded only in template M1 branches.
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
            }
            else if (!_bZona && !_bZona_Out && _bZona_D1 && !_bZona_D2)
            {
                //terminale filare 1
                Configura_Template_M1();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
                CaricaCombo("TIPO_R_1", ref cmbTappZona);
                // A plain wired-1 selection uses balancing list BILA_B3, out-only selections use
                // BILA_B2, and pure Core zones use BILA_B1. Selections that combine D1 with a zone
                // or out flag hide the balancing label and combo instead of loading a list.
                CaricaCombo("BILA_B3", ref cmbBilanciamentoZona);
            }
            else if (!_bZona && !_bZona_Out && _bZona_D1 && _bZona_D2)
            {
                //terminale filare 1 e 2
                Configura_Template_M2();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
            }
            //TERMINALI OUT
            else if (!_bZona && _bZona_Out && !_bZona_D1 && !_bZona_D2)
            {
                //terminale out

                Configura_Template_M1();

                CaricaCombo("TIPO_T1", ref cmbTipoZona);
                CaricaCombo("TIPO_R_1", ref cmbTappZona);
                CaricaCombo("BILA_B2", ref cmbBilanciamentoZona);
            }
            else if (!_bZona && _bZona_Out && !_bZona_D1 && _bZona_D2)
            {
                //terminale out di scheda aggiuntiva su filare 2
                Configura_Template_M2();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
            }
            else if (!_bZona && _bZona_Out && _bZona_D1 && !_bZona_D2)
            {
                //terminale out di scheda aggiuntiva su filare 1
                Configura_Template_M1();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
                CaricaCombo("TIPO_R_1", ref cmbTappZona);
                this.lblBilanciamentoZona.Visible = false;
                this.cmbBilanciamentoZona.Visible = false;
            }
            else if (!_bZona && _bZona_Out && _bZona_D1 && _bZona_D2)
            {
                //terminale out di scheda aggiuntiva su filare 1 e 2
                Configura_Template_M2();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
            }
                //ZONE
            else if (_bZona && !_bZona_Out && !_bZona_D1 && !_bZona_D2)
            {
                //zone Core
                Configura_Template_M1();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
                // Only the pure Core-zone branch reads _bZona_5. When it is false the shutter
                // combo gets TIPO_R_3; otherwise it gets the same TIPO_R_1 list as the other
                // template M1 branches.
                if (!_bZona_5)
                {
                    CaricaCombo("TIPO_R_3", ref cmbTappZona);
                }
                else
                {
                    CaricaCombo("TIPO_R_1", ref cmbTappZona);
                }
                CaricaCombo("BILA_B1", ref cmbBilanciamentoZona);
            }
            else if (_bZona && !_bZona_Out && !_bZona_D1 && _bZona_D2)
            {
                //zone filare 2
                Configura_Template_M2();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
            }
            else if (_bZona && !_bZona_Out && _bZona_D1 && !_bZona_D2)
            {
                //zone filare 1
                Configura_Template_M1();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
                CaricaCombo("TIPO_R_1", ref cmbTappZona);
                this.lblBilanciamentoZona.Visible = false;
                this.cmbBilanciamentoZona.Visible = false;
            }
            else if (_bZona && !_bZona_Out && _bZona_D1 && _bZona_D2)
            {
                //zone filari 1 e 2
                Configura_Template_M2();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
            }
            else if (_bZona && _bZona_Out && !_bZona_D1 && !_bZona_D2)
            {
                //zone out
                Configura_Template_M1();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
                CaricaCombo("TIPO_R_1", ref cmbTappZona);
                CaricaCombo("BILA_B2", ref cmbBilanciamentoZona);
            }
            else if (_bZona && _bZona_Out && !_bZona_D1 && _bZona_D2)
            {
                //zone out su filare 2
                Configura_Template_M2();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
            }
            else if (_bZona && _bZona_Out && _bZona_D1 && !_bZona_D2)
            {
                //zone out su filare 1
                Configura_Template_M1();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
                CaricaCombo("TIPO_R_1", ref cmbTappZona);
                this.lblBilanciamentoZona.Visible = false;
                this.cmbBilanciamentoZona.Visible = false;
            }
            else if (_bZona && _bZona_Out && _bZona_D1 && _bZona_D2)
            {
                //zone out filare 1 e 2
                Configura_Template_M2();
                CaricaCombo("TIPO_T1", ref cmbTipoZona);
            }

            // uceOPT_I13 is shown only when FirmwareMaggioreDi reports the client firmware as
            // above "3.0". ImpostaLingua attaches its tooltip whether or not it is visible.
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                uceOPT_I13.Visible = true;
            }
            else uceOPT_I13.Visible = false;
 
            // bTappLocked is set when a selected input belongs to an autonomous shutter in a
            // locking input mode. In that case the type, balancing, shutter and cycle controls and
            // the area and option groups are disabled, and both clear links are hidden so the
            // values cannot be reset either.
            if (bTappLocked)
            {
                this.cmbTipoZona.Enabled = false;
                this.cmbBilanciamentoZona.Enabled = false;
                this.cmbTappZona.Enabled = false;
                this.nudCicliZona.Enabled = false;
                this.uceCicliIllimitatiZONE.Enabled = false;
                this.ugbParametriDisp.Enabled = false;
                
                this.GrpAreeZona.Enabled = false;
                this.GrpOpzioniZona.Enabled = false;
                this.lnklblClearAree.Visible = false;
                this.lnklblClear.Visible = false;

            }
        }

        /// <summary>
        /// Classifies every entry in _sWhere and accumulates the results. Flags are only ever set
        /// to true here, never cleared, so values held before the call are kept. A selection of
        /// different kinds turns on several flags, and one locking entry is enough to keep
        /// bTappLocked true for the whole selection.
        /// </summary>
        private void VerificaTipoZoneSelezione()
        {
            //in base al tipo di zona selezionate setto le variabili locali
            string[] v = null;
            short zona = 0;
            //setto le variabili locali
            short tipoinsieme = 0;
            // These three locals are filled by reference by Trova_Device_OrdDevice_Corrispondente
            // and read right after it. Their zero start matters only if the call leaves them
            // unchanged.
            short disp_on_insieme = 0;
            short ingresso_mod = 0;
            // Splitting "3#7#" gives "3", "7" and "", so the empty-string check below skips
            // doubled or trailing separators. A non-numeric entry makes Convert.ToInt16 throw a
            // FormatException.
            v = _sWhere.Split('#');
            for (int f = 0; f < v.Length; f++)
            {
                if (v[f] != "")
                {
                    // The same zona value serves as the index into _ram.Terminali and as the
                    // number passed to the lookup below.
                    zona = Convert.ToInt16(v[f]);
                    // Indices at or above MAX_NUM_TERMINALI_LOGICI set the wired-2 flag and are
                    // never used to index _ram.Terminali. Lower indices are classified by
                    // tipo_term, and a tipo_term matching none of the three functions sets no flag
                    // at all.
                    if (zona >= general.MAX_NUM_TERMINALI_LOGICI)
                    {
                        //terminale su filare 2
                        _bZona_D2 = true;
                    }
                    else if (_ram.Terminali[zona].tipo_term == (byte) general.FunzioneTerminale.Ingresso)
                    {
                        //zona Core
                        _bZona = true;
                    }
                    else if (_ram.Terminali[zona].tipo_term == (byte) general.FunzioneTerminale.UscitaSemplice)
                    {
                        //terminale out
                        _bZona_Out = true;
                    }
                    else if (_ram.Terminali[zona].tipo_term == (byte) general.FunzioneTerminale.UscitaRiservataFilare)
                    {
                        //terminale filare 1
                        _bZona_D1 = true;
                    }

                    // The lookup runs for every non-empty entry, whatever flag it set. It fills
                    // tipoinsieme, disp_on_insieme and ingresso_mod for this entry, and the
                    // shutter test below depends on all three.
                    general.Trova_Device_OrdDevice_Corrispondente(_cliente.Firmware,
                        Convert.ToByte(_cliente.Modello), zona, ref tipoinsieme, ref disp_on_insieme, ref ingresso_mod);

                    //verifico se gli ingressi sono su tapparelle per bloccare il par.di ingresso
                    if (tipoinsieme == (byte) general.ENUM_TIPO_INSIEME.TAPPARELLE && _ram.tapparelle[disp_on_insieme].tapp_options.funz_autonomo)
                    {
                        // The option flags are tested in a fixed order, and the first one set
                        // decides which input type locks. Smart, venetian and two-relay modes lock
                        // on SU or GIU; single-button and single-relay modes lock on SU_E_GIU. If
                        // no option is set, SU or GIU locks as well.
                        if (_ram.tapparelle[disp_on_insieme].tapp_options.funz_smart)
                        {
                            if ((ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_SU)
                                || (ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_GIU))
                            {
                                bTappLocked = true;
                            }
                        }
                        else if (_ram.tapparelle[disp_on_insieme].tapp_options.funz_singolo_pulsante)
                        {
                            if (ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_SU_E_GIU)
                            {
                                bTappLocked = true;
                            }
                        }
                        else if (_ram.tapparelle[disp_on_insieme].tapp_options.funz_singolo_pulsante_long_press)
                        {
                            if (ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_SU_E_GIU)
                            {
                                bTappLocked = true;
                            }
                        }
                        else if (_ram.tapparelle[disp_on_insieme].tapp_options.funz_veneziana)
                        {
                            if ((ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_SU)
                                || (ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_GIU))
                            {
                                bTappLocked = true;
                            }
                        }
                        else if (_ram.tapparelle[disp_on_insieme].tapp_options.funz_1_interruttore_rele)
                        {
                            if (ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_SU_E_GIU)
                            {
                                bTappLocked = true;
                            }
                        }
                        else if (_ram.tapparelle[disp_on_insieme].tapp_options.funz_1_pulsante_rele)
                        {
                            if (ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_SU_E_GIU)
                            {
                                bTappLocked = true;
                            }
                        }
                        else if (_ram.tapparelle[disp_on_insieme].tapp_options.funz_2_interruttore_rele)
                        {
                            if ((ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_SU)
                                || (ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_GIU))
                            {
                                bTappLocked = true;
                            }
                        }
                        else if (_ram.tapparelle[disp_on_insieme].tapp_options.funz_2_pulsante_rele)
                        {
                            if ((ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_SU)
                                || (ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_GIU))
                            {
                                bTappLocked = true;
                            }
                        }
                        else if ((ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_SU)
                                || (ingresso_mod == (byte) general.TIPO_INGRESSO_TAPP.TIPO_GIU))
                        {
                           //se tapp senza funz allora ha tipo ingresso a J/N 
                            bTappLocked = true;
                        }
                    }
                }
            }
        }

        #endregion

        #region PROPRIETA'

        /// <summary>
        /// Loads captions from _DatiGlobali.StringheGlobali by string id and sub-index, adapts the
        /// area checkboxes to the model and labels the options group. It reads _cliente.Modello and
        /// _ram.Descrizioni, so both must be loaded before it is called.
        /// </summary>
        public void ImpostaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);
  
            lblDescrizioneZona.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            lblTipoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true);
            lblBilanciamentoZona.Text = StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);
            lblTappZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101, true);
            lblDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);
            lblImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);
            // The pulse, duration and cycle unit labels share one entry, string 9303 with
            // sub-index 104, so they always show the same text.
            lblUdmImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblUdmDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblCicliZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105, true);
            uceCicliIllimitatiZONE.Text = StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0, true);
            lblUdmCicliZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);

            GrpAreeZona.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);
            //in base al modello carico le desrizioni delle aree presenti
            switch (_cliente.Modello)
            {
                // Giove shows areas 1–10 and hides 11–30, Saturno shows 20 areas, and Venere and
                // Marte show all 30. Box n takes aree[n-1], so aree must hold at least as many
                // entries as the boxes shown. A model matching no case leaves all thirty
                // checkboxes with their existing text and visibility.
                case (short) general.ModelliCentrale.Giove:
                {
                    uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceArea11.Visible = false;
                    uceArea12.Visible = false;
                    uceArea13.Visible = false;
                    uceArea14.Visible = false;
                    uceArea15.Visible = false;
                    uceArea16.Visible = false;
                    uceArea17.Visible = false;
                    uceArea18.Visible = false;
                    uceArea19.Visible = false;
                    uceArea20.Visible = false;
                    uceArea21.Visible = false;
                    uceArea22.Visible = false;
                    uceArea23.Visible = false;
                    uceArea24.Visible = false;
                    uceArea25.Visible = false;
                    uceArea26.Visible = false;
                    uceArea27.Visible = false;
                    uceArea28.Visible = false;
                    uceArea29.Visible = false;
                    uceArea30.Visible = false;
                    break;
                }
                case (short) general.ModelliCentrale.Saturno:
                {
                    uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceArea11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceArea12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceArea13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceArea14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceArea15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceArea16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceArea17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceArea18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceArea19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceArea20.Text = _ram.Descrizioni.aree[19].descrizione;
                    uceArea21.Visible = false;
                    uceArea22.Visible = false;
                    uceArea23.Visible = false;
                    uceArea24.Visible = false;
                    uceArea25.Visible = false;
                    uceArea26.Visible = false;
                    uceArea27.Visible = false;
                    uceArea28.Visible = false;
                    uceArea29.Visible = false;
                    uceArea30.Visible = false;
                    break;
                }
                case (short) general.ModelliCentrale.Venere:
                case (short) general.ModelliCentrale.Marte:
                {
                    uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceArea11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceArea12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceArea13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceArea14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceArea15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceArea16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceArea17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceArea18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceArea19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceArea20.Text = _ram.Descrizioni.aree[19].descrizione;
                    uceArea21.Text = _ram.Descrizioni.aree[20].descrizione;
                    uceArea22.Text = _ram.Descrizioni.aree[21].descrizione;
                    uceArea23.Text = _ram.Descrizioni.aree[22].descrizione;
                    uceArea24.Text = _ram.Descrizioni.aree[23].descrizione;
                    uceArea25.Text = _ram.Descrizioni.aree[24].descrizione;
                    uceArea26.Text = _ram.Descrizioni.aree[25].descrizione;
                    uceArea27.Text = _ram.Descrizioni.aree[26].descrizione;
                    uceArea28.Text = _ram.Descrizioni.aree[27].descrizione;
                    uceArea29.Text = _ram.Descrizioni.aree[28].descrizione;
                    uceArea30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
                }
            }

            //opzioni
            GrpOpzioniZona.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0, true);
            // Walks the first 13 controls of GrpOpzioniZona by position, so the group must contain
            // at least 13 controls. Each control's Tag, not its position, chooses its caption, and
            // all 13 are made visible. A Tag that Convert.ToByte cannot turn into a number from 0
            // to 255 throws an exception.
            for (byte i = 0; i < 13; i++)
            {
                // Tag 12 takes its caption from string 30125. The same id, with sub-index 101,
                // supplies the uceOPT_I13 tooltip below.
                if (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) == 12)
                {
                    GrpOpzioniZona.Controls[i].Text = //attivazione con zone in chiamata
                        StringheFunct.CercaStringa(30125, _DatiGlobali.StringheGlobali, 100, true);
                }
                else
                {
                    // Every other tag maps onto consecutive sub-indices of string 9065; for
                    // example, a control tagged 3 gets sub-index 100 + 3 = 103.
                    GrpOpzioniZona.Controls[i].Text =
                        StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali,
                            100 + (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag)), true);
                }
                GrpOpzioniZona.Controls[i].Visible = true;
            }

            // Both clear links get their captions here even when Inizializza has hidden them for a
            // locked selection.
            lnklblClearAree.Text = StringheFunct.CercaStringa(30023, _DatiGlobali.StringheGlobali, 101, true);
            lnklblClear.Text = StringheFunct.CercaStringa(30023, _DatiGlobali.StringheGlobali, 102, true);

            //SET Tooltip
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1;
            // A new UltraToolTipInfo with the Formatted text style is attached to uceOPT_I13, so
            // its string is read as Infragistics formatted text rather than plain text.
            ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
            ultraToolTipInfo1.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.Formatted;
            ultraToolTipInfo1.ToolTipTextFormatted = StringheFunct.CercaStringa(30125, _DatiGlobali.StringheGlobali, 101, true); // Regolazione Dimmer Up/Down con fasci
            ultraToolTipManager1.SetUltraToolTip(uceOPT_I13, ultraToolTipInfo1);

            // The dimmer output combo is loaded here rather than in Inizializza, so it is filled
            // each time ImpostaLingua runs, whatever the selection type.
            CaricaCombo("USCITEDIMMER", ref cmbUscitaUpDownDimmer);
        }
    }
    #endregion
}
