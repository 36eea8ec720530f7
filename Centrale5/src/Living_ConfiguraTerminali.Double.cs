/*
 * Fills the captions of the two-zone (D1 and D2) terminal configuration form with localized text
 * and area names. ImpostaLinguaDouble gets each caption from myLib.StringheFunct.CercaStringa,
 * passing a numeric string identifier, the table _DatiGlobali.StringheGlobali and an offset. It
 * also copies area descriptions from _ram.Descrizioni.aree into the area check boxes of both
 * zones. How many of the 30 area boxes per zone get text depends on _cliente.Modello: 10 for value
 * 0, 20 for value 1, and 30 for values 2 and 3. _ram, _cliente and _DatiGlobali are read with no
 * null check, so they must already be set before the call.
 */
using Centrale5;
using Infragistics.Win.UltraWinToolTip;
using myLib;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;


namespace Centrale5
{
    /// <summary>
    /// Form dedicata alla configurazione dei terminali di Living
    /// </summary>
    public partial class Living_ConfiguraTerminali : Form
    {
        #region INETGRAZIONE LINGUA DOPPIO TERMINALE
        //***********************************************
        // INTEGRAZIONE LINGUA DOPPIO TERMINALE
        //***********************************************
        public void ImpostaLinguaDouble()
        {
            //#1075 TESTI ToolTip
            this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100);

            //#1074 ZONE
            this.tabZona1.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 100);
            // Both zone tabs use the same identifier, 9316, and differ only in the offset (100 for
            // tabZona1, 101 for tabZona2). Changing the identifier for one tab without the other
            // would give the two tabs captions from different groups.
            this.tabZona2.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 101);
            // The description label of zone 1 and lblDescrizioneD2 further down use the same
            // identifier and offset (9086, 102), so both zones show the same caption.
            this.lblDescrizioneD1.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);  //DESCRIZIONE
            // Most zone 1 labels take their text from group 9303 and differ only by offset. This
            // one uses offset 111, which is outside the 100–105 run the following labels use.
            // lblTipoD2 repeats the same pair.
            this.lblTipoD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111); // Equilibration type
            // The offset is written as 000, which is just the integer 0. Other calls pass the
            // literal 0 in the same way.
            this.lblBilanciamentoD1.Text = myLib.StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 000); // Bilanciamento
            // Offsets 100 to 103 of group 9303 go in order to the time, tapping, length and pulses
            // labels.
            this.lblTempoD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100); //  Surveillance time
            this.lblTappD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101);  // Tapping
            this.lblDurataD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102); // Length
            this.lblImpulsiD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103); // PULSES
            // Offset 104 is reused for three unit labels (pulses, length and cycles), so the
            // lookup returns the same text for all three.
            this.lblUdmImpulsiD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104); // SEC
            this.lblUdmDurataD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104); // SEC
            this.lblCicliD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105); // CYCLES
            this.lblUdmCicliD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104); // SEC
            // The two unlimited-cycles check boxes get the same caption from (9390, 0), one per
            // zone.
            this.uceCicliIllimitatiDOUBLE.Text = myLib.StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 000); // UNLIMITED CYCLES
            this.uceCicliIllimitatiDOUBLE1.Text = myLib.StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 000); // UNLIMITED CYCLES
            // The area group box caption comes from group 9001 at offset 101. GrpAreeD2 is set
            // from the same pair later in the method.
            this.GrpAreeD1.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);
            // The real-time check box caption is looked up with offset 0 of group 9331.
            this.chkRTDouble.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0);

            // ------------------------------
            //#1074 Descrizioni -> aree
            switch (this._cliente.Modello)
            {
                // Modello 0 shows 10 areas. Boxes 1–10 get the descriptions at indexes 0–9, so
                // _ram.Descrizioni.aree must hold at least 10 entries or the indexing throws.
                // Boxes 11–30 are hidden. A Modello value outside 0–3 matches no case, so the area
                // boxes keep whatever text and visibility they already had.
                case 0:  //modello 5 in posto aree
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
                    // The unused boxes are hidden, not cleared. In every case this switch only
                    // ever sets Visible to false, so the boxes that do show rely on their existing
                    // Visible state.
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
                    break;
                // Modello 1 fills boxes 1–20 from indexes 0–19 and hides boxes 21–30, so aree
                // needs at least 20 entries here.
                case 1: //modello 30 in posto aree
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
                    // From here on, boxes 21–30 are hidden for Modello 1. Each box number N is
                    // paired with aree[N-1].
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
                // Modello 2 fills all 30 boxes from indexes 0–29 and hides none, so aree must hold
                // at least 30 entries.
                case 2://modello 32 in posto aree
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
                // Modello 3 runs exactly the same assignments as Modello 2, so both values show
                // all 30 boxes with identical texts.
                case 3://modello 35 in posto aree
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


            //#1081 Opzioni-Connotazioni terminale
            this.GrpOpzioniD1.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 000);
            // Both contact ID labels get the same caption (9036, 107). They are made visible after
            // the options loop below.
            this.lblContactIDD1.Text = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107); //CID'S TERMINAL
            this.lblContactIDD2.Text = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107); //CID'S TERMINAL

            // The loop walks the first 13 children of GrpOpzioniD1 by position. The group must
            // contain at least 13 controls, or indexing Controls throws. A byte counter is enough,
            // since it never goes past 13.
            for (Byte chkConnota = 0; chkConnota < 13; chkConnota++)
            {
                // The caption is chosen from the control's Tag, not from its position in Controls.
                // Convert.ToByte turns a null Tag into 0, parses a numeric string Tag, and throws
                // on a non-numeric string or a value above 255.
                if (System.Convert.ToByte(GrpOpzioniD1.Controls[chkConnota].Tag) == 12)
                {
                    // Tag 12 is the one exception: it takes its text from group 30125, offset 100,
                    // not from group 9065, offset 112.
                    GrpOpzioniD1.Controls[chkConnota].Text = myLib.StringheFunct.CercaStringa(30125, _DatiGlobali.StringheGlobali, 100);
                }
                else
                {
                    // For every other Tag the offset is 100 plus the Tag. For example, a control
                    // with Tag 3 gets CercaStringa(9065, …, 103), and a control with a null Tag
                    // gets offset 100.
                    GrpOpzioniD1.Controls[chkConnota].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + System.Convert.ToByte(GrpOpzioniD1.Controls[chkConnota].Tag));
                }
                // Each of the 13 option controls is forced visible, whatever state it was in
                // before.
                GrpOpzioniD1.Controls[chkConnota].Visible = true;

            }
            // The contact ID labels and text boxes of both zones are shown here, after the D1
            // options loop and before zone 2's captions are set.
            this.lblContactIDD1.Visible = true;
            this.txtContactIDD1.Visible = true;
            this.lblContactIDD2.Visible = true;
            this.txtContactIDD2.Visible = true;


            //#1074 Descrizioni
            this.lblDescrizioneD2.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);  //DESCRIZIONE
            // Zone 2 reuses zone 1's pairs for type (9303, 111), cycles (9303, 105) and the cycle
            // unit (9303, 104). It sets no captions for balance, time, tapping, length or pulses.
            this.lblTipoD2.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111);
            this.lblCicliD2.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105);
            this.lblUdmCicliD2.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            // Zone 2's area group gets the same caption as GrpAreeD1.
            this.GrpAreeD2.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);

            //#1074 Descrizioni -> aree
            switch (this._cliente.Modello)
            {
                // This switch repeats the zone 1 logic for the uceD2 boxes on the same Modello
                // values. Both zones read the same _ram.Descrizioni.aree entries, so box N in zone
                // 2 shows the same description as box N in zone 1.
                case 0:  //modello 5 in posto aree
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // With Modello 0, zone 2 boxes 11–30 are hidden, as in zone 1.
                    uceD2_11.Visible = false;
                    uceD2_12.Visible = false;
                    uceD2_13.Visible = false;
                    uceD2_14.Visible = false;
                    uceD2_15.Visible = false;
                    uceD2_16.Visible = false;
                    uceD2_17.Visible = false;
                    uceD2_18.Visible = false;
                    uceD2_19.Visible = false;
                    uceD2_20.Visible = false;
                    uceD2_21.Visible = false;
                    uceD2_22.Visible = false;
                    uceD2_23.Visible = false;
                    uceD2_24.Visible = false;
                    uceD2_25.Visible = false;
                    uceD2_26.Visible = false;
                    uceD2_27.Visible = false;
                    uceD2_28.Visible = false;
                    uceD2_29.Visible = false;
                    uceD2_30.Visible = false;
                    break;
                // Modello 1 fills zone 2 boxes 1–20 from indexes 0–19 and hides 21–30.
                case 1: //modello 30 in posto aree
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD2_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceD2_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceD2_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceD2_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceD2_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceD2_16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceD2_17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceD2_18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceD2_19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceD2_20.Text = _ram.Descrizioni.aree[19].descrizione;
                    uceD2_21.Visible = false;
                    uceD2_22.Visible = false;
                    uceD2_23.Visible = false;
                    uceD2_24.Visible = false;
                    uceD2_25.Visible = false;
                    uceD2_26.Visible = false;
                    uceD2_27.Visible = false;
                    uceD2_28.Visible = false;
                    uceD2_29.Visible = false;
                    uceD2_30.Visible = false;
                    break;
                // Modello 2 fills all 30 zone 2 boxes, so aree must again hold at least 30
                // entries.
                case 2://modello 32 in posto aree
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD2_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceD2_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceD2_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceD2_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceD2_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceD2_16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceD2_17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceD2_18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceD2_19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceD2_20.Text = _ram.Descrizioni.aree[19].descrizione;
                    uceD2_21.Text = _ram.Descrizioni.aree[20].descrizione;
                    uceD2_22.Text = _ram.Descrizioni.aree[21].descrizione;
                    uceD2_23.Text = _ram.Descrizioni.aree[22].descrizione;
                    uceD2_24.Text = _ram.Descrizioni.aree[23].descrizione;
                    uceD2_25.Text = _ram.Descrizioni.aree[24].descrizione;
                    uceD2_26.Text = _ram.Descrizioni.aree[25].descrizione;
                    uceD2_27.Text = _ram.Descrizioni.aree[26].descrizione;
                    uceD2_28.Text = _ram.Descrizioni.aree[27].descrizione;
                    uceD2_29.Text = _ram.Descrizioni.aree[28].descrizione;
                    uceD2_30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
                // Modello 3 runs the same assignments as Modello 2 for zone 2.
                case 3://modello 35 in posto aree
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD2_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceD2_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceD2_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceD2_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceD2_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    uceD2_16.Text = _ram.Descrizioni.aree[15].descrizione;
                    uceD2_17.Text = _ram.Descrizioni.aree[16].descrizione;
                    uceD2_18.Text = _ram.Descrizioni.aree[17].descrizione;
                    uceD2_19.Text = _ram.Descrizioni.aree[18].descrizione;
                    uceD2_20.Text = _ram.Descrizioni.aree[19].descrizione;
                    uceD2_21.Text = _ram.Descrizioni.aree[20].descrizione;
                    uceD2_22.Text = _ram.Descrizioni.aree[21].descrizione;
                    uceD2_23.Text = _ram.Descrizioni.aree[22].descrizione;
                    uceD2_24.Text = _ram.Descrizioni.aree[23].descrizione;
                    uceD2_25.Text = _ram.Descrizioni.aree[24].descrizione;
                    uceD2_26.Text = _ram.Descrizioni.aree[25].descrizione;
                    uceD2_27.Text = _ram.Descrizioni.aree[26].descrizione;
                    uceD2_28.Text = _ram.Descrizioni.aree[27].descrizione;
                    uceD2_29.Text = _ram.Descrizioni.aree[28].descrizione;
                    uceD2_30.Text = _ram.Descrizioni.aree[29].descrizione;
                    break;
            }


            //#1081 Opzioni-Connotazioni terminale
            this.GrpOpzioniD2.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 000);
            // The option captions of zone 2 use the same Tag rule as zone 1. GrpOpzioniD2 also
            // needs at least 13 children, each with a Tag that converts to a byte.
            for (Byte chkConnota = 0; chkConnota < 13; chkConnota++)
            {
                // As in zone 1, only Tag 12 switches to group 30125, offset 100.
                if (System.Convert.ToByte(GrpOpzioniD2.Controls[chkConnota].Tag) == 12)
                {
                    GrpOpzioniD2.Controls[chkConnota].Text = myLib.StringheFunct.CercaStringa(30125, _DatiGlobali.StringheGlobali, 100);
                }
                else
                {
                    // For example, Tag 0 gives offset 100 and Tag 11 gives offset 111 of group
                    // 9065.
                    GrpOpzioniD2.Controls[chkConnota].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + System.Convert.ToByte(GrpOpzioniD2.Controls[chkConnota].Tag));
                }
                // The 13 zone 2 option controls are made visible too. The contact ID controls of
                // zone 2 were already made visible after the zone 1 loop.
                GrpOpzioniD2.Controls[chkConnota].Visible = true;

            }


            //#1079 & 30000
            btnAllarmeZona_D1.Text = myLib.StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 100);
            // The zone 1 buttons take consecutive offsets 100–103 of group 30025, in the order
            // alarm, exclusion, tamper and real time.
            btnEsclZona_D1.Text = myLib.StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 101);
            // Offset 102 is used only here. No zone 2 button gets a caption from it in this
            // method.
            btnSabotaggioTerm_D1.Text = myLib.StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 102);
            btnTempoRealeZona_D1.Text =myLib.StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 103);

            // The zone 2 buttons reuse the zone 1 offsets for the matching action, so both zones
            // show identical button captions.
            btnAllarmeZona_D2.Text = myLib.StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 100);
            btnEsclZona_D2.Text = myLib.StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 101);
            // The real-time button of zone 2 keeps offset 103 even though offset 102 is skipped on
            // this side, so captions stay tied to the action, not to the button's order.
            btnTempoRealeZona_D2.Text = myLib.StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 103);
        }
        #endregion
    }
}
