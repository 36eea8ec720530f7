/*
 * Shows one group of event records from the in-memory panel image `_ram` in the events form, and
 * reads or writes that image over a `Comm` connection. StructToForm_Eventi rebuilds the `dsEventi`
 * rows for the group chosen by `_dettaglio` and `_filtro`, turning each record's packed bit fields
 * into checkbox columns and then attaching per-row value lists. StructToForm_Altro and
 * StructToForm_Finestra fill the output combos and the event-limit controls. The CaricaCombo
 * helpers share one pattern: clear the items, add code/description pairs, select a value and fall
 * back to 0. The toolbar handlers lock the communication controls around FromCom or ToCom; reading
 * is followed by StructToForm, while writing and printing first call FormToStruct so that edits
 * are in `_ram`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Centrale6
{
    public partial class Living_Eventi : Form
    {
        #region METODI DI MODIFICA DEI CONTROLLI

        /// <summary>
        /// Rebuilds the event rows for the current group. `a` is a position inside the group, and
        /// the record it stands for is `_ram.evento4[LBound + a]`, so each row is read from that
        /// absolute index.
        /// </summary>
        private void StructToForm_Eventi()
        {

            // Clearing first means repeated calls, such as a redraw after reading from the panel,
            // replace the rows rather than append duplicates.
            dsEventi.Rows.Clear();
            Int16 LBound = 0;
            Int16 UBound = 0;
            Int16 DataGridLBound = 0;
            Int16 DataGridUBound = 0;
            // LBound comes back as the offset of the group's first record in `evento4`, and every
            // record access below adds it to `a`.
            general.DeterminaLUBound(_dettaglio, ref LBound, ref UBound);
            general.DeterminaLUBound1(_dettaglio, ref DataGridLBound, ref DataGridUBound);
            // The filter receives the grid range by reference and may change it, so it has to run
            // after DeterminaLUBound1 has set that range.
            general.DeterminaEventiFiltrati(_filtro, ref DataGridLBound, ref DataGridUBound);


            // The upper bound is exclusive. For example, a range of 0 and 4 yields rows for a = 0
            // to 3, which read `evento4[LBound]` to `evento4[LBound + 3]`.
            for (Int16 a = DataGridLBound; a < DataGridUBound; a++)
            {
                // Records that fail this check get no row, so grid row numbers can differ from
                // `a`. That is why `a` is also stored as a text column further down.
                if (general.VerificaSeMostrareEvento(_ram, a, _dettaglio, _Cliente, false))
                {
                    // Add is positional, so this argument order must match the column order of
                    // `dsEventi`. The order is: two images, the description, bits 0–14 of
                    // `numtel_on`, bits 0–14 of `numtel_off`, bit 15 of on and then of off, the
                    // two outputs, the three message codes (each decoded together with the options
                    // word), options bits 5–8, the low nibble of `ev_data` as three digits (0x2B
                    // gives 11, shown as "011"), the two event codes passed as decimal strings to
                    // ConvertAny2Any with 10 and 16, options bits 0–4, the index `a`, options bits
                    // 9–12 and the SMS index.
                    dsEventi.Rows.Add(_myMainForm.imageListVarie.Images[0], _myMainForm.imageListVarie.Images[1], general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, _dettaglio, a), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 0), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 1), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 2), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 3), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 4), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 5), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 6), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 7), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 8), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 9), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 10), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 11), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 12), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 13), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 14),
                                        myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 0), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 1), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 2), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 3), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 4), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 5), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 6), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 7), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 8), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 9), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 10), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 11), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 12), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 13), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 14), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_on.num, 15), myLib.general.IsBitSet16(_ram.evento4[LBound + a].numtel_off.num, 15),
                                        VerificaUscita(_ram.evento4[LBound + a].uscita_on), VerificaUscita(_ram.evento4[LBound + a].uscita_off),
                                        CodificaMessaggioTipo(_ram.evento4[LBound + a].mess_tipo, _ram.evento4[LBound + a].ev_opt.opzioni),
                                        CodificaMessaggioA(_ram.evento4[LBound + a].mess_a, _ram.evento4[LBound + a].ev_opt.opzioni),
                                        CodificaMessaggioB(_ram.evento4[LBound + a].mess_b, _ram.evento4[LBound + a].ev_opt.opzioni),
                                        myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 5), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 6), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 7), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 8),
                                        (_ram.evento4[LBound + a].ev_data.data & 0x0F).ToString("000"),
                                        myLib.general.ConvertAny2Any(_ram.evento4[LBound + a].event_code_att.ToString(), 10, 16),
                                        myLib.general.ConvertAny2Any(_ram.evento4[LBound + a].event_code_rip.ToString(), 10, 16), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 0), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 1), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 2), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 3), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 4), a.ToString(), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 9), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 10), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 11), myLib.general.IsBitSet16(_ram.evento4[LBound + a].ev_opt.opzioni, 12), _ram.evento4[LBound + a].ev_sms.index);



                    // When this condition holds, a second row is added with the same column layout
                    // for the record MAX_NUM_ZONE places further on. Its index column holds `a +
                    // MAX_NUM_ZONE`. This happens only inside the visibility check, so a hidden
                    // event never adds its paired row.
                    if (_dettaglio == general.IDX_ALLARME_ZONA | _dettaglio == general.IDX_ESCLUSIONE_ZONA | _dettaglio == general.IDX_TEMPOREALE_ZONE && general.isDouble(_ram, a))
                        dsEventi.Rows.Add(_myMainForm.imageListVarie.Images[0], _myMainForm.imageListVarie.Images[1], general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, _dettaglio, a + general.MAX_NUM_ZONE), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 0), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 1), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 2), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 3), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 4), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 5), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 6), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 7), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 8), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 9), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 10), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 11), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 12), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 13), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 14),
                                            myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 0), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 1), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 2), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 3), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 4), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 5), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 6), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 7), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 8), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 9), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 10), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 11), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 12), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 13), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 14), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_on.num, 15), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].numtel_off.num, 15),
                                            VerificaUscita(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].uscita_on), VerificaUscita(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].uscita_off),
                                            CodificaMessaggioTipo(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].mess_tipo, _ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].ev_opt.opzioni),
                                            CodificaMessaggioA(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].mess_a, _ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].ev_opt.opzioni),
                                            CodificaMessaggioB(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].mess_b, _ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].ev_opt.opzioni),
                                            myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].ev_opt.opzioni, 5), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].ev_opt.opzioni, 6), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].ev_opt.opzioni, 7), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].ev_opt.opzioni, 8),
                                            (_ram.evento4[LBound + a + general.MAX_NUM_ZONE].ev_data.data & 0x0F).ToString("000"),
                                            myLib.general.ConvertAny2Any(_ram.evento4[LBound + a + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16),
                                            myLib.general.ConvertAny2Any(_ram.evento4[LBound + a + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].ev_opt.opzioni, 0), myLib.general.IsBitSet16(_ram.evento4[(LBound + a) + general.MAX_NUM_ZONE].ev_opt.opzioni, 1), myLib.general.IsBitSet16(_ram.evento4[LBound + a + general.MAX_NUM_ZONE].ev_opt.opzioni, 2), myLib.general.IsBitSet16(_ram.evento4[LBound + a + general.MAX_NUM_ZONE].ev_opt.opzioni, 3), myLib.general.IsBitSet16(_ram.evento4[LBound + a + general.MAX_NUM_ZONE].ev_opt.opzioni, 4), (a + general.MAX_NUM_ZONE).ToString(), myLib.general.IsBitSet16(_ram.evento4[LBound + a + general.MAX_NUM_ZONE].ev_opt.opzioni, 9), myLib.general.IsBitSet16(_ram.evento4[LBound + a + general.MAX_NUM_ZONE].ev_opt.opzioni, 10), myLib.general.IsBitSet16(_ram.evento4[LBound + a + general.MAX_NUM_ZONE].ev_opt.opzioni, 11), myLib.general.IsBitSet16(_ram.evento4[LBound + a + general.MAX_NUM_ZONE].ev_opt.opzioni, 12),
                                            _ram.evento4[LBound + a + general.MAX_NUM_ZONE].ev_sms.index);
                }


            }

            // The value lists are attached after all rows exist. GetMessaggiTipiEvento and
            // GetMessaggiTipoB receive the grid row number `i`, not the event index `a`.
            for (int i = 0; i < dgEventi.Rows.Count; i++)
            {
                dgEventi.Rows[i].Cells["_MESSAGGI_TIPO"].ValueList = this.GetMessaggiTipiEvento(i);
                dgEventi.Rows[i].Cells["_MESSAGGIO_0"].ValueList = this.GetMessaggi();
                dgEventi.Rows[i].Cells["_MESSAGGIO_1"].ValueList = this.GetMessaggiTipoB(i);
            }
            // The `_FORMULA` column is visible only for the programmable-events group and is
            // hidden for every other detail.
            if (_dettaglio != general.IDX_PROGRAMMABILE)
                this.dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_FORMULA"].Hidden = true;
            else
                this.dgEventi.DisplayLayout.Bands["RIGHE"].Columns["_FORMULA"].Hidden = false;
        }

        /// <summary>
        /// Loads 16 activation combos (`uceAttivazioneUscita1` to `16`) from `OutAddrOn[0..15]` and
        /// 8 restore combos (`uceRipristinoUscita1` to `8`) from `OutAddrOff[0..7]`. For example, i
        /// = 0 fills the controls whose names end in 1.
        /// </summary>
        private void StructToForm_Altro()
        {
            UltraComboEditor MyCombo;
            for (byte i = 0; i < 16; i++)
            {
                //Le prime 8 sono per la uscita ripristino senn ivanno messe direttamente
                if (i < 8)
                {
                    // Find with false searches only the direct children of
                    // `ugbImpostazioniUscite`, and taking `[0]` throws if no control with that
                    // name exists there.
                    MyCombo = (UltraComboEditor)ugbImpostazioniUscite.Controls.Find("uceRipristinoUscita" + (i + 1).ToString(), false)[0];
                    CaricaComboUscite(ref MyCombo, _ram.OutAddrOff[i]);
                    MyCombo = null;
                }
                MyCombo = (UltraComboEditor)ugbImpostazioniUscite.Controls.Find("uceAttivazioneUscita" + (i + 1).ToString(), false)[0];
                CaricaComboUscite(ref MyCombo, _ram.OutAddrOn[i]);
                MyCombo = null;
            }
        }

        /// <summary>
        /// The limit group and the info label are shown in complementary cases: the label only for
        /// the two miscellaneous details, and the group for all others.
        /// </summary>
        private void StructToForm_Finestra()
        {
            grpLimiteEventi.Visible = (_dettaglio != general.IDX_MISCELANNEA && _dettaglio != general.IDX_MISCELANNEA_VIDEO);
            lblInfoLimiteEventi.Visible = (_dettaglio == general.IDX_MISCELANNEA || _dettaglio == general.IDX_MISCELANNEA_VIDEO);
            try
            {
                // The stored count is assigned straight to the control, so a value the control
                // refuses raises an exception and lands in the catch.
                nudNumeroEventi.Value = _ram.event_lim[_dettaglio].count;
            }
            catch
            {
                // On failure the control is set to its Minimum, and the window and do-not-disturb
                // fields are zeroed in `_ram` itself, so the reset also reaches the data that a
                // later write sends.
                nudNumeroEventi.Value = nudNumeroEventi.Minimum;
                _ram.event_lim[_dettaglio].window.window = 0;
                _ram.event_lim[_dettaglio].window.do_not_disturb = 0;
            }
            // This runs after the try/catch, so it shows 0 if the catch reset the window. The
            // checkbox is ticked only when the stored value is exactly 1.
            cmbFinestra.Value = _ram.event_lim[_dettaglio].window.window;
            chkDoNotDisturd.Checked = (_ram.event_lim[_dettaglio].window.do_not_disturb == 1);

            // When FirmwareMaggioreDi reports a firmware above 5.0, any non-zero filter hides the
            // limit group even if the visibility rule above showed it.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                //l'indice di filtro deve essere 0 di default visto c he non ci sono piu filtri
                if (_filtro != 0)
                    grpLimiteEventi.Visible = false;
        }


        /// <summary>
        /// Fills a combo with four items coded 0 to 3, taking their texts from the global string
        /// table, then selects `selected`. If the combo ends up with no value, it falls back to
        /// item 0.
        /// </summary>
        private void CaricaComboUsciteONOFF(ref UltraComboEditor MyCombo, byte selected)
        {
            MyCombo.Items.Clear();
            MyCombo.Items.Add((int)0, myLib.StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 100, true));
            MyCombo.Items.Add((int)1, myLib.StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 101, true));
            MyCombo.Items.Add((int)2, myLib.StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 102, true));
            MyCombo.Items.Add((int)3, myLib.StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 103, true));
            MyCombo.Value = selected;
            if (MyCombo.Value == null)
            {
                MyCombo.Value = 0;
            }
        }

        /// <summary>
        /// Follows the same pattern as CaricaComboUsciteONOFF but with five position items coded 0
        /// to 4. A value outside that range falls back to 0.
        /// </summary>
        private void CaricaComboPosizioniTapparella(ref UltraComboEditor MyCombo, byte selected)
        {
            MyCombo.Items.Clear();
            MyCombo.Items.Add((int)0, myLib.StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 101, true));//Stop
            MyCombo.Items.Add((int)1, myLib.StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 102, true));//Apri
            MyCombo.Items.Add((int)2, myLib.StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 103, true));//Chiudi
            MyCombo.Items.Add((int)3, myLib.StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 104, true));//50%
            MyCombo.Items.Add((int)4, myLib.StringheFunct.CercaStringa(30088, _datiglob.StringheGlobali, 105, true));//Personalizzata
            MyCombo.Value = selected;
            if (MyCombo.Value == null)
            {
                MyCombo.Value = 0;
            }
        }

        /// <summary>
        /// Builds the list of dimming targets. The "none" entry is coded 65535 on firmware above
        /// 3.0 and 255 otherwise, with the same text in both cases. The five fixed outputs are
        /// coded MAX_NUM_ZONE to MAX_NUM_ZONE + 4.
        /// </summary>
        private void CaricaComboUsciteDimming(ref UltraComboEditor MyCombo, byte selected)
        {
            MyCombo.Items.Clear();
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                MyCombo.Items.Add((int)65535, myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 122, true));
            else
                MyCombo.Items.Add((int)255, myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 122, true));

            MyCombo.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
            MyCombo.Items.Add((int)general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
            MyCombo.Items.Add((int)general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[2].descrizione);
            MyCombo.Items.Add((int)general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[3].descrizione);
            MyCombo.Items.Add((int)general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[4].descrizione);
            // Only terminals of type 1 or 2 are offered, coded by their zero-based index `i`. This
            // differs from CaricaComboUscite, which uses `i + 1`.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                    MyCombo.Items.Add((int)i, _ram.Descrizioni.logici[i].descrizione.Trim());

            // On firmware above 3.0, a shutter is added only if its bit is set in
            // `DevPresenti.Tapparella` and it is flagged `funz_autonomo`. It is coded 32768 + i,
            // so shutter 3 becomes 32771.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, i) && _ram.tapparelle[i].tapp_options.funz_autonomo)
                        MyCombo.Items.Add((int)32768 + i, _ram.Descrizioni.tapparelle[i].descrizione.Trim());

            MyCombo.Value = selected;
            if (MyCombo.Value == null)
            {
                MyCombo.Value = 0;
            }
        }

        /// <summary>
        /// Builds the output list with non-overlapping code ranges: 0 for the first string-table
        /// entry, 1 to MAX_NUM_ZONE for terminals, MAX_NUM_ZONE + 1, + 2 and + 4 for fixed outputs
        /// 0, 1 and 3, and MAX_NUM_ZONE + 6 to + 15 for the ten sirens.
        /// </summary>
        private void CaricaComboUscite(ref UltraComboEditor MyCombo, ushort selected)
        {
            MyCombo.Items.Clear();
            MyCombo.Items.Add((int)0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            MyCombo.Items.Add((int)general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
            MyCombo.Items.Add((int)general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
            MyCombo.Items.Add((int)general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[3].descrizione);
            // Terminal codes are one-based (`i + 1`), so terminal 0 gets code 1 and never collides
            // with code 0 of the first item.
            for (int i = 0; i < general.MAX_NUM_ZONE; i++)
                if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                    MyCombo.Items.Add(i + 1, _ram.Descrizioni.logici[i].descrizione.Trim());

            // Siren `i` (1 to 10) reads description `i - 1` and gets code MAX_NUM_ZONE + 5 + i.
            // For example, siren 1 is coded MAX_NUM_ZONE + 6.
            for (byte i = 1; i <= 10; i++)
                MyCombo.Items.Add((int)general.MAX_NUM_ZONE + 5 + i, _ram.Descrizioni.sirene[i - 1].descrizione);

            // The stored ushort is matched against the codes above. If the combo ends up with no
            // value, it falls back to 0.
            MyCombo.Value = selected;
            if (MyCombo.Value == null)
            {
                MyCombo.Value = 0;
            }
        }

        /// <summary>
        /// Draws `_testo` inside `Rect` in 8-point black Microsoft Sans Serif. The
        /// DirectionVertical flag makes the text run top to bottom. A new font, brush and format
        /// are created on every call.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            string testo = _testo;
            Font font = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
            PointF punto = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat formato = new StringFormat();
            SolidBrush myBrush = new SolidBrush(System.Drawing.Color.FromArgb(255, 0, 0, 0));
            formato.FormatFlags = StringFormatFlags.DirectionVertical;   //If commented out, display is horizontal
                                                                         // Draw string to screen.
            graf.DrawString(testo, font, myBrush, Rect, formato);
        }

        #endregion

        #region FUNZIONI DI COMUNICAZIONE

        /// <summary>
        /// Writes the current group to the panel. FormToStruct runs first so that edits on the form
        /// are in `_ram` before anything is sent. If the firmware revision check fails, the
        /// connection is only closed and nothing is written.
        /// </summary>
        private void ToCom()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormToStruct();
                Comm myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // All writes are bracketed by programming mode ON and OFF. An exception in
                    // between still runs OFF and ChiudiConnessione, and is reported after the cursor
                    // is reset.
                    myComm.Programmazione_ON_OFF("ON");
                    try
                    {
                    // The result of ScriviGruppoEventi is not checked, so the steps that follow
                    // run whatever it returns.
                    myComm.ScriviGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref toolStripProgressBar1);
                    // For the programmable group, each write runs only if the one before returned
                    // true: programmable events, then counters, then timers, then descriptions.
                    if (_dettaglio == general.IDX_PROGRAMMABILE)
                        if (myComm.ScriviEventiProgrammabili(ref _ram, 0xFFFF, ref toolStripProgressBar1))

                            if (myComm.ScriviContatori(ref _ram, ref toolStripProgressBar1))

                                if (myComm.ScriviTemporizzatori(ref _ram, ref toolStripProgressBar1))

                                    myComm.ScriviDescrizioniEvProg(ref _ram, 0xFFFF, ref toolStripProgressBar1);

                    // The dimming scenarios are written for every group, whether or not the
                    // programmable chain completed.
                    myComm.ScriviScenariUsciteDimming(ref _ram, ref toolStripProgressBar1);
                    }
                    finally
                    {
                        myComm.Programmazione_ON_OFF("OFF");
                        myComm.ChiudiConnessione();
                    }
                }
                else
                    myComm.ChiudiConnessione();

                // On success the cursor is reset here. On an exception the catch resets it and
                // shows the message instead.
                myComm = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the current group from the panel into `_ram`. `myComm` is declared outside the try
        /// so the catch can close a connection that was already opened.
        /// </summary>
        private void FromCom()
        {
            Comm myComm = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // Nothing else is read unless the event group itself was read successfully.
                    // Every branch ends by closing the connection.
                    if (myComm.LeggiGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref toolStripProgressBar1))
                    {
                        // The programmable chain stops at the first read that fails. Its order is
                        // programmable events, timers, descriptions, then counters, which is not
                        // the same order ToCom uses for writing.
                        if (_dettaglio == general.IDX_PROGRAMMABILE)
                            if (myComm.LeggiEventiProgrammabili(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                                if (myComm.LeggiTemporizzatori(ref _ram, ref toolStripProgressBar1))
                                    if (myComm.LeggiDescrizioniEvProg(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                                        myComm.LeggiContatori(ref _ram, ref toolStripProgressBar1);

                        // The dimming scenarios are read whenever the group read succeeded,
                        // whatever happened in the programmable chain.
                        myComm.LeggiScenariUsciteDimming(ref _ram, ref toolStripProgressBar1);
                        myComm.ChiudiConnessione();
                    }
                    else
                        myComm.ChiudiConnessione();
                }
                else
                    myComm.ChiudiConnessione();

                myComm = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (myComm != null)
                    myComm.ChiudiConnessione();
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region EVENTI
        //Pulsati della toolstrip
        private void toolStripButton1_Click(System.Object sender, System.EventArgs e)
        {
            // This is the read button. Focus moves to the toolbar before any work starts.
            toolStrip1.Focus();
            // The button does nothing unless the grid has an active row.
            if (this.dgEventi.ActiveRow != null)
            {
                // AbilitaDisabilitaOperazioniCom is called with 1 before the transfer and with 0
                // after it, so the form stays locked while the panel is read.
                AbilitaDisabilitaOperazioniCom(1);
                FromCom();
                // FromCom catches its own exceptions, so this redraw runs even after a failed read
                // and shows whatever `_ram` now holds.
                StructToForm();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// This is the write button. It uses the same active-row guard and locking as the read
        /// button, and ToCom calls FormToStruct itself.
        /// </summary>
        private void toolStripButton2_Click(System.Object sender, System.EventArgs e)
        {
            toolStrip1.Focus();
            if (this.dgEventi.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                ToCom();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// This is the print button. FormToStruct copies the form into `_ram` before `_ram` is
        /// handed to the modal print form.
        /// </summary>
        private void toolStripButton3_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                toolStrip1.Focus();
                FormToStruct();
                Living_Stampe frmstpEventi = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                // Any exception from FormToStruct or the print form is caught and discarded, so
                // nothing is shown to the user.
                frmstpEventi.ShowDialog();
            }
            catch { }
        }
        #endregion
    }
}
