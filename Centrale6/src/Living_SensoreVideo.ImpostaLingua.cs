/*
 * Fills the texts, choice lists and enabled state of the Living_SensoreVideo form. ImpostaLingua
 * is the entry point. It reads every caption from _DatiGlobali.StringheGlobali through
 * StringheFunct.CercaStringa and writes the area names from _ram.Descrizioni for panel models 0
 * and 1. It then adds a grid row for each event that general.CompilaDettaglioEventi describes,
 * loads the combo editors through CaricaComboTerminali and CaricaCombo, and sets the toolbar
 * buttons from the user group's authorizations. All of this reads shared form state (_DatiGlobali,
 * _Cliente, _ram, _NSensore), so those fields and the designer controls must exist before the
 * call.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Centrale6;
using System.Xml.Serialization;
using System.Xml.Schema;
using myLib;

namespace Centrale6
{
    public partial class Living_SensoreVideo : Form
    {
        /// <summary>
        /// The steps run in a fixed order: static captions, area names, event grid rows, combo
        /// lists, then toolbar permissions. Each caption lookup passes a pair of numbers and true
        /// as its last argument. Controls that repeat a caption reuse the same pair, so editing one
        /// entry of the string table changes every control that reads it.
        /// </summary>
        private void ImpostaLingua()
        {
            // spazio receives the description returned for each event slot. An empty value means
            // the slot is left out of the grid.
            string spazio = "";
            // str is filled through ref by CompilaDettaglioEventi and becomes the prefix of the
            // row key. It is not reset inside the loop, so it keeps whatever the last call left in
            // it.
            string str = "";

            // Both toolbar tooltips read key 9326 (entries 100 and 101), which differs from the
            // 9865 used for the rest of the form.
            this.toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 100,true);
            this.toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 101, true);

            // Form-level captions use key 9865, and the third argument picks the entry: for
            // example, 104 for the description label and 105 for the area group box.
            this.lblDescrizione.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 104, true);
            this.GrpAreeD1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 105, true);
            this.btnProva.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 106, true);

            // The general video group reads entries 107, 109 and 111 to 116, and then 167 and 168
            // for the sync and associated-terminal controls. Entries 108 and 110 are not read
            // here.
            this.grpVideoGen.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 107, true);
            this.lblBrightness.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 109,true);
            this.lblContrast.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 111, true);
            this.lblSaturation.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 112, true);
            this.uceDayNightAuto.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 113, true);
            this.uceLightFrequency.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 114, true);
            this.uceFlip.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 115, true);
            this.uceMirror.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 116, true);
            this.uceSync_rec.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 167, true);
            this.lblTerminaleAssociato.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 168, true);

            // Pre-trigger captions: 117 for the group, and 120 and 121 for the frame rate and
            // quality labels.
            this.grpPreTrigger.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 117, true);
            this.lblFrameRate.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 120, true);
            this.lblQualita.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 121, true);

            // Each of the ten event tabs has its own caption, with tab n reading entry 137 + n
            // (tab 1 reads 138, tab 10 reads 147). Its ten inner controls read the same entries as
            // every other tab: 124 to 128, 131, 132, 134, 135 and 155.
            this.tpEvento1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 138, true);
            this.lblCatEventi_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126,true);
            this.ucePreTrigger_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            this.grpPreTrigger_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            // This block uses the same inner entries as tab 1, and only the tab caption changes
            // (139).
            this.tpEvento2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 139, true);
            this.lblCatEventi_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            this.ucePreTrigger_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            this.grpPreTrigger_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            this.tpEvento3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 140, true);
            this.lblCatEventi_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            this.ucePreTrigger_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            this.grpPreTrigger_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            this.tpEvento4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 141, true);
            this.lblCatEventi_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            this.ucePreTrigger_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            this.grpPreTrigger_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            this.tpEvento5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 142, true);
            this.lblCatEventi_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            this.ucePreTrigger_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            this.grpPreTrigger_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            this.tpEvento6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 143, true);
            this.lblCatEventi_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            this.ucePreTrigger_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            this.grpPreTrigger_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            this.tpEvento7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 144, true);
            this.lblCatEventi_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            this.ucePreTrigger_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            this.grpPreTrigger_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            this.tpEvento8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 145, true);
            this.lblCatEventi_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            this.ucePreTrigger_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            this.grpPreTrigger_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            this.tpEvento9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 146, true);
            this.lblCatEventi_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            this.ucePreTrigger_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            this.grpPreTrigger_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            // This is the last tab, with caption 147. The ten tabs line up with the ten
            // cmbFrameRate_E, cmbQualita_E and cmbUdmTRec_E combos loaded further down.
            this.tpEvento10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 147, true);
            this.lblCatEventi_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            this.lblEventi_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            this.uceBiancoNero_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            this.ucePreTrigger_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            this.uceIlluminatore_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128,true);
            this.grpPreTrigger_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            this.lblTRec_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            this.lblFrameRate_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            this.lblQualita_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            this.lblDurata_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);

            this.btnProva.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 149, true);
            // The device and sensitivity captions take entries 150 to 154 in order, from
            // btnIndirizzamento to lblImpulsi.
            this.btnIndirizzamento.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 150, true);
            this.ugDispositivo.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 151, true);
            this.lblSensibilita.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 152, true);
            this.uceDisabilita.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 153, true);
            this.lblImpulsi.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 154, true);
            // Entry 156 is read for both lblUdmImpulsi and lblUdmDurataImp, so both unit labels
            // always show the same text.
            this.lblUdmImpulsi.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 156, true);

            // lblDurata reads entry 155, the same entry as each tab's lblDurata_En.
            this.lblDurata.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);
            this.lblUdmDurataImp.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 156, true);

            // Area names are filled in only for panel models 0 and 1. For any other model the area
            // check boxes keep the text and visibility set by the designer. Both cases map aree[0]
            // to aree[9] onto uceD1_1 to uceD1_10 and hide uceD1_11 to uceD1_30. Adding a model
            // with more areas means adding a case that shows and fills those boxes.
            switch (_Cliente.Modello)
            {
                case 0:
                    // aree must hold at least ten entries, because indexes 0 to 9 are read
                    // directly. A shorter collection makes the indexer throw before the combos are
                    // loaded.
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
                    // These models have ten areas, so boxes 11 to 30 are hidden rather than left
                    // showing designer text.
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    // Boxes 16 to 30 are looked up by name; for example, i = 16 builds "uceD1_16".
                    // Controls[string] searches only the direct children of GrpAreeD1 and returns
                    // null when no control matches. Each of those boxes must therefore sit
                    // directly in that group, or the Visible assignment throws
                    // NullReferenceException.
                    for (int i = 16; i <= 30; i++) GrpAreeD1.Controls["uceD1_" + i].Visible = false;
                    break;

                // Model 1 runs exactly the same steps as model 0.
                case 1:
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
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    for (int i = 16; i <= 30; i++) GrpAreeD1.Controls["uceD1_" + i].Visible = false;
                    break;
            }

            // The loop makes one pass per event slot, with index running from 0 to
            // general.MAX_NUM_EVENTI - 1. The index is passed to CompilaDettaglioEventi and is
            // also appended to the row key.
            for (int index = 0; index < general.MAX_NUM_EVENTI; index++)
            {
                spazio = "";
                // Convert.ToByte throws OverflowException if _Cliente.Modello is outside 0 to 255,
                // which would stop the method before any combo is loaded.
                spazio = general.CompilaDettaglioEventi(_Cliente, _DatiGlobali, _Cliente.Firmware, _ram, Convert.ToByte(_Cliente.Modello), index, ref str);
                // An empty return skips the slot, so the grid holds only described events and row
                // positions need not match slot indexes. For example, if slots 0 and 2 are
                // described and slot 1 is not, the grid gets two rows whose keys end in -0 and -2.
                if (spazio != "")
                {
                    // The first cell is str, a hyphen and the slot index; for example, str "A" and
                    // index 4 give "A-4". The second cell is the description text returned by the
                    // call.
                    ueeventi.Rows.Add(str + "-" + index.ToString(),spazio);
                }
            }

            // The combos are loaded after the captions and the event grid. CaricaComboTerminali
            // also reads _NSensore, so that field must already be set.
            CaricaComboCategoriaEvento();
            CaricaComboTerminali();

            // CaricaCombo clears each editor before filling it, so reloading does not duplicate
            // items. The third argument 0 selects the first item, whose data value is also 0.
            CaricaCombo("QUA", ref cmbQualita, 0);
            CaricaCombo("FRA", ref cmbFrameRate, 0);

            // Frame rate lists for the ten event tabs, one per tab in tab order, each starting on
            // its first item.
            CaricaCombo("FRA", ref cmbFrameRate_E1, 0);
            CaricaCombo("FRA", ref cmbFrameRate_E2, 0);
            CaricaCombo("FRA", ref cmbFrameRate_E3, 0);
            CaricaCombo("FRA", ref cmbFrameRate_E4, 0);
            CaricaCombo("FRA", ref cmbFrameRate_E5, 0);
            CaricaCombo("FRA", ref cmbFrameRate_E6, 0);
            CaricaCombo("FRA", ref cmbFrameRate_E7, 0);
            CaricaCombo("FRA", ref cmbFrameRate_E8, 0);
            CaricaCombo("FRA", ref cmbFrameRate_E9, 0);
            CaricaCombo("FRA", ref cmbFrameRate_E10, 0);
            // Quality lists for the ten event tabs use the same four fixed items as cmbQualita.
            CaricaCombo("QUA", ref cmbQualita_E1, 0);
            CaricaCombo("QUA", ref cmbQualita_E2, 0);
            CaricaCombo("QUA", ref cmbQualita_E3, 0);
            CaricaCombo("QUA", ref cmbQualita_E4, 0);
            CaricaCombo("QUA", ref cmbQualita_E5, 0);
            CaricaCombo("QUA", ref cmbQualita_E6, 0);
            CaricaCombo("QUA", ref cmbQualita_E7, 0);
            CaricaCombo("QUA", ref cmbQualita_E8, 0);
            CaricaCombo("QUA", ref cmbQualita_E9, 0);
            CaricaCombo("QUA", ref cmbQualita_E10, 0);
            // Each event tab's cmbUdmTRec_E gets the two-item list read from key 9307 and starts
            // on item 0.
            CaricaCombo("SEMI", ref cmbUdmTRec_E1, 0);
            CaricaCombo("SEMI", ref cmbUdmTRec_E2, 0);
            CaricaCombo("SEMI", ref cmbUdmTRec_E3, 0);
            CaricaCombo("SEMI", ref cmbUdmTRec_E4, 0);
            CaricaCombo("SEMI", ref cmbUdmTRec_E5, 0);
            CaricaCombo("SEMI", ref cmbUdmTRec_E6, 0);
            CaricaCombo("SEMI", ref cmbUdmTRec_E7, 0);
            CaricaCombo("SEMI", ref cmbUdmTRec_E8, 0);
            CaricaCombo("SEMI", ref cmbUdmTRec_E9, 0);
            CaricaCombo("SEMI", ref cmbUdmTRec_E10, 0);

            // Both buttons depend on the same check, so they are always enabled or disabled
            // together. The enum value is cast to byte before it is passed to IsAuth with the
            // group's authorizations.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, ((byte)myLib.Global.eAutorizzazioni.ProgrammazioneStandard));
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, ((byte)myLib.Global.eAutorizzazioni.ProgrammazioneStandard));

        }
        /// <summary>
        /// Rebuilds cmbTerminali. It first adds a fixed item with data value 255 and text entry
        /// 102. It then adds each physical terminal index that passes the filter, using the index
        /// as the data value and the logical description at the same index as the text.
        /// </summary>
        private void CaricaComboTerminali()
        {
            // These are the ref values passed to IsTerminaleViaRadio. They are declared once and
            // never reset, so each iteration starts with what the previous call left in them.
            byte modelloAri = 0;
            int nTerm485 = 0;

            this.cmbTerminali.Items.Clear();
            this.cmbTerminali.Items.Add(255, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 102, true));
            // i runs from 0 to MAX_NUM_TERMINALI_FISICI - 1 and indexes both _ram.Terminali and
            // _ram.Descrizioni.logici, so both must be at least that long.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // A terminal is listed only if IsTerminaleViaRadio returns false, its tipo_term is
                // 0, and EsisteTerminaleFisicoAssociato returns false for this index and
                // _NSensore. The && operator stops at the first failing test, so for a radio
                // terminal the other two tests are not evaluated.
                if ((!general.IsTerminaleViaRadio(_Cliente.Firmware, i, _ram.exp_wireless.abilitati, _Cliente.Modello, ref modelloAri, ref nTerm485)) && _ram.Terminali[i].tipo_term == 0 && !general.EsisteTerminaleFisicoAssociato(_ram, i, _NSensore))
                    this.cmbTerminali.Items.Add(i, _ram.Descrizioni.logici[i].descrizione);
            }
        }
        /// <summary>
        /// Fills cmb with a fixed list chosen by mode and then selects position sel. In every list
        /// the data value equals the item's position (0, 1, 2 and so on), so selecting index sel
        /// also selects value sel. A mode other than SEMI, QUA, FRA or ILL matches no case and
        /// leaves the editor untouched, including its items and selection.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "SEMI":
                    {
                        cmb.Items.Clear();
                        // SEMI has only two items, read from key 9307 entries 100 and 101, so sel
                        // must be 0 or 1 for this mode.
                        cmb.Items.Add(0, StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true));
                        cmb.Items.Add(1, StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true));
                        cmb.SelectedIndex = sel;
                        break;
                    }
                case "QUA":
                    {
                        cmb.Items.Clear();
                        // The QUA, FRA and ILL texts are literal strings, not read from the string
                        // table, so they stay the same whatever language is loaded.
                        cmb.Items.Add(0, "_Bassa");
                        cmb.Items.Add(1, "_Media");
                        cmb.Items.Add(2, "_Medio/Alta");
                        cmb.Items.Add(3, "_Alta");
                        cmb.SelectedIndex = sel;
                        break;
                    }
                case "FRA":
                    {
                        cmb.Items.Clear();
                        // Seven frame rate choices: value 0 for the first and values 1 to 6 for
                        // the rest in the listed order. For example, sel 3 selects "_1 FpS" and
                        // sel 6 selects "_6 SpF".
                        cmb.Items.Add(0, "_Massimo");
                        cmb.Items.Add(1, "_5 FpS");
                        cmb.Items.Add(2, "_3 FpS");
                        cmb.Items.Add(3, "_1 FpS");
                        cmb.Items.Add(4, "_2 SpF");
                        cmb.Items.Add(5, "_4 SpF");
                        cmb.Items.Add(6, "_6 SpF");
                        cmb.SelectedIndex = sel;
                        break;
                    }
                case "ILL":
                    {
                        cmb.Items.Clear();
                        // Value 0 is the automatic setting, and values 1 to 20 match the level
                        // number in the text; for example, value 7 is "_Livello 7". sel can range
                        // from 0 to 20 for this mode.
                        cmb.Items.Add(0, "_Auto");
                        cmb.Items.Add(1, "_Livello 1");
                        cmb.Items.Add(2, "_Livello 2");
                        cmb.Items.Add(3, "_Livello 3");
                        cmb.Items.Add(4, "_Livello 4");
                        cmb.Items.Add(5, "_Livello 5");
                        cmb.Items.Add(6, "_Livello 6");
                        cmb.Items.Add(7, "_Livello 7");
                        cmb.Items.Add(8, "_Livello 8");
                        cmb.Items.Add(9, "_Livello 9");
                        cmb.Items.Add(10, "_Livello 10");
                        cmb.Items.Add(11, "_Livello 11");
                        cmb.Items.Add(12, "_Livello 12");
                        cmb.Items.Add(13, "_Livello 13");
                        cmb.Items.Add(14, "_Livello 14");
                        cmb.Items.Add(15, "_Livello 15");
                        cmb.Items.Add(16, "_Livello 16");
                        cmb.Items.Add(17, "_Livello 17");
                        cmb.Items.Add(18, "_Livello 18");
                        cmb.Items.Add(19, "_Livello 19");
                        cmb.Items.Add(20, "_Livello 20");
                        cmb.SelectedIndex = sel;
                        break;
                    }
            }

        }
    }
}
