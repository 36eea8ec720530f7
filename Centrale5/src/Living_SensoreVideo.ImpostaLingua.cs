/*
 * Sets up the Living_SensoreVideo form's display text and lists in one pass. Captions, tabs and
 * tooltips are read from the shared string table in _DatiGlobali. The area checkboxes are labelled
 * from the descriptions in _ram and trimmed to the client's model. The ueeventi grid gets one row
 * for each event that has detail text, and the combo boxes are loaded. The method reads _Cliente,
 * _DatiGlobali and _ram, so they must be set before it runs. The two toolbar buttons are enabled
 * last, from the current group's authorizations.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class Living_SensoreVideo : Form
    {
        /// <summary>
        /// Reads aree by fixed index, so an array shorter than the client's model needs throws
        /// IndexOutOfRangeException partway through. In that case the event grid, the combos and
        /// the toolbar buttons are never reached.
        /// </summary>
        private void ImpostaLingua()
        {
            // Holds the detail text returned for each event in the loop below. An empty string
            // means that event gets no grid row.
            string nomesupport = "";
            // Written by CompilaDettaglioEventi through ref and used as the prefix of each grid
            // key. It is not cleared between iterations, so it keeps whatever value was last
            // written to it.
            string deviceiname = "";
            // The two toolbar tooltips are the only lookups that use 9326 as the first argument,
            // with indexes 100 and 101. Every other caption in this method passes 9865.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 100);
            // Same first argument as the tooltip above, differing only in the third argument.
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 101);
            // Each caption comes from CercaStringa with the string table and an index. To change
            // what a control shows, change its index rather than writing text here, so the caption
            // stays tied to whatever StringheGlobali holds.
            lblDescrizione.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 104);
            GrpAreeD1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 105);
            // This caption does not last: the later assignment with index 149 overwrites it, so
            // btnProva ends up showing that text.
            btnProva.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 106);
            grpVideoGen.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 107);
            // Indexes in this block are not consecutive (109, 111, 112); 110 is not looked up
            // anywhere in this method.
            lblBrightness.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 109);
            lblContrast.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 111);
            lblSaturation.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 112);
            uceDayNightAuto.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 113);
            uceLightFrequency.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 114);
            uceFlip.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 115);
            uceMirror.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 116);
            // The indexes are not in control order here: 167 and 168 sit between 116 and 117. When
            // changing a caption, search by index, not by position in the list.
            uceSync_rec.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 167);
            lblTerminaleAssociato.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 168);
            grpPreTrigger.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 117);
            lblFrameRate.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 120);
            lblQualita.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 121);

            // Each of the ten event tabs repeats the same block. Only the tab caption has its own
            // index; the controls inside all reuse 124 to 128 and 131 to 135. As a result, one
            // string in the table relabels the matching control on every tab.
            tpEvento1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 138);
            lblCatEventi_E1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            // The pre-trigger group and its three labels take 131, 132, 134 and 135. The same four
            // indexes recur unchanged in every tab.
            grpPreTrigger_E1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E1.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);

            // Tab n uses index 137 + n for its caption. Tab 1 gets 138, tab 2 gets 139, and so on
            // up to tab 10 with 147.
            tpEvento2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 139);
            lblCatEventi_E2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            grpPreTrigger_E2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E2.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);

            // Tab 3: caption 140, then the shared indexes.
            tpEvento3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 140);
            lblCatEventi_E3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            grpPreTrigger_E3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E3.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);

            // Tab 4: caption 141; the controls inside repeat the indexes of tab 1.
            tpEvento4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 141);
            lblCatEventi_E4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            grpPreTrigger_E4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E4.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);

            // Tab 5: caption 142 (137 + 5).
            tpEvento5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 142);
            lblCatEventi_E5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            grpPreTrigger_E5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E5.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);

            // Tab 6: caption 143.
            tpEvento6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 143);
            lblCatEventi_E6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            grpPreTrigger_E6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E6.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);

            // Tab 7: caption 144.
            tpEvento7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 144);
            lblCatEventi_E7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            grpPreTrigger_E7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E7.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);

            // Tab 8: caption 145.
            tpEvento8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 145);
            lblCatEventi_E8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            grpPreTrigger_E8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E8.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);

            // Tab 9: caption 146.
            tpEvento9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 146);
            lblCatEventi_E9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            grpPreTrigger_E9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E9.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);

            // Last of the ten tabs, caption 147. An eleventh tab would need its own controls, a
            // caption index and matching CaricaCombo calls further down.
            tpEvento10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 147);
            lblCatEventi_E10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124);
            lblEventi_E10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125);
            uceBiancoNero_E10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126);
            ucePreTrigger_E10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127);
            uceIlluminatore_E10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128);

            grpPreTrigger_E10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131);
            lblTRec_E10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132);
            lblFrameRate_E10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134);
            lblQualita_E10.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135);
            // Replaces the btnProva caption set near the top from index 106.
            btnProva.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 149);
            btnIndirizzamento.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 150);
            ugDispositivo.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 151);
            lblSensibilita.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 152);
            uceDisabilita.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 153);
            lblImpulsi.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 154);
            // lblUdmImpulsi and lblUdmDurataImp both use index 156, so they always show the same
            // text. lblDurata takes 155 between them.
            lblUdmImpulsi.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 156);
            lblDurata.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155);
            lblUdmDurataImp.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 156);

            // Only four model values are handled. For any other value no area checkbox is
            // relabelled or hidden, so all thirty keep the text and visibility they had before
            // this call.
            switch (_Cliente.Modello)
            {
            // IR04M fills areas 1 to 10 from aree[0..9], so aree must hold at least 10 entries. It
            // hides checkboxes 11 to 30.
            case (byte)general.e_modello.IR04M:
                uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                // Hiding starts right after the last filled checkbox. Checkbox k shows aree[k -
                // 1], and every checkbox beyond the model's count is hidden.
                uceD1_11.Visible = false;
                uceD1_12.Visible = false;
                uceD1_13.Visible = false;
                uceD1_14.Visible = false;
                uceD1_15.Visible = false;
                uceD1_16.Visible = false;
                uceD1_17.Visible = false;
                uceD1_18.Visible = false;
                uceD1_19.Visible = false;
                uceD1_20.Visible = false;
                uceD1_21.Visible = false;
                uceD1_22.Visible = false;
                uceD1_23.Visible = false;
                uceD1_24.Visible = false;
                uceD1_25.Visible = false;
                uceD1_26.Visible = false;
                uceD1_27.Visible = false;
                uceD1_28.Visible = false;
                uceD1_29.Visible = false;
                uceD1_30.Visible = false;
                // Each case ends in break, so one model's assignments never run into the next
                // model's.
                break;
            // IR08M fills checkboxes 1 to 20 from aree[0..19], so aree needs at least 20 entries.
            // It hides 21 to 30.
            case (byte)general.e_modello.IR08M:
                uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                // From here on this branch reads aree past index 9, which the IR04M branch never
                // does.
                uceD1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                uceD1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                uceD1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                uceD1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                uceD1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                uceD1_16.Text = _ram.Descrizioni.aree[15].descrizione;
                uceD1_17.Text = _ram.Descrizioni.aree[16].descrizione;
                uceD1_18.Text = _ram.Descrizioni.aree[17].descrizione;
                uceD1_19.Text = _ram.Descrizioni.aree[18].descrizione;
                uceD1_20.Text = _ram.Descrizioni.aree[19].descrizione;
                uceD1_21.Visible = false;
                uceD1_22.Visible = false;
                uceD1_23.Visible = false;
                uceD1_24.Visible = false;
                uceD1_25.Visible = false;
                uceD1_26.Visible = false;
                uceD1_27.Visible = false;
                uceD1_28.Visible = false;
                uceD1_29.Visible = false;
                uceD1_30.Visible = false;
                break;
            // IR16M fills all thirty checkboxes from aree[0..29] and hides none. It never sets
            // Visible to true, so a checkbox hidden before this call stays hidden.
            case (byte)general.e_modello.IR16M:
                uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                uceD1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                uceD1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                uceD1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                uceD1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                uceD1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                uceD1_16.Text = _ram.Descrizioni.aree[15].descrizione;
                uceD1_17.Text = _ram.Descrizioni.aree[16].descrizione;
                uceD1_18.Text = _ram.Descrizioni.aree[17].descrizione;
                uceD1_19.Text = _ram.Descrizioni.aree[18].descrizione;
                uceD1_20.Text = _ram.Descrizioni.aree[19].descrizione;
                // Checkboxes 21 to 30 get text only from the two thirty-area branches.
                uceD1_21.Text = _ram.Descrizioni.aree[20].descrizione;
                uceD1_22.Text = _ram.Descrizioni.aree[21].descrizione;
                uceD1_23.Text = _ram.Descrizioni.aree[22].descrizione;
                uceD1_24.Text = _ram.Descrizioni.aree[23].descrizione;
                uceD1_25.Text = _ram.Descrizioni.aree[24].descrizione;
                uceD1_26.Text = _ram.Descrizioni.aree[25].descrizione;
                uceD1_27.Text = _ram.Descrizioni.aree[26].descrizione;
                uceD1_28.Text = _ram.Descrizioni.aree[27].descrizione;
                uceD1_29.Text = _ram.Descrizioni.aree[28].descrizione;
                uceD1_30.Text = _ram.Descrizioni.aree[29].descrizione;
                break;
            // IR_32M is handled exactly like IR16M: thirty descriptions from aree[0..29], nothing
            // hidden and Visible not reset.
            case (byte)general.e_modello.IR_32M:
                uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                uceD1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                uceD1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                uceD1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                uceD1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                uceD1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                uceD1_16.Text = _ram.Descrizioni.aree[15].descrizione;
                uceD1_17.Text = _ram.Descrizioni.aree[16].descrizione;
                uceD1_18.Text = _ram.Descrizioni.aree[17].descrizione;
                uceD1_19.Text = _ram.Descrizioni.aree[18].descrizione;
                uceD1_20.Text = _ram.Descrizioni.aree[19].descrizione;
                uceD1_21.Text = _ram.Descrizioni.aree[20].descrizione;
                uceD1_22.Text = _ram.Descrizioni.aree[21].descrizione;
                uceD1_23.Text = _ram.Descrizioni.aree[22].descrizione;
                uceD1_24.Text = _ram.Descrizioni.aree[23].descrizione;
                uceD1_25.Text = _ram.Descrizioni.aree[24].descrizione;
                uceD1_26.Text = _ram.Descrizioni.aree[25].descrizione;
                uceD1_27.Text = _ram.Descrizioni.aree[26].descrizione;
                uceD1_28.Text = _ram.Descrizioni.aree[27].descrizione;
                uceD1_29.Text = _ram.Descrizioni.aree[28].descrizione;
                uceD1_30.Text = _ram.Descrizioni.aree[29].descrizione;
                break;
            }
            // Visits each event index from 0 to MAX_NUM_EVENTI - 1. Rows are appended to whatever
            // ueeventi already holds, not replacing existing rows.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                nomesupport = "";
                // The model is converted with Convert.ToByte, which throws OverflowException for a
                // value outside 0 to 255. The call returns the detail text and writes the device
                // name into deviceiname.
                nomesupport = general.CompilaDettaglioEventi(_Cliente, _DatiGlobali, _Cliente.Firmware, _ram, Convert.ToByte(_Cliente.Modello), i, ref deviceiname);
                // Only events with non-empty text get a row. The first cell joins device name and
                // index with a hyphen, so a device name "Cam" with i = 4 gives "Cam-4"; the second
                // cell holds the detail text.
                if (nomesupport != "")
                    ueeventi.Rows.Add(new object[] { deviceiname + "-" + i.ToString(), nomesupport });
            }

            // These two loaders take no arguments and work on the form's own fields. CaricaCombo
            // below instead receives its target combo by ref.
            CaricaComboCategoriaEvento();
            CaricaComboTerminali();
            // CaricaCombo takes a type code and the combo by ref. "QUA" is used for every quality
            // combo, "FRA" for every frame-rate combo and "SEMI" for every cmbUdmTRec combo.
            CaricaCombo("QUA", ref cmbQualita);         // Qualità
            CaricaCombo("FRA", ref cmbFrameRate);       // FrameRate
            // The ten tab frame-rate combos are loaded with the same "FRA" code as cmbFrameRate,
            // one call per tab from E1 to E10.
            CaricaCombo("FRA", ref cmbFrameRate_E1);    // FrameRate
            CaricaCombo("FRA", ref cmbFrameRate_E2);    // FrameRate
            CaricaCombo("FRA", ref cmbFrameRate_E3);    // FrameRate
            CaricaCombo("FRA", ref cmbFrameRate_E4);    // FrameRate
            CaricaCombo("FRA", ref cmbFrameRate_E5);    // FrameRate
            CaricaCombo("FRA", ref cmbFrameRate_E6);    // FrameRate
            CaricaCombo("FRA", ref cmbFrameRate_E7);    // FrameRate
            CaricaCombo("FRA", ref cmbFrameRate_E8);    // FrameRate
            CaricaCombo("FRA", ref cmbFrameRate_E9);    // FrameRate
            CaricaCombo("FRA", ref cmbFrameRate_E10);    // FrameRate
            // Quality combos for the ten tabs, with the same "QUA" code as cmbQualita.
            CaricaCombo("QUA", ref cmbQualita_E1);      // Qualità
            CaricaCombo("QUA", ref cmbQualita_E2);      // Qualità
            CaricaCombo("QUA", ref cmbQualita_E3);      // Qualità
            CaricaCombo("QUA", ref cmbQualita_E4);      // Qualità
            CaricaCombo("QUA", ref cmbQualita_E5);      // Qualità
            CaricaCombo("QUA", ref cmbQualita_E6);      // Qualità
            CaricaCombo("QUA", ref cmbQualita_E7);      // Qualità
            CaricaCombo("QUA", ref cmbQualita_E8);      // Qualità
            CaricaCombo("QUA", ref cmbQualita_E9);      // Qualità
            CaricaCombo("QUA", ref cmbQualita_E10);      // Qualità
            // Each tab's cmbUdmTRec combo is loaded with "SEMI"; no other combo in this method
            // uses that code.
            CaricaCombo("SEMI", ref cmbUdmTRec_E1);     // Ud. mis.
            CaricaCombo("SEMI", ref cmbUdmTRec_E2);     // Ud. mis.
            CaricaCombo("SEMI", ref cmbUdmTRec_E3);     // Ud. mis.
            CaricaCombo("SEMI", ref cmbUdmTRec_E4);     // Ud. mis.
            CaricaCombo("SEMI", ref cmbUdmTRec_E5);     // Ud. mis.
            CaricaCombo("SEMI", ref cmbUdmTRec_E6);     // Ud. mis.
            CaricaCombo("SEMI", ref cmbUdmTRec_E7);     // Ud. mis.
            CaricaCombo("SEMI", ref cmbUdmTRec_E8);     // Ud. mis.
            CaricaCombo("SEMI", ref cmbUdmTRec_E9);     // Ud. mis.
            CaricaCombo("SEMI", ref cmbUdmTRec_E10);     // Ud. mis.
            // IsAuth receives the group's authorization set and AUT_ZONECONTROLLO cast to byte.
            // Its result enables or disables the button on every call, not only the first.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)AUTH_TYPE.AUT_ZONECONTROLLO);
            // Same check as the line above, so the two toolbar buttons are always enabled or
            // disabled together.
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)AUTH_TYPE.AUT_ZONECONTROLLO);
        }
    }
}
