/*
 * Fills the Living_Evento form's labels, check boxes, tab captions, tooltips and choice lists.
 * Fixed texts come from StringheFunct.CercaStringa on _DatiGlobali.StringheGlobali, while
 * descriptions of phones, outputs, sirens, shutters and dimmers are read from _ram. impostaLingua
 * does most of the work and calls CaricaCombo once per combo, passing a mode name. Firmware checks
 * on _Cliente choose which entries and controls appear, and group authorizations, a cloud-mode
 * flag and a global software flag enable or hide others. CodificaDescrizioneUscita turns an output
 * number back into a description from the fixed-output, siren or logical tables, and
 * Inizializza_multiprg hides management controls when _isMultiPRG is set.
 */
namespace Centrale6
{
    using System;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using myLib;
    using Infragistics.Win.UltraWinEditors;

    public partial class Living_Evento : Form
    {
        #region funzioni di load
        
        /// <summary>
        /// Funzione per il generico caricamento di una combo
        /// </summary>
        /// <param name="mode">tipo di combo da caricare in base alle informazioni su ram</param>
        /// <param name="cmb">combo da caricare</param>
        /// <param name="sel">oggetto selezionato di default</param>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            // Number of SIA entries to create; it stays 0 and is unused in every other mode.
            int num_check = 0;

            // A byte is wide enough because the loop below runs at most 77 times.
            byte index;

            // Each case fills the combo with value/text pairs and then usually selects by value. A
            // mode name not listed here leaves the combo untouched. The combo is passed by ref,
            // but it is only modified and never replaced.
            switch (mode)
            {
                case "SIA":
                    // When FirmwareMaggioreDi(_Cliente, "3.0") returns true the list has 77
                    // entries (values 0-76); otherwise it has 76 (values 0-75).
                    if (myLib.general.FirmwareMaggioreDi(this._Cliente, "3.0"))
                        num_check = 77;
                    else
                        num_check = 76;
                    cmb.Items.Clear();
                    for (index = 0; index < num_check; index++)
                    {
                        // The stored value equals the loop index, and the text uses sub-index 100
                        // + index, so index 5 gets the string at sub-index 105.
                        cmb.Items.Add(index, myLib.StringheFunct.CercaStringa(9501, this._DatiGlobali.StringheGlobali, 100 + index));
                    }
                    // Assigning Value matches sel against the stored item values, not the list
                    // positions.
                    cmb.Value = sel;
                    break;

                case "PAT":
                    cmb.Items.Clear();
                    // Eight fixed entries whose values 0-7 pair with sub-indexes 100-107 of string
                    // group 9618.
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9618, this._DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9618, this._DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9618, this._DatiGlobali.StringheGlobali, 102));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9618, this._DatiGlobali.StringheGlobali, 103));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9618, this._DatiGlobali.StringheGlobali, 104));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(9618, this._DatiGlobali.StringheGlobali, 105));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(9618, this._DatiGlobali.StringheGlobali, 106));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(9618, this._DatiGlobali.StringheGlobali, 107));
                    cmb.Value = sel;
                    break;

                case "PATT_402":
                    cmb.Items.Clear();
                    // Values are added out of numeric order (0, 10, 1, 2, 11, 3, 4, 5, 12, 6, 7),
                    // so a list position is not its value: position 2 holds value 1 and position 4
                    // holds value 11.
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 103));
                    cmb.Items.Add(10, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 104));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 105));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 106));
                    cmb.Items.Add(11, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 107));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 108));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 109));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 110));
                    cmb.Items.Add(12, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 111));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 112));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(30175, this._DatiGlobali.StringheGlobali, 113));
                    // Unlike the other modes, this selects by position, so sel 1 picks the entry
                    // with value 10 and sel 0 picks value 0.
                    cmb.SelectedIndex = sel;
                    break;

                case "MAC":
                    cmb.Items.Clear();
                    // Values 0-14 are contiguous but their text sub-indexes are not: 122 for 0,
                    // 102-112 for 1-11, then 119, 120 and 128 for 12-14. Sub-index 122 of group
                    // 9866 is also the first entry in the DIM, TAPP and MTAP lists and in both
                    // output combos.
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 122));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 102));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 103));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 104));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 105));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 106));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 107));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 108));
                    cmb.Items.Add(8, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 109));
                    cmb.Items.Add(9, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 110));
                    cmb.Items.Add(10, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 111));
                    cmb.Items.Add(11, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 112));
                    cmb.Items.Add(12, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 119));
                    cmb.Items.Add(13, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 120));
                    cmb.Items.Add(14, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 128));


					// Both extra entries use the same firmware check against "4.0". When it passes
					// the list holds 17 values (0-16); otherwise it holds 15 (0-14).
					if (myLib.general.FirmwareMaggioreDi(this._Cliente, "4.0"))
						cmb.Items.Add(15, myLib.StringheFunct.CercaStringa(30196, this._DatiGlobali.StringheGlobali, 100)); //solo su release oltre le 4.0

					if (myLib.general.FirmwareMaggioreDi(this._Cliente, "4.0"))
						cmb.Items.Add(16, myLib.StringheFunct.CercaStringa(30196, this._DatiGlobali.StringheGlobali, 101)); //solo su release oltre le 4.0

					cmb.Value = sel;
                    break;
                case "DIM":
                    cmb.Items.Clear();
                    // Dimmer entries start at value 1, which leaves value 0 for this first entry.
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 122));
                    for (int indice = 0; indice < general.N_DIMMER_STRUCTS; indice++)
                    {
                        // Dimmer slot n is stored as value n + 1, so uscite_dimmer_eventi[0]
                        // becomes value 1 and the last slot becomes N_DIMMER_STRUCTS.
                        cmb.Items.Add(indice + 1, this._ram.uscite_dimmer_eventi[indice].Descrizione);
                    }
                    // This mode sets no selection, so sel has no effect for DIM.
                    break;
                case "TAPP":
                    // The first shutter entry uses value -1, not the 0 that the other modes use.
                    cmb.Items.Add(-1, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 122));
                    for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                    {
                        // A shutter is listed only when bit i of DevPresenti.Tapparella is set and
                        // its funz_autonomo option is on. Its value is its index i, so values can
                        // have gaps: with only bits 0 and 3 qualifying, the values are -1, 0 and
                        // 3.
                        if (myLib.general.IsBitSet32(this._ram.DevPresenti.Tapparella, i) &&
                            this._ram.tapparelle[i].tapp_options.funz_autonomo)
                        
                            cmb.Items.Add(i, this._ram.Descrizioni.tapparelle[i].descrizione.Trim());
                        
                    }
                    // Selects by value. If sel matches none of the listed shutters, Value reads
                    // back as null and is then set to 0.
                    cmb.Value = sel;
                    if (cmb.Value == null)
                        cmb.Value = 0;
                    break;
                case "MTAP":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 122));
                    // Values appear in the order 5, 2, 7, 1, 6 after the 0 entry, so the display
                    // order does not follow the numbers.
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(30088, this._DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(30088, this._DatiGlobali.StringheGlobali, 102));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(30088, this._DatiGlobali.StringheGlobali, 103));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(30088, this._DatiGlobali.StringheGlobali, 104));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(30088, this._DatiGlobali.StringheGlobali, 105));
                    cmb.Value = sel;
                    // Same fallback as TAPP: when sel is not one of 0, 5, 2, 7, 1 or 6, Value is
                    // set to 0, which is the first entry.
                    if (cmb.Value == null)
                        cmb.Value = 0;
                    break;
            }
        }

        /// <summary>
        /// Imposta la visualizzazione delle stringhe in base alla lingua
        /// </summary>
        private void impostaLingua()
        {
            // Most captions are fetched by a string-group id plus a sub-index. Sub-index 0 is used
            // where a group supplies a single text, and 100 and up where a group supplies several.
            lbazioni.Text = myLib.StringheFunct.CercaStringa(9373, this._DatiGlobali.StringheGlobali, 108);
            lbattiva.Text = myLib.StringheFunct.CercaStringa(9379, this._DatiGlobali.StringheGlobali, 100);
            lbrip.Text = myLib.StringheFunct.CercaStringa(9379, this._DatiGlobali.StringheGlobali, 101);
            // Phone labels 1-15 show telefono[0] to telefono[14] straight from the _ram
            // descriptions, not from the string table.
            lbNumtel1.Text = this._ram.Descrizioni.telefono[0].descrizione;
            lbNumtel2.Text = this._ram.Descrizioni.telefono[1].descrizione;
            lbNumtel3.Text = this._ram.Descrizioni.telefono[2].descrizione;
            lbNumtel4.Text = this._ram.Descrizioni.telefono[3].descrizione;
            lbNumtel5.Text = this._ram.Descrizioni.telefono[4].descrizione;
            lbNumtel6.Text = this._ram.Descrizioni.telefono[5].descrizione;
            lbNumtel7.Text = this._ram.Descrizioni.telefono[6].descrizione;
            lbNumtel8.Text = this._ram.Descrizioni.telefono[7].descrizione;
            lbNumtel9.Text = this._ram.Descrizioni.telefono[8].descrizione;
            lbNumtel10.Text = this._ram.Descrizioni.telefono[9].descrizione;
            lbNumtel11.Text = this._ram.Descrizioni.telefono[10].descrizione;
            lbNumtel12.Text = this._ram.Descrizioni.telefono[11].descrizione;
            lbNumtel13.Text = this._ram.Descrizioni.telefono[12].descrizione;
            lbNumtel14.Text = this._ram.Descrizioni.telefono[13].descrizione;
            lbNumtel15.Text = this._ram.Descrizioni.telefono[14].descrizione;
            this.lbIndice.Text = myLib.StringheFunct.CercaStringa(9698, this._DatiGlobali.StringheGlobali, 0);
            this.cbforza.Text = myLib.StringheFunct.CercaStringa(9822, this._DatiGlobali.StringheGlobali, 0);
            this.cbsmsauto.Text = myLib.StringheFunct.CercaStringa(9700, this._DatiGlobali.StringheGlobali, 0);
            this.cbabilita.Text = myLib.StringheFunct.CercaStringa(9701, this._DatiGlobali.StringheGlobali, 0);

            // The tab is addressed through the index of the tab that owns the tabNexus page, so
            // the caption follows that page wherever it sits.
            this.tabInfoEvento.Tabs[tabNexus.Tab.Index].Text = myLib.StringheFunct.CercaStringa(30156, this._DatiGlobali.StringheGlobali, 100);
            
            this.lbMemoria.Text = myLib.StringheFunct.CercaStringa(9380, this._DatiGlobali.StringheGlobali, 0);
            this.lblDimming.Text = myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 121);
            this.ckEvPer.Text = myLib.StringheFunct.CercaStringa(9170, this._DatiGlobali.StringheGlobali, 0);
            this.ckCancCoda.Text = myLib.StringheFunct.CercaStringa(9172, this._DatiGlobali.StringheGlobali, 0);
            this.lbUscita.Text = myLib.StringheFunct.CercaStringa(9061, this._DatiGlobali.StringheGlobali, 0);
            // The label joins the looked-up text, a space and the description of the first keypad,
            // tastiere[0].
            this.lbTastiera.Text = myLib.StringheFunct.CercaStringa(9400, this._DatiGlobali.StringheGlobali, 0) + " " + this._ram.Descrizioni.tastiere[0].descrizione;
            #region Uscite
            // Both output combos receive identical entries with identical values, so a value means
            // the same output in either one. Items are appended without clearing the lists first.
            this.cmbUscita_A.Items.Add(0, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 122));
            this.cmbUscita_R.Items.Add(0, myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 122));
            // Fixed output k is stored as MAX_NUM_ZONE + k + 1, so uscitefisse[3] becomes
            // MAX_NUM_ZONE + 4. uscitefisse[2] is not offered.
            this.cmbUscita_A.Items.Add((general.MAX_NUM_ZONE + 1), this._ram.Descrizioni.uscitefisse[0].descrizione);
            this.cmbUscita_R.Items.Add((general.MAX_NUM_ZONE + 1), this._ram.Descrizioni.uscitefisse[0].descrizione);
            this.cmbUscita_A.Items.Add((general.MAX_NUM_ZONE + 2), this._ram.Descrizioni.uscitefisse[1].descrizione);
            this.cmbUscita_R.Items.Add((general.MAX_NUM_ZONE + 2), this._ram.Descrizioni.uscitefisse[1].descrizione);
            this.cmbUscita_A.Items.Add((general.MAX_NUM_ZONE + 4), this._ram.Descrizioni.uscitefisse[3].descrizione);
            this.cmbUscita_R.Items.Add((general.MAX_NUM_ZONE + 4), this._ram.Descrizioni.uscitefisse[3].descrizione);
            // Only terminals whose tipo_term is 0x01 or 0x02 are listed, as value i + 1 with their
            // trimmed logical description, so terminal 0 becomes value 1.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (this._ram.Terminali[i].tipo_term == 0x01 || this._ram.Terminali[i].tipo_term == 0x02)
                {
                    this.cmbUscita_A.Items.Add(i + 1, this._ram.Descrizioni.logici[i].descrizione.Trim());
                    this.cmbUscita_R.Items.Add(i + 1, this._ram.Descrizioni.logici[i].descrizione.Trim());
                }
            }
            // Ten sirens are listed. Siren i gets value MAX_NUM_TERMINALI_FISICI +
            // MAX_NUM_USCITE_FISSE + i + 1, so siren 0 sits one past the sum of those two
            // constants.
            for (byte i = 0; i < 10; i++)
            {
                this.cmbUscita_A.Items.Add(general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE  + i + 1, this._ram.Descrizioni.sirene[i].descrizione);
                this.cmbUscita_R.Items.Add(general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE  +  i + 1, this._ram.Descrizioni.sirene[i].descrizione);
            }
            #endregion
            #region Combinatore
            this.chkCombinatoreAuto.Text = myLib.StringheFunct.CercaStringa(9155, this._DatiGlobali.StringheGlobali, 0);
            this.chkInviaIndirizzo.Text = myLib.StringheFunct.CercaStringa(9161, this._DatiGlobali.StringheGlobali, 0);
            this.label4.Text = myLib.StringheFunct.CercaStringa(9156, this._DatiGlobali.StringheGlobali, 0);
            this.lblMessaggioA.Text = myLib.StringheFunct.CercaStringa(9157, this._DatiGlobali.StringheGlobali, 0);
            this.lblMessaggioB.Text = myLib.StringheFunct.CercaStringa(9158, this._DatiGlobali.StringheGlobali, 0);
            // Entry 0, with the same text, is placed in all three message combos before
            // CaricaComboMessaggi is called.
            this.cmbMessaggioTipo.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, this._DatiGlobali.StringheGlobali, 0));
            this.cmbMessaggioA.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, this._DatiGlobali.StringheGlobali, 0));
            this.cmbMessaggioB.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, this._DatiGlobali.StringheGlobali, 0));
            this.CaricaComboMessaggi();
            #endregion
            #region Avvisi Vocali
            this.tabInfoEvento.Tabs[tabAvvV.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9381, this._DatiGlobali.StringheGlobali, 0);
            this.label6.Text = myLib.StringheFunct.CercaStringa(9165, this._DatiGlobali.StringheGlobali, 0);
            this.label7.Text = myLib.StringheFunct.CercaStringa(9166, this._DatiGlobali.StringheGlobali, 0);
            this.label8.Text = myLib.StringheFunct.CercaStringa(9167, this._DatiGlobali.StringheGlobali, 0);
            #endregion
            #region Avvisi Digitali
            this.tabInfoEvento.Tabs[tabAvvD.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9382, this._DatiGlobali.StringheGlobali, 0);
            this.checkBox25.Text = myLib.StringheFunct.CercaStringa(9171, this._DatiGlobali.StringheGlobali, 0);
            this.lblAUT.Text = myLib.StringheFunct.CercaStringa(9394, this._DatiGlobali.StringheGlobali, 100);
            this.lblMAN.Text = myLib.StringheFunct.CercaStringa(9394, this._DatiGlobali.StringheGlobali, 101);
            this.lblAUTEV.Text = myLib.StringheFunct.CercaStringa(9394, this._DatiGlobali.StringheGlobali, 102);
            this.lblAUTRIP.Text = myLib.StringheFunct.CercaStringa(9394, this._DatiGlobali.StringheGlobali, 103);
            // The MAN labels reuse sub-indexes 102 and 103, so they show the same texts as
            // lblAUTEV and lblAUTRIP.
            this.lblMANEV.Text = myLib.StringheFunct.CercaStringa(9394, this._DatiGlobali.StringheGlobali, 102);
            this.lblMANRIP.Text = myLib.StringheFunct.CercaStringa(9394, this._DatiGlobali.StringheGlobali, 103);
            this.lblRIP.Text = myLib.StringheFunct.CercaStringa(9432, this._DatiGlobali.StringheGlobali, 100);
            this.lblIND.Text = myLib.StringheFunct.CercaStringa(9432, this._DatiGlobali.StringheGlobali, 101);
            this.lblTIPO.Text = myLib.StringheFunct.CercaStringa(9394, this._DatiGlobali.StringheGlobali, 105);
            this.lblMA.Text = myLib.StringheFunct.CercaStringa(9394, this._DatiGlobali.StringheGlobali, 106);
            this.lblMB.Text = myLib.StringheFunct.CercaStringa(9394, this._DatiGlobali.StringheGlobali, 107);
            #endregion
            #region Pulsanti
            this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, this._DatiGlobali.StringheGlobali, 0);
            this.toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, this._DatiGlobali.StringheGlobali, 0);
            this.toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, this._DatiGlobali.StringheGlobali, 0);
            this.toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30036, this._DatiGlobali.StringheGlobali, 100);   //Invia evento su modalita' 'async'
            #endregion
            this.checkBox1.Text = myLib.StringheFunct.CercaStringa(9451, this._DatiGlobali.StringheGlobali, 0);
            this.lblMacroFunzioni.Text = myLib.StringheFunct.CercaStringa(9866, this._DatiGlobali.StringheGlobali, 100);
            // These controls are shown unconditionally, whatever their initial visibility is.
            this.checkBox1.Visible = true;
            this.tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = true;
            this.lblProtocolloSIA.Visible = true;
            this.cmbProtocolloSIA.Visible = true;
            this.lblPatternSirena.Visible = true;
            this.cmbPatternSirena.Visible = true;
            this.lblMacroFunzioni.Visible = true;
            this.cmbMacroFunzioni.Visible = true;
            this.cmbMacroFunzioniP1.Visible = true;
            this.cmbMacroFunzioniP2.Visible = true;
            // Each list is loaded with sel 0, which for the value-based modes selects the entry
            // whose value is 0.
            CaricaCombo("SIA", ref this.cmbProtocolloSIA, 0);
            // Newer firmware gets the eleven-entry PATT_402 list, which selects by position; sel 0
            // still lands on value 0 because that entry comes first.
            if (myLib.general.FirmwareMaggioreDi(this._Cliente, "4.0"))
                CaricaCombo("PATT_402", ref this.cmbPatternSirena, 0);
            else    
                CaricaCombo("PAT", ref this.cmbPatternSirena, 0);
                    
            CaricaCombo("MAC", ref this.cmbMacroFunzioni, 0);
            // The activation and return dimming combos are given identical lists.
            CaricaCombo("DIM", ref this.cmbScenarioDimmingAtt, 0);
            CaricaCombo("DIM", ref this.cmbScenarioDimmingRip, 0);
            // The shutter combos are filled only under the same "3.0" firmware check that later
            // decides their visibility, so on older firmware they stay empty and hidden.
            if (myLib.general.FirmwareMaggioreDi(this._Cliente, "3.0"))
            {
                CaricaCombo("TAPP", ref this.cmbTapparella, 0);
                CaricaCombo("MTAP", ref this.cmbModeTapparella, 0);
            }
            this.cmbScenarioDimmingAtt.Visible = true;
            this.cmbScenarioDimmingRip.Visible = true;
            this.lblDimming.Visible = true;
           this.lblProtocolloSIA.Text = myLib.StringheFunct.CercaStringa(9617, this._DatiGlobali.StringheGlobali, 0x0);
            this.lblPatternSirena.Text = myLib.StringheFunct.CercaStringa(9619, this._DatiGlobali.StringheGlobali, 0x0);
            this.tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9655, this._DatiGlobali.StringheGlobali, 0);
            this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9379, this._DatiGlobali.StringheGlobali, 100);
            this.ultraLabel2.Text = myLib.StringheFunct.CercaStringa(9379, this._DatiGlobali.StringheGlobali, 101);
            // Adds 50 entries with no explicit value, each made of the looked-up text, a space and
            // a number from 1 to 50 (i + 1).
            for (byte i = 0; i < 50; i++)
            {
               this.ucIndice.Items.Add(myLib.StringheFunct.CercaStringa(9688, this._DatiGlobali.StringheGlobali, 100) + " " + System.Convert.ToByte(i + 1).ToString());
            }

           this.btnEvprog.Text = myLib.StringheFunct.CercaStringa(9892, this._DatiGlobali.StringheGlobali, 0x0);

            // When this global flag is set, the memory label and both logon/logoff check boxes are
            // hidden.
            if (general.ISVALROTRASOFTWARE == true)
            {
                lbMemoria.Visible = false;
                cklogon.Visible = false;
                cklogoff.Visible = false;
            }

            // Enabled is set from the IsAuth result in both directions. Authorization 24 governs
            // the first two buttons and 25 governs the third.
            toolStripButton1.Enabled = myLib.general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(this._DatiGlobali.Gruppo.Autorizzazioni, 25);

            // Only ModalitaCloud equal to 1 disables the two cloud controls; any other value
            // leaves their enabled state as it was.
            if (_ram.Centrale.ModalitaCloud == 1)
            {
                uca_CLOUD.Enabled = false;
                ucr_CLOUD.Enabled = false;
            }

            btnGestioneOggetto.Text = myLib.StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 100);
            lblCloud.Text = myLib.StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 101);
            lnklblClear1.Text = myLib.StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 102);
            lnklblClear7.Text = myLib.StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 103);
            lnklblClear6.Text = myLib.StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 104);
            lnklblClear2.Text = myLib.StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 105);
            lnklblClear3.Text = myLib.StringheFunct.CercaStringa(30182, _DatiGlobali.StringheGlobali, 100);
            lnklblClear4.Text = myLib.StringheFunct.CercaStringa(30182, _DatiGlobali.StringheGlobali, 101);
            lnklblClear5.Text = myLib.StringheFunct.CercaStringa(30182, _DatiGlobali.StringheGlobali, 102);
            // Visibility follows the same condition that decided, earlier in this method, whether
            // cmbTapparella and cmbModeTapparella were loaded.
            if (myLib.general.FirmwareMaggioreDi(this._Cliente, "3.0"))
            {
                lblTapparella.Visible   = true;
                cmbTapparella.Visible   = true;
                cmbModeTapparella.Visible = true;
            }
            else
            {
                lblTapparella.Visible   = false;
                cmbTapparella.Visible   = false;
                cmbModeTapparella.Visible = false;
            }

            lblTapparella.Text = myLib.StringheFunct.CercaStringa(30088, _DatiGlobali.StringheGlobali, 100);
            grpLimiteEventi.Text = myLib.StringheFunct.CercaStringa(30157, _DatiGlobali.StringheGlobali, 100);
            lblNumeroEventi.Text = myLib.StringheFunct.CercaStringa(30157, _DatiGlobali.StringheGlobali, 101);
            lblOgni.Text = myLib.StringheFunct.CercaStringa(30157, _DatiGlobali.StringheGlobali, 102);

            chkDoNotDisturd.Text = myLib.StringheFunct.CercaStringa(30157, _DatiGlobali.StringheGlobali, 103);

            // This call goes to the general class's own CaricaCombo, which takes the global data
            // and the client as extra arguments; it is not the local method above.
            general.CaricaCombo("FIN", ref cmbFinestra, 0, _DatiGlobali, this._Cliente);

        }

        /// <summary>
        /// Codifica la descrizione dell'uscita
        /// </summary>
        /// <param name="uscita">Indice dell'uscita</param>
        /// <returns>Descrizione dell'uscita</returns>
        private string CodificaDescrizioneUscita(ushort uscita)
        {
            // The result is always one of three description tables, chosen by which numeric range
            // uscita falls in.
            string item = "";

            // Values MAX_NUM_ZONE + 1 to MAX_NUM_ZONE + 5 map to uscitefisse[0] to uscitefisse[4].
            // For example, MAX_NUM_ZONE + 4 gives uscitefisse[3], the same number the output
            // combos store for it.
            if (uscita > general.MAX_NUM_ZONE && uscita <= general.MAX_NUM_ZONE + 5)
            {
                item = this._ram.Descrizioni.uscitefisse[uscita - general.MAX_NUM_ZONE - 1].descrizione;
            }
            else if (uscita > general.MAX_NUM_ZONE + 5 && uscita <= general.MAX_NUM_TERMINALI_FISICI + 5 + 10)
            {
                // The siren index is uscita - MAX_NUM_ZONE - 6, so MAX_NUM_ZONE + 6 gives
                // sirene[0]. The range's upper bound is MAX_NUM_TERMINALI_FISICI + 15.
                item = this._ram.Descrizioni.sirene[uscita - (general.MAX_NUM_ZONE + 5) - 1].descrizione;
            }
            else
            {
                // Every other number, including all values up to MAX_NUM_ZONE, is read as logical
                // entry uscita - 1, so 1 gives logici[0]. Callers must pass at least 1, because 0
                // would produce index -1.
                item = this._ram.Descrizioni.logici[uscita - 1].descrizione;
            }
            return item;
        }
    
#endregion

        /// <summary>
        /// Funzione per l'impostazione degli oggetti sulla maschera in caso di funzionalità multiprogrammazione.
        /// </summary>
        private void Inizializza_multiprg()
        {
            // This only hides the three controls; when _isMultiPRG is false their visibility is
            // left unchanged.
            if (this._isMultiPRG)
            {
                this.btnGestioneOggetto.Visible = false;
                this.toolStripButton5.Visible = false;
                this.toolStripButton6.Visible = false;
            }
        }
    } //chiusura classe
} //chiusura namespace
